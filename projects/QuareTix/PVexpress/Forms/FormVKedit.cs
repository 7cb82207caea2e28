/*
 * Edits m_Data in place through a pair of methods: LoadData copies its values into the controls
 * and WriteValues copies them back. OK writes. Standard reloads the stored defaults into m_Data
 * and the controls. Als Standard writes the shown values and stores them as defaults. Both default
 * buttons change m_Data at once, so their effect stays even if the dialog is then cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Edits the wiring criteria (Verschaltungskriterien) of the current plant: how many inverter
    /// types a configuration may use, free MPP assignment and maximum occupancy. OK writes them to
    /// the model; the caller then discards the configurations found so far.
    /// </summary>
    public class FormVKedit : Form
    {
        private readonly VerschaltungsKriterien m_Data;

        private TableLayoutPanel tableLayoutPanel1;
        private Label Lb_AnzahlWRTypen;
        private NumericUpDown nUD_AnzahlWRTypen;
        private CheckBox cB_IsFreeMPP;
        private CheckBox cB_IsMaxBelegen;
        private FlowLayoutPanel BottomPanel;
        private Button btnOk;
        private Button btnCancel;
        private Button buttonStandard;
        private Button buttonAlsStandard;

        public FormVKedit()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);

            m_Data = ModelClass.Instance.InverterData.Verschaltungskriterien;
            Lb_AnzahlWRTypen.Text = m_Data.AnzahlWRTypen.Caption;
            btnOk.Text = Resources.RS_Ok;
            btnCancel.Text = Resources.RS_Abbrechen;
            LoadData();
        }

        private void LoadData()
        {
            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored count is clamped
            // to 1..10. A stored 0 shows as 1 and a stored 12 shows as 10.
            nUD_AnzahlWRTypen.Value = Math.Max(nUD_AnzahlWRTypen.Minimum, Math.Min(nUD_AnzahlWRTypen.Maximum, m_Data.AnzahlWRTypen.Value));
            cB_IsFreeMPP.Checked = m_Data.IsFreeMPP;
            cB_IsMaxBelegen.Checked = m_Data.IsMaxBelegen;
        }

        private void WriteValues()
        {
            // DecimalPlaces keeps its default of 0, so the value is whole and the cast drops
            // nothing.
            m_Data.AnzahlWRTypen.Value = (int)nUD_AnzahlWRTypen.Value;
            m_Data.IsFreeMPP = cB_IsFreeMPP.Checked;
            m_Data.IsMaxBelegen = cB_IsMaxBelegen.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            WriteValues();
        }

        private void buttonStandard_Click(object sender, EventArgs e)
        {
            // LoadValues overwrites m_Data itself; LoadData then shows the reloaded values.
            m_Data.LoadValues();
            LoadData();
        }

        private void buttonAlsStandard_Click(object sender, EventArgs e)
        {
            // The values shown are written first, so the defaults match what is shown.
            WriteValues();
            m_Data.SaveValues();
        }

        /// <summary>
        /// The 1..10 bounds set here are the ones LoadData clamps to. InitializeComponent therefore
        /// runs before LoadData in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Lb_AnzahlWRTypen = new Label();
            this.nUD_AnzahlWRTypen = new NumericUpDown();
            this.cB_IsFreeMPP = new CheckBox();
            this.cB_IsMaxBelegen = new CheckBox();
            this.BottomPanel = new FlowLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.buttonStandard = new Button();
            this.buttonAlsStandard = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AnzahlWRTypen)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.Controls.Add(this.Lb_AnzahlWRTypen, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nUD_AnzahlWRTypen, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cB_IsFreeMPP, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cB_IsMaxBelegen, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.cB_IsFreeMPP, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.cB_IsMaxBelegen, 2);
            this.Lb_AnzahlWRTypen.AutoSize = true;
            this.Lb_AnzahlWRTypen.Name = "Lb_AnzahlWRTypen";
            this.nUD_AnzahlWRTypen.Minimum = 1;
            this.nUD_AnzahlWRTypen.Maximum = 10;
            this.nUD_AnzahlWRTypen.Name = "nUD_AnzahlWRTypen";
            this.cB_IsFreeMPP.AutoSize = true;
            this.cB_IsFreeMPP.Name = "cB_IsFreeMPP";
            this.cB_IsFreeMPP.Text = "MPP frei";
            this.cB_IsMaxBelegen.AutoSize = true;
            this.cB_IsMaxBelegen.Name = "cB_IsMaxBelegen";
            this.cB_IsMaxBelegen.Text = "Max. belegen";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.btnOk);
            this.BottomPanel.Controls.Add(this.btnCancel);
            this.BottomPanel.Controls.Add(this.buttonStandard);
            this.BottomPanel.Controls.Add(this.buttonAlsStandard);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Height = 32;
            this.BottomPanel.Name = "BottomPanel";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.buttonStandard.AutoSize = true;
            this.buttonStandard.Name = "buttonStandard";
            this.buttonStandard.Text = "Standard";
            this.buttonStandard.Click += new EventHandler(this.buttonStandard_Click);
            this.buttonAlsStandard.AutoSize = true;
            this.buttonAlsStandard.Name = "buttonAlsStandard";
            this.buttonAlsStandard.Text = "Als Standard";
            this.buttonAlsStandard.Click += new EventHandler(this.buttonAlsStandard_Click);
            // 
            // FormVKedit
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 140);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVKedit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nUD_AnzahlWRTypen)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
