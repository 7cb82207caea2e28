namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// A port of a component in the plant description; Logging says whether its values are kept.
    /// </summary>
    public interface IPort
    {
        string Name { get; }
        bool Logging { get; }
    }
}
