using System.Collections.Generic;

namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// Times of a run in seconds, and the options by name ("CalculateDerivatives",
    /// "DoPauseAfterSim"). Without minimalTimeStep the TimeControler's own minimum applies.
    /// </summary>
    public interface ISimulationInfos
    {
        double startTime { get; }
        double stopTime { get; }
        double logInterval { get; }
        double? minimalTimeStep { get; }
        Dictionary<string, string> Options { get; }
    }
}
