namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// A state variable in the plant description; a null InitialValueString keeps the component's
    /// own start value.
    /// </summary>
    public interface IStateVariable
    {
        string Name { get; }
        string InitialValueString { get; }
        bool Logging { get; }
    }
}
