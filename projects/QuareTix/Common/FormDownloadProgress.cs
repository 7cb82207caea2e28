/*
 * Modal progress window for a download. Its two public handlers match the signatures of the
 * System.Net progress-changed and async-completed events. The completion handler or the cancel
 * button ends the dialog by setting DialogResult, and once IsCanceled is set nothing resets it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using QuareTix.Properties;

namespace QuareTix.Common
{
    /// <summary>
    /// Shows the progress of an update download. It closes with OK when the download has
    /// completed; the cancel button, a cancelled or a failed download close it with Abort and
    /// IsCanceled set.
    /// </summary>
    public class FormDownloadProgress : Form, IFormDownloadProgress
    {
        private bool isCanceled;

        private ProgressBar progressBar1;
        private Label Lb_Progress;
        private Button btnCancel;

        public FormDownloadProgress()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            btnCancel.Text = Resources.RS_Abbrechen;
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
        }

        public void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            // Clamped to 0..100 because the bar keeps its default range of 0..100 and throws on
            // values outside it.
            progressBar1.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            // Integer division shows whole kilobytes, so 1536000 bytes give 1500; an unknown
            // total, reported as -1, shows as 0.
            Lb_Progress.Text = e.BytesReceived / 1024 + " / " + e.TotalBytesToReceive / 1024 + " kB";
        }

        public void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled and a failed download end the same way, and the error itself is not
            // kept.
            if (e.Cancelled || e.Error != null)
            {
                isCanceled = true;
                DialogResult = DialogResult.Abort;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isCanceled = true;
            DialogResult = DialogResult.Abort;
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.Lb_Progress = new Label();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(376, 20);
            // 
            // Lb_Progress
            // 
            this.Lb_Progress.AutoSize = true;
            this.Lb_Progress.Location = new Point(12, 42);
            this.Lb_Progress.Name = "Lb_Progress";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(313, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FormDownloadProgress
            // 
            this.ClientSize = new Size(400, 100);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.Lb_Progress);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormDownloadProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
