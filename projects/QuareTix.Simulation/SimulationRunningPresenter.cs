/*
 * Connects a progress window to a SimulationFrameworkManager. It takes over the manager's step
 * callback to forward percentages to the View. It also exposes pause and stop delegates that
 * record each flag locally and pass it on to the manager, so both the window and the running plant
 * see it. Progress bar length, step and date come straight from the manager.
 */
using QuareTix.Simulation.ProgressWindow;

namespace QuareTix.Simulation
{
    /// <summary>
    /// Implements some of the methods that must exists in a presenter to be able to control a ISimulationWindow that uses it.
    /// </summary>
    public class SimulationRunningPresenter : ISimulationRunningPresenter
    {
        SimulationFrameworkManager simManager;
        ChangeDelegate setPause;
        ChangeDelegate setStop;
        bool pause;
        bool stop;
        ISimulationRunningWindow w;

        public SimulationFrameworkManager SimManager
        {
            get { return simManager; }
        }

        public ChangeDelegate SetPause
        {
            get { return setPause; }
        }

        public ChangeDelegate SetStop
        {
            get { return setStop; }
        }

        public SimulationRunningPresenter(SimulationFrameworkManager m)
        {
            simManager = m;
            // This replaces any OnSimStep listener set earlier. View must be assigned before
            // StartSimulation, because each step calls View.ReportProgress.
            simManager.OnSimStep = new StepDelegate(ReportSimulationProgress);
            pause = false;
            // Multicast: invoking SetPause first stores the flag here, then the manager's delegate
            // writes it into the plant's SimulationInfo. SetStop works the same way.
            setPause = delegate(bool jn) { pause = jn; };
            setPause += simManager.setPause;
            stop = false;
            setStop = delegate(bool jn) { stop = jn; };
            setStop += simManager.setStop;
        }

        public ISimulationRunningWindow View
        {
            get { return w; }
            set { w = value; }
        }
     
        public bool Pause
        {
            get { return pause; }
        }

        public bool Stop
        {
            get { return stop; }
        }

        public void StartSimulation()
        {
            simManager.StartSimulation();
        }

        public void ReportSimulationProgress(int percentage)
        {
            // to the progressbar
            View.ReportProgress(percentage);
        }

        public int PBarLength {
            get { return simManager.SimulationLength; }
        }

        public int PBarStep {
            get { return simManager.SimulationStepLength; }
        }

        public string Datum {
            get { return simManager.SimulationTimeTplus1; }
        }
    }
}
