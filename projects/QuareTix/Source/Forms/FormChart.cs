/*
 * A modal dialog for editing a Prio settings object through a ucPrioritaet view that works on a
 * private copy. The constructor keeps the caller's model and builds the copy, then hosts the view
 * on that copy. View edits reach the model only through SaveData, which runs on OK and on "save as
 * default". Loading defaults writes the persisted values straight into the model and then rebuilds
 * the copy, and isPrio1 picks which of two default slots is read or written.
 */
using System;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.MainPages.UserControls;
using QuareTix.Properties;
using QuareTix.Common;

namespace QuareTix.Source.Forms
{
    public class FormChart : Form
    {

        /// <summary>
        /// Working copy bound to the view. Each LoadAndShowData call replaces it with a new one,
        /// which discards any unsaved view edits.
        /// </summary>
        private Prio PrioChart;
        /// <summary>
        /// The caller's object. SaveData writes to it, and loading defaults overwrites it in place.
        /// </summary>
        private Prio PrioModel;
        /// <summary>
        /// Chooses the Prio1 or the Prio2 default slot in the persistence calls.
        /// </summary>
        private bool isPrio1;

        #region Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panelChart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonStandard;
        private System.Windows.Forms.Button buttonAlsStandard;
        private Button buttonHelp;
    
        #endregion

        public FormChart(Prio PrioModel, bool isPrio1)
        {
            components = null;
            InitializeComponent();

            // Styles only the controls that exist at this point. The view created later in
            // LoadAndShowData gets its own ConfigureControls call.
            GUIConfigClass.Instance.ConfigureControls(this);

            this.isPrio1 = isPrio1;
            this.PrioModel = PrioModel;

            // Must come after PrioModel is assigned, because LoadAndShowData reads from it.
            LoadAndShowData();

            panelChart.BackColor = GUIConfigClass.Instance.BackColor;
            tableLayoutPanel3.BackColor = GUIConfigClass.Instance.BackColor;

        }
        private void LoadAndShowData()
        {
            // Removes the previous view so that reloading defaults does not stack a second view in
            // the panel.
            panelChart.Controls.Clear();
            PrioChart = new Prio();

            // Copies nine values one by one. SaveData copies the same fields back, so a field
            // added here must also be added there.
            PrioChart.Time1.Value = PrioModel.Time1.Value;
            PrioChart.Time2.Value = PrioModel.Time2.Value;

            PrioChart.SOC1.Value = PrioModel.SOC1.Value;
            PrioChart.SOC2.Value = PrioModel.SOC2.Value;
            PrioChart.SOC3.Value = PrioModel.SOC3.Value;
            PrioChart.SOC4.Value = PrioModel.SOC4.Value;

            PrioChart.LastStart.Value = PrioModel.LastStart.Value;
            PrioChart.StartLastschwelle.Value = PrioModel.StartLastschwelle.Value;
            PrioChart.StoppLastschwelle.Value = PrioModel.StoppLastschwelle.Value;

            Control prioView = new ucPrioritaet(PrioChart, Resources.RS_LadezustandsabhaengigerLastabwurf, Resources.RS_LastabhaengigerLastabwurf);
            prioView.Dock = DockStyle.Fill;
            panelChart.Controls.Add(prioView);

            GUIConfigClass.Instance.ConfigureControls(prioView);
        }

        private void uBAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void uBOK_Click(object sender, EventArgs e)
        {
            SaveData();
            Close();
        }

        private void buttonStandard_Click(object sender, EventArgs e)
        {
            // The model is overwritten before the copy is rebuilt from it. The loaded defaults
            // therefore stay in the caller's model even if the dialog is then cancelled.
            loadPersistedObj();
            LoadAndShowData();
        }

        private void buttonAlsStandard_Click(object sender, EventArgs e)
        {
            // Saves the view edits into the model first so the stored default matches what is
            // shown. The dialog stays open afterwards.
            SaveData();
            SaveAsDefault();
        }

        private void SaveData()
        {
            PrioModel.Time1.Value = PrioChart.Time1.Value;
            PrioModel.Time2.Value = PrioChart.Time2.Value;

            PrioModel.SOC1.Value = PrioChart.SOC1.Value;
            PrioModel.SOC2.Value = PrioChart.SOC2.Value;
            PrioModel.SOC3.Value = PrioChart.SOC3.Value;
            PrioModel.SOC4.Value = PrioChart.SOC4.Value;

            PrioModel.LastStart.Value = PrioChart.LastStart.Value;
            PrioModel.StartLastschwelle.Value = PrioChart.StartLastschwelle.Value;
            PrioModel.StoppLastschwelle.Value = PrioChart.StoppLastschwelle.Value;

        }

        private void SaveAsDefault()
        {
            if (isPrio1)
                PersistierungsObj.SavePrio1AsDefault(PrioModel);
            else
                PersistierungsObj.SavePrio2AsDefault(PrioModel);
        }

        private void loadPersistedObj()
        {
            if (isPrio1)
                PersistierungsObj.LoadPrio1AsDefault(PrioModel);
            else
                PersistierungsObj.LoadPrio2AsDefault(PrioModel);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            ConfigManager.Instance.ShowHelp(HelpIDs.PrioEinstellen);
        }

        private void FormChart_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.PrioEinstellen);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK and Cancel buttons set DialogResult, so ShowDialog returns OK or Cancel. Their
        /// click handlers still run, and for OK this means SaveData runs before the dialog closes.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            BottomPanel = new System.Windows.Forms.Panel();
            buttonHelp = new System.Windows.Forms.Button();
            buttonAlsStandard = new System.Windows.Forms.Button();
            buttonStandard = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelChart = new System.Windows.Forms.Panel();
            tableLayoutPanel3.SuspendLayout();
            BottomPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(BottomPanel, 0, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Margin = new Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(793, 280);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // BottomPanel
            // 
            BottomPanel.Controls.Add(buttonHelp);
            BottomPanel.Controls.Add(buttonAlsStandard);
            BottomPanel.Controls.Add(buttonStandard);
            BottomPanel.Controls.Add(buttonCancel);
            BottomPanel.Controls.Add(button1);
            BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            BottomPanel.Location = new System.Drawing.Point(3, 247);
            BottomPanel.Name = "BottomPanel";
            BottomPanel.Size = new System.Drawing.Size(787, 30);
            BottomPanel.TabIndex = 2;
            // 
            // buttonHelp
            // 
            buttonHelp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttonHelp.Image = Images.help;
            buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonHelp.Location = new System.Drawing.Point(582, 2);
            buttonHelp.Margin = new Padding(4);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new System.Drawing.Size(30, 25);
            buttonHelp.TabIndex = 14;
            buttonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            buttonHelp.UseVisualStyleBackColor = true;
            buttonHelp.Click += new System.EventHandler(buttonHelp_Click);
            // 
            // buttonAlsStandard
            // 
            buttonAlsStandard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            buttonAlsStandard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttonAlsStandard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonAlsStandard.Location = new System.Drawing.Point(159, 2);
            buttonAlsStandard.Name = "buttonAlsStandard";
            buttonAlsStandard.Size = new System.Drawing.Size(150, 25);
            buttonAlsStandard.TabIndex = 2;
            buttonAlsStandard.Text = "Als Standard speichern";
            buttonAlsStandard.UseVisualStyleBackColor = true;
            buttonAlsStandard.Click += new System.EventHandler(buttonAlsStandard_Click);
            // 
            // buttonStandard
            // 
            buttonStandard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            buttonStandard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttonStandard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonStandard.Location = new System.Drawing.Point(3, 2);
            buttonStandard.Name = "buttonStandard";
            buttonStandard.Size = new System.Drawing.Size(150, 25);
            buttonStandard.TabIndex = 1;
            buttonStandard.Text = "Standard laden";
            buttonStandard.UseVisualStyleBackColor = true;
            buttonStandard.Click += new System.EventHandler(buttonStandard_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(704, 2);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(80, 25);
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = "Abbrechen";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(this.uBAbbrechen_Click);
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button1.Location = new System.Drawing.Point(618, 2);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(80, 25);
            button1.TabIndex = 3;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.uBOK_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanel1.Controls.Add(panelChart, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel1.Size = new System.Drawing.Size(787, 238);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // panelChart
            // 
            panelChart.Dock = System.Windows.Forms.DockStyle.Fill;
            panelChart.Location = new System.Drawing.Point(26, 13);
            panelChart.Name = "panelChart";
            panelChart.Size = new System.Drawing.Size(734, 212);
            panelChart.TabIndex = 1;
            // 
            // FormChart
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(793, 280);
            Controls.Add(tableLayoutPanel3);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormChart";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ladezustandabhängiger Anlagenschutz";
            HelpRequested += new HelpEventHandler(FormChart_HelpRequested);
            tableLayoutPanel3.ResumeLayout(false);
            BottomPanel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }

    }
}
