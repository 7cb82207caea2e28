using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Progress window of the search for plant configurations. The search reports the number found
    /// so far through SetLabelMethod, which answers whether the user asked to stop; IsFiltering
    /// tells that the search is done and the results are being sorted.
    /// </summary>
    public class FormMessage : Form
    {
        private bool stopRequested;

        private Label Lb_Message;
        private ProgressBar progressBar1;
        private Button btnStop;

        public FormMessage()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            btnStop.Text = Resources.RS_Abbrechen;
        }

        /// <summary>
        /// Shows the window when the search starts.
        /// </summary>
        public void IsStarting()
        {
            stopRequested = false;
            Lb_Message.Text = Resources.RS_AnzahlPerformanceMatchingAnlagenkonfigurationen + ": 0";
            Show();
            Refresh();
        }

        /// <summary>
        /// Shows the count found so far; true stops the search.
        /// </summary>
        public bool SetLabelMethod(int Value)
        {
            Lb_Message.Text = Resources.RS_AnzahlPerformanceMatchingAnlagenkonfigurationen + ": " + Value;
            Lb_Message.Refresh();
            return stopRequested;
        }

        /// <summary>
        /// The search is over; what remains is sorting, which cannot be stopped.
        /// </summary>
        public void IsFiltering()
        {
            btnStop.Enabled = false;
            Refresh();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            stopRequested = true;
        }

        private void InitializeComponent()
        {
            this.Lb_Message = new Label();
            this.progressBar1 = new ProgressBar();
            this.btnStop = new Button();
            this.SuspendLayout();
            // 
            // Lb_Message
            // 
            this.Lb_Message.AutoSize = true;
            this.Lb_Message.Location = new Point(12, 12);
            this.Lb_Message.Name = "Lb_Message";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(376, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // 
            // btnStop
            // 
            this.btnStop.Location = new Point(313, 68);
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // FormMessage
            // 
            this.ClientSize = new Size(400, 100);
            this.ControlBox = false;
            this.Controls.Add(this.Lb_Message);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnStop);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
