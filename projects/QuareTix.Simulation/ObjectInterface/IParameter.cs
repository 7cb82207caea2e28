namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// A parameter as the plant description hands it in: its name and its value as text.
    /// </summary>
    public interface IParameter
    {
        string Name { get; }
        string ValueString { get; }
        ContextType Context { get; }
    }
}
