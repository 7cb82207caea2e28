/*
 * Holds no model state. The caller sets AnzahlProSeite and ImToleranzbereich before showing the
 * dialog and reads them back after OK. Both properties pass straight through to the number box and
 * the check box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// How the found plant configurations are listed: how many a page shows, and whether only those
    /// within the tolerance range are shown. The caller reads both back after OK.
    /// </summary>
    public class FormVSAnzeige : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label Lb_AnzahlProSeite;
        private NumericUpDown nUD_AnzahlProSeite;
        private CheckBox cB_Toleranzbereich;
        private FlowLayoutPanel BottomPanel;
        private Button btnOk;
        private Button btnCancel;

        public FormVSAnzeige()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);

            Lb_AnzahlProSeite.Text = Resources.RS_Anzahl;
            cB_Toleranzbereich.Text = Resources.RS_Toleranzbereich;
            btnOk.Text = Resources.RS_Ok;
            btnCancel.Text = Resources.RS_Abbrechen;
        }

        public int AnzahlProSeite
        {
            get { return (int)nUD_AnzahlProSeite.Value; }
            // Setting Value outside 1..100 would throw, so the value is clamped. Setting 0 gives 1
            // and setting 250 gives 100; the getter then returns the clamped number.
            set { nUD_AnzahlProSeite.Value = Math.Max(nUD_AnzahlProSeite.Minimum, Math.Min(nUD_AnzahlProSeite.Maximum, value)); }
        }

        public bool ImToleranzbereich
        {
            get { return cB_Toleranzbereich.Checked; }
            set { cB_Toleranzbereich.Checked = value; }
        }

        /// <summary>
        /// Sets the 1..100 bounds that the AnzahlProSeite setter clamps to. No click handlers are
        /// attached, so OK and Cancel only close the dialog with their DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Lb_AnzahlProSeite = new Label();
            this.nUD_AnzahlProSeite = new NumericUpDown();
            this.cB_Toleranzbereich = new CheckBox();
            this.BottomPanel = new FlowLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AnzahlProSeite)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.Controls.Add(this.Lb_AnzahlProSeite, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nUD_AnzahlProSeite, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cB_Toleranzbereich, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.cB_Toleranzbereich, 2);
            this.Lb_AnzahlProSeite.AutoSize = true;
            this.Lb_AnzahlProSeite.Name = "Lb_AnzahlProSeite";
            this.nUD_AnzahlProSeite.Minimum = 1;
            this.nUD_AnzahlProSeite.Maximum = 100;
            this.nUD_AnzahlProSeite.Name = "nUD_AnzahlProSeite";
            this.cB_Toleranzbereich.AutoSize = true;
            this.cB_Toleranzbereich.Name = "cB_Toleranzbereich";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.btnOk);
            this.BottomPanel.Controls.Add(this.btnCancel);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Height = 32;
            this.BottomPanel.Name = "BottomPanel";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // FormVSAnzeige
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 110);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVSAnzeige";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AnzahlProSeite)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
