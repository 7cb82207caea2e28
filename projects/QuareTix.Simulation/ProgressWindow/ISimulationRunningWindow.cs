/*
 * Declares the window half, which links back to the presenter and takes progress percentages, a
 * title and a flag for showing the pause button.
 */
namespace QuareTix.Simulation.ProgressWindow
{
    public interface ISimulationRunningWindow
    {
        ISimulationRunningPresenter Presenter { get; set; }
        void ReportProgress(int percentage);
        string WindowTitle { set; }
        bool ShowPauseButton { set; }
    }
}
