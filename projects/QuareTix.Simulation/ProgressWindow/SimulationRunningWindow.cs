/*
 * Runs a simulation in a fixed modal dialog and mirrors its progress. Once the dialog is visible,
 * Presenter.StartSimulation runs on a background thread. The worker reports percentages that are
 * marshalled to the UI thread with BeginInvoke, and only changed values are posted. When the run
 * returns, normally, stopped or with an exception, the dialog closes itself. Any exception is kept
 * in simulationError and thrown again by the hiding ShowDialog. Because ShowDialog is declared
 * with new, calling it through a plain Form reference skips that rethrow.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace QuareTix.Simulation.ProgressWindow
{
    /// <summary>
    /// Modal progress dialog of a simulation run. Once shown it runs the presenter's simulation on
    /// a worker thread, shows its progress and closes when the run ends; pause and stop go to the
    /// presenter. An error of the run is thrown again from ShowDialog.
    /// </summary>
    public class SimulationRunningWindow : Form, ISimulationRunningWindow
    {
        private ProgressBar progressBar;
        private Label datumLabel;
        private Button pauseButton;
        private Button stopButton;
        private Exception simulationError;
        /// <summary>
        /// Starts at -1 so that the first report of any percentage of 0 or more is always posted.
        /// </summary>
        private int postedPercentage = -1;

        public SimulationRunningWindow()
        {
            progressBar = new ProgressBar { Left = 12, Top = 12, Width = 360, Height = 23, Minimum = 0, Maximum = 100 };
            datumLabel = new Label { Left = 12, Top = 44, Width = 360 };
            pauseButton = new Button { Left = 216, Top = 72, Width = 75, Text = "Pause" };
            stopButton = new Button { Left = 297, Top = 72, Width = 75, Text = "Abbrechen" };
            pauseButton.Click += PauseButton_Click;
            stopButton.Click += StopButton_Click;

            Controls.AddRange(new Control[] { progressBar, datumLabel, pauseButton, stopButton });
            ClientSize = new System.Drawing.Size(384, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public ISimulationRunningPresenter Presenter { get; set; }

        public string WindowTitle
        {
            set { Text = value; }
        }

        public bool ShowPauseButton
        {
            set { pauseButton.Visible = value; }
        }

        /// <summary>
        /// Called from the simulation thread after each step; posts to the window only when the
        /// percentage changes.
        /// </summary>
        public void ReportProgress(int percentage)
        {
            if (InvokeRequired)
            {
                // This comparison happens only on the worker thread. For example, steps reporting
                // 42, 42 and 43 post two updates, which keeps the UI message queue from filling
                // with one call per step.
                if (percentage != postedPercentage)
                {
                    postedPercentage = percentage;
                    BeginInvoke(new Action<int>(ReportProgress), percentage);
                }
                return;
            }
            // Clamps the value because ProgressBar.Value throws outside Minimum..Maximum. For
            // example, 130 shows as 100 and -5 as 0.
            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, percentage));
            datumLabel.Text = Presenter.Datum;
        }

        public new DialogResult ShowDialog()
        {
            DialogResult result = base.ShowDialog();
            if (simulationError != null)
            {
                // The run's failure surfaces here, on the caller's thread, only after the dialog
                // has closed.
                throw simulationError;
            }
            return result;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting the worker in OnShown means the window handle exists, which the worker's
            // later BeginInvoke calls need.
            Thread simulation = new Thread(Simulate);
            // Lets the process exit even if the simulation thread is still running.
            simulation.IsBackground = true;
            simulation.Start();
        }

        private void Simulate()
        {
            try
            {
                Presenter.StartSimulation();
            }
            catch (Exception e)
            {
                simulationError = e;
            }
            // Placed after the try block so the dialog closes whether the run succeeded, was
            // stopped or failed.
            BeginInvoke(new MethodInvoker(SimulationEnded));
        }

        private void SimulationEnded()
        {
            // OK only when there was no error and no stop request; every other outcome is Cancel.
            DialogResult = simulationError == null && !Presenter.Stop ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void PauseButton_Click(object sender, EventArgs e)
        {
            Presenter.SetPause(!Presenter.Pause);
            // The caption is read back from Presenter.Pause, so it follows the state the presenter
            // actually took.
            pauseButton.Text = Presenter.Pause ? "Weiter" : "Pause";
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            // Disabled after one click; the dialog closes once StartSimulation returns after
            // seeing the stop.
            stopButton.Enabled = false;
            Presenter.SetStop(true);
        }
    }
}
