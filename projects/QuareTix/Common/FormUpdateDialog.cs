/*
 * Modal question: the caller sets the text through the write-only UpdateTypeMessage and reads OK
 * or Cancel from ShowDialog. The buttons' DialogResult values and the AcceptButton and
 * CancelButton settings supply that answer, also for Enter and Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.Common
{
    /// <summary>
    /// Asks whether an available update (a new release or a newer database) is to be downloaded:
    /// OK downloads it, Cancel leaves the program as it is.
    /// </summary>
    public class FormUpdateDialog : Form, IFormUpdateDialog
    {
        private Label Lb_UpdateType;
        private FlowLayoutPanel BottomPanel;
        private Button btnOk;
        private Button btnCancel;
        private Button btnHelp;

        public FormUpdateDialog()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            btnOk.Text = Resources.RS_Ok;
            btnCancel.Text = Resources.RS_Abbrechen;
        }

        public string UpdateTypeMessage
        {
            set { Lb_UpdateType.Text = value; }
        }

        public Ves_ShowHelp OnShowHelp { get; set; }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help button has no DialogResult, so it keeps the dialog open; without an
            // OnShowHelp handler it does nothing.
            if (OnShowHelp != null)
                OnShowHelp(this);
        }

        private void InitializeComponent()
        {
            this.Lb_UpdateType = new Label();
            this.BottomPanel = new FlowLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lb_UpdateType
            // 
            this.Lb_UpdateType.Dock = DockStyle.Fill;
            this.Lb_UpdateType.Name = "Lb_UpdateType";
            this.Lb_UpdateType.Padding = new Padding(12);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.btnOk);
            this.BottomPanel.Controls.Add(this.btnCancel);
            this.BottomPanel.Controls.Add(this.btnHelp);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Height = 32;
            this.BottomPanel.Name = "BottomPanel";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Text = "?";
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // FormUpdateDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 130);
            this.Controls.Add(this.Lb_UpdateType);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
