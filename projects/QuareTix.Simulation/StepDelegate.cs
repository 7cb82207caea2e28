namespace QuareTix.Simulation
{
    /// <summary>
    /// Progress after a simulation step, in percent of the simulated span.
    /// </summary>
    public delegate void StepDelegate(int percent);

    /// <summary>
    /// Called by the controller after each completed step.
    /// </summary>
    public delegate void SimStepDelegate();
}
