/*
 * Declares the presenter half of a simulation progress window, which is linked to its view, starts
 * the simulation, and exposes progress-bar sizes, a date string, and pause and stop flags with
 * bool callbacks.
 */
namespace QuareTix.Simulation.ProgressWindow
{
    public delegate void ChangeDelegate (bool state);

    public interface ISimulationRunningPresenter
    {
        ISimulationRunningWindow View { get; set; }
        void StartSimulation();

        // Properties

        int PBarLength { get; }
        int PBarStep { get; }
        string Datum { get; }
        ChangeDelegate SetPause { get; }
        ChangeDelegate SetStop { get; }
        bool Pause { get; }
        bool Stop { get; }
    }
}
