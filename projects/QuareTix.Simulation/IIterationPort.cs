namespace QuareTix.Simulation
{
    /// <summary>
    /// A port whose connection carries the start value of an iteration. The controller calls
    /// PrepareConnectionForIteration on the iterating component's ports before each round.
    /// </summary>
    public interface IIterationPort
    {
        void PrepareConnectionForIteration();
    }
}
