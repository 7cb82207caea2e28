namespace QuareTix.Simulation
{
    /// <summary>
    /// Release: warnings are only logged and errors reach the caller wrapped in a plain message.
    /// Debug: warnings are thrown and errors are passed on unwrapped.
    /// </summary>
    public enum ExceptionPolicy
    {
        Release,
        Debug
    }
}
