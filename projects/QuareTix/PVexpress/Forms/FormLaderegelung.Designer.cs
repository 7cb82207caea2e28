namespace QuareTix.PVexpress.Forms
{
	partial class FormLaderegelung
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLaderegelung));
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.BottomPanel = new System.Windows.Forms.Panel();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonAlsStandard = new System.Windows.Forms.Button();
			this.buttonStandard = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxLadeStromBerechnen = new System.Windows.Forms.CheckBox();
			this.labelLadespannung = new System.Windows.Forms.Label();
			this.uNEULadeEqualizing = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.labelEqualizing = new System.Windows.Forms.Label();
			this.labelFull = new System.Windows.Forms.Label();
			this.uNEULadeFull = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uNEULadeFloat = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uNEULadeBoost = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.labelBoost = new System.Windows.Forms.Label();
			this.labelErhaltungsladung = new System.Windows.Forms.Label();
			this.checkBoxSetLadeRegelung = new System.Windows.Forms.CheckBox();
			this.labelBaterieart = new System.Windows.Forms.Label();
			this.labelHaeuf = new System.Windows.Forms.Label();
			this.uNEHFull = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uNEHEqualizing = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.labelZeitdauer = new System.Windows.Forms.Label();
			this.uNETimeBoost = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uNETimeFull = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.uNETimeEqualizing = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lVolt1 = new System.Windows.Forms.Label();
			this.lVolt2 = new System.Windows.Forms.Label();
			this.lVolt3 = new System.Windows.Forms.Label();
			this.lVolt4 = new System.Windows.Forms.Label();
			this.lmin1 = new System.Windows.Forms.Label();
			this.lmin2 = new System.Windows.Forms.Label();
			this.lmin3 = new System.Windows.Forms.Label();
			this.ltage1 = new System.Windows.Forms.Label();
			this.ltage2 = new System.Windows.Forms.Label();
			this.uNEMAxBattLadestrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.labelBatterieStrom = new System.Windows.Forms.Label();
			this.lProzent = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3.SuspendLayout();
			this.BottomPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeEqualizing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeFull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeFloat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeBoost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEHFull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEHEqualizing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNETimeBoost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNETimeFull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNETimeEqualizing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEMAxBattLadestrom)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.BottomPanel, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// BottomPanel
			// 
			this.BottomPanel.Controls.Add(this.buttonHelp);
			this.BottomPanel.Controls.Add(this.buttonAlsStandard);
			this.BottomPanel.Controls.Add(this.buttonStandard);
			this.BottomPanel.Controls.Add(this.buttonCancel);
			this.BottomPanel.Controls.Add(this.btnOk);
			resources.ApplyResources(this.BottomPanel, "BottomPanel");
			this.BottomPanel.Name = "BottomPanel";
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Image = Images.help;
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonAlsStandard
			// 
			resources.ApplyResources(this.buttonAlsStandard, "buttonAlsStandard");
			this.buttonAlsStandard.Name = "buttonAlsStandard";
			this.buttonAlsStandard.UseVisualStyleBackColor = true;
			this.buttonAlsStandard.Click += new System.EventHandler(this.buttonAlsStandard_Click);
			// 
			// buttonStandard
			// 
			resources.ApplyResources(this.buttonStandard, "buttonStandard");
			this.buttonStandard.Name = "buttonStandard";
			this.buttonStandard.UseVisualStyleBackColor = true;
			this.buttonStandard.Click += new System.EventHandler(this.buttonStandard_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.checkBoxLadeStromBerechnen, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.uNEULadeEqualizing, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.labelEqualizing, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.labelFull, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.uNEULadeFull, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.uNEULadeFloat, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.uNEULadeBoost, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.labelBoost, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.labelErhaltungsladung, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxSetLadeRegelung, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelBaterieart, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelHaeuf, 5, 4);
			this.tableLayoutPanel1.Controls.Add(this.uNEHFull, 5, 7);
			this.tableLayoutPanel1.Controls.Add(this.uNEHEqualizing, 5, 8);
			this.tableLayoutPanel1.Controls.Add(this.labelZeitdauer, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.uNETimeBoost, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.uNETimeFull, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.uNETimeEqualizing, 3, 8);
			this.tableLayoutPanel1.Controls.Add(this.lVolt1, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.lVolt2, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.lVolt3, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.lVolt4, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.lmin1, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.lmin2, 4, 7);
			this.tableLayoutPanel1.Controls.Add(this.lmin3, 4, 8);
			this.tableLayoutPanel1.Controls.Add(this.ltage1, 6, 7);
			this.tableLayoutPanel1.Controls.Add(this.ltage2, 6, 8);
			this.tableLayoutPanel1.Controls.Add(this.uNEMAxBattLadestrom, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelBatterieStrom, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lProzent, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// checkBoxLadeStromBerechnen
			// 
			resources.ApplyResources(this.checkBoxLadeStromBerechnen, "checkBoxLadeStromBerechnen");
			this.tableLayoutPanel1.SetColumnSpan(this.checkBoxLadeStromBerechnen, 6);
			this.checkBoxLadeStromBerechnen.Name = "checkBoxLadeStromBerechnen";
			this.checkBoxLadeStromBerechnen.UseVisualStyleBackColor = true;
			this.checkBoxLadeStromBerechnen.CheckedChanged += new System.EventHandler(this.checkBoxLadeStromBerechnen_CheckedChanged);
			// 
			// labelLadespannung
			// 
			resources.ApplyResources(this.labelLadespannung, "labelLadespannung");
			this.labelLadespannung.Name = "labelLadespannung";
			// 
			// uNEULadeEqualizing
			// 
			resources.ApplyResources(this.uNEULadeEqualizing, "uNEULadeEqualizing");
			this.uNEULadeEqualizing.Name = "uNEULadeEqualizing";
			this.uNEULadeEqualizing.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			// 
			// labelEqualizing
			// 
			resources.ApplyResources(this.labelEqualizing, "labelEqualizing");
			this.labelEqualizing.Name = "labelEqualizing";
			// 
			// labelFull
			// 
			resources.ApplyResources(this.labelFull, "labelFull");
			this.labelFull.Name = "labelFull";
			// 
			// uNEULadeFull
			// 
			resources.ApplyResources(this.uNEULadeFull, "uNEULadeFull");
			this.uNEULadeFull.Name = "uNEULadeFull";
			this.uNEULadeFull.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			// 
			// uNEULadeFloat
			// 
			resources.ApplyResources(this.uNEULadeFloat, "uNEULadeFloat");
			this.uNEULadeFloat.Name = "uNEULadeFloat";
			this.uNEULadeFloat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			// 
			// uNEULadeBoost
			// 
			resources.ApplyResources(this.uNEULadeBoost, "uNEULadeBoost");
			this.uNEULadeBoost.Name = "uNEULadeBoost";
			this.uNEULadeBoost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			// 
			// labelBoost
			// 
			resources.ApplyResources(this.labelBoost, "labelBoost");
			this.labelBoost.Name = "labelBoost";
			// 
			// labelErhaltungsladung
			// 
			resources.ApplyResources(this.labelErhaltungsladung, "labelErhaltungsladung");
			this.labelErhaltungsladung.Name = "labelErhaltungsladung";
			// 
			// checkBoxSetLadeRegelung
			// 
			resources.ApplyResources(this.checkBoxSetLadeRegelung, "checkBoxSetLadeRegelung");
			this.tableLayoutPanel1.SetColumnSpan(this.checkBoxSetLadeRegelung, 4);
			this.checkBoxSetLadeRegelung.Name = "checkBoxSetLadeRegelung";
			this.checkBoxSetLadeRegelung.UseVisualStyleBackColor = true;
			this.checkBoxSetLadeRegelung.CheckedChanged += new System.EventHandler(this.checkBoxSetLadeRegelung_CheckedChanged);
			// 
			// labelBaterieart
			// 
			resources.ApplyResources(this.labelBaterieart, "labelBaterieart");
			this.tableLayoutPanel1.SetColumnSpan(this.labelBaterieart, 4);
			this.labelBaterieart.Name = "labelBaterieart";
			// 
			// labelHaeuf
			// 
			resources.ApplyResources(this.labelHaeuf, "labelHaeuf");
			this.labelHaeuf.Name = "labelHaeuf";
			// 
			// uNEHFull
			// 
			resources.ApplyResources(this.uNEHFull, "uNEHFull");
			this.uNEHFull.Name = "uNEHFull";
			// 
			// uNEHEqualizing
			// 
			resources.ApplyResources(this.uNEHEqualizing, "uNEHEqualizing");
			this.uNEHEqualizing.Name = "uNEHEqualizing";
			// 
			// labelZeitdauer
			// 
			resources.ApplyResources(this.labelZeitdauer, "labelZeitdauer");
			this.labelZeitdauer.Name = "labelZeitdauer";
			// 
			// uNETimeBoost
			// 
			resources.ApplyResources(this.uNETimeBoost, "uNETimeBoost");
			this.uNETimeBoost.Name = "uNETimeBoost";
			// 
			// uNETimeFull
			// 
			resources.ApplyResources(this.uNETimeFull, "uNETimeFull");
			this.uNETimeFull.Name = "uNETimeFull";
			// 
			// uNETimeEqualizing
			// 
			resources.ApplyResources(this.uNETimeEqualizing, "uNETimeEqualizing");
			this.uNETimeEqualizing.Name = "uNETimeEqualizing";
			// 
			// lVolt1
			// 
			resources.ApplyResources(this.lVolt1, "lVolt1");
			this.lVolt1.Name = "lVolt1";
			// 
			// lVolt2
			// 
			resources.ApplyResources(this.lVolt2, "lVolt2");
			this.lVolt2.Name = "lVolt2";
			// 
			// lVolt3
			// 
			resources.ApplyResources(this.lVolt3, "lVolt3");
			this.lVolt3.Name = "lVolt3";
			// 
			// lVolt4
			// 
			resources.ApplyResources(this.lVolt4, "lVolt4");
			this.lVolt4.Name = "lVolt4";
			// 
			// lmin1
			// 
			resources.ApplyResources(this.lmin1, "lmin1");
			this.lmin1.Name = "lmin1";
			// 
			// lmin2
			// 
			resources.ApplyResources(this.lmin2, "lmin2");
			this.lmin2.Name = "lmin2";
			// 
			// lmin3
			// 
			resources.ApplyResources(this.lmin3, "lmin3");
			this.lmin3.Name = "lmin3";
			// 
			// ltage1
			// 
			resources.ApplyResources(this.ltage1, "ltage1");
			this.ltage1.Name = "ltage1";
			// 
			// ltage2
			// 
			resources.ApplyResources(this.ltage2, "ltage2");
			this.ltage2.Name = "ltage2";
			// 
			// uNEMAxBattLadestrom
			// 
			resources.ApplyResources(this.uNEMAxBattLadestrom, "uNEMAxBattLadestrom");
			this.uNEMAxBattLadestrom.MaxValue = 1000;
			this.uNEMAxBattLadestrom.MinValue = 0;
			this.uNEMAxBattLadestrom.Name = "uNEMAxBattLadestrom";
			this.uNEMAxBattLadestrom.ValueChanged += new System.EventHandler(this.uNEMAxBattLadestrom_ValueChanged);
			// 
			// labelBatterieStrom
			// 
			resources.ApplyResources(this.labelBatterieStrom, "labelBatterieStrom");
			this.labelBatterieStrom.Name = "labelBatterieStrom";
			// 
			// lProzent
			// 
			resources.ApplyResources(this.lProzent, "lProzent");
			this.tableLayoutPanel1.SetColumnSpan(this.lProzent, 3);
			this.lProzent.Name = "lProzent";
			// 
			// panel1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.labelLadespannung);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// FormLaderegelung
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.tableLayoutPanel3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLaderegelung";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormLaderegelung_HelpRequested);
			this.Leave += new System.EventHandler(this.buttonCancel_Click);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.BottomPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeEqualizing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeFull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeFloat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEULadeBoost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEHFull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEHEqualizing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNETimeBoost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNETimeFull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNETimeEqualizing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uNEMAxBattLadestrom)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel BottomPanel;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labelLadespannung;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNETimeEqualizing;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNETimeFull;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEHFull;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNETimeBoost;
		private System.Windows.Forms.Label labelZeitdauer;
		private System.Windows.Forms.Label labelHaeuf;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEULadeEqualizing;
		private System.Windows.Forms.Label labelEqualizing;
		private System.Windows.Forms.Label labelFull;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEULadeFull;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEULadeFloat;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEULadeBoost;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEHEqualizing;
		private System.Windows.Forms.Label labelBoost;
		private System.Windows.Forms.Label labelErhaltungsladung;
		private System.Windows.Forms.Label labelBatterieStrom;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEMAxBattLadestrom;
		private System.Windows.Forms.CheckBox checkBoxLadeStromBerechnen;
		private System.Windows.Forms.CheckBox checkBoxSetLadeRegelung;
		private System.Windows.Forms.Label labelBaterieart;
		private System.Windows.Forms.Button buttonAlsStandard;
		private System.Windows.Forms.Button buttonStandard;
		private System.Windows.Forms.Label lVolt1;
		private System.Windows.Forms.Label lVolt2;
		private System.Windows.Forms.Label lVolt3;
		private System.Windows.Forms.Label lVolt4;
		private System.Windows.Forms.Label lmin1;
		private System.Windows.Forms.Label lmin2;
		private System.Windows.Forms.Label lmin3;
		private System.Windows.Forms.Label ltage1;
		private System.Windows.Forms.Label ltage2;
		private System.Windows.Forms.Label lProzent;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Panel panel1;
	}
}
