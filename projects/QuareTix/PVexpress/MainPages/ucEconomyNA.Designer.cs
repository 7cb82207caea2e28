namespace QuareTix.PVexpress.MainPages {
	partial class ucEconomyNA {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label EnergieanbieterLabel;
		private System.Windows.Forms.Label TarifLabel;
		private System.Windows.Forms.PictureBox InfoTarifBox;
		private System.Windows.Forms.GroupBox GroupBoxTarife;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbl_ECostEscalation;
		private System.Windows.Forms.Button buttonConsumption;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Label lbl_SystemLive;
		private System.Windows.Forms.Label lbl_SystemLifeYear;
		private System.Windows.Forms.NumericUpDown num_SystemLife;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Label lbl_MaOCosts;
		private System.Windows.Forms.Label lbl_MOcostDollarPerYear;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.Label lbl_SystemCosts;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonLoan;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPayedCash;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor CBX_OptionalIncentives;
		private System.Windows.Forms.Label lbl_TaxStatus;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.Label lbl_Income;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.RadioButton radioButtonResidential;
		private System.Windows.Forms.RadioButton radioButtonCommertial;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lbl_ReplacementCostsYears;
		private System.Windows.Forms.NumericUpDown num_ReplacementYears;
		private System.Windows.Forms.TableLayoutPanel lbl_ReplacementCostsDollar;
		private System.Windows.Forms.Label labelReplacementCosts;
		private System.Windows.Forms.ComboBox comboBoxRates;
		private System.Windows.Forms.ComboBox comboBoxUtility;
		private System.Windows.Forms.ComboBox comboBoxTax;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uCE_Bill;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uCE_Replacement;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uCE_OM;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uCE_System;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uCE_Income;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_Escalation;
		private System.Windows.Forms.BindingSource taxStatusBindingSource;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkREC;
		private System.Windows.Forms.Button buttonREC;
		private System.Windows.Forms.RadioButton radioVerbrauch;
		private System.Windows.Forms.RadioButton radioStromkosten;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEconomyNA));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.GroupBoxTarife = new System.Windows.Forms.GroupBox();
			this.radioVerbrauch = new System.Windows.Forms.RadioButton();
			this.radioStromkosten = new System.Windows.Forms.RadioButton();
			this.comboBoxUtility = new System.Windows.Forms.ComboBox();
			this.comboBoxRates = new System.Windows.Forms.ComboBox();
			this.buttonConsumption = new System.Windows.Forms.Button();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.uNE_Escalation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lbl_ECostEscalation = new System.Windows.Forms.Label();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.uCE_Bill = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.TarifLabel = new System.Windows.Forms.Label();
			this.EnergieanbieterLabel = new System.Windows.Forms.Label();
			this.InfoTarifBox = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.lbl_ReplacementCostsYears = new System.Windows.Forms.Label();
			this.num_ReplacementYears = new System.Windows.Forms.NumericUpDown();
			this.lbl_ReplacementCostsDollar = new System.Windows.Forms.TableLayoutPanel();
			this.uCE_Replacement = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.labelReplacementCosts = new System.Windows.Forms.Label();
			this.buttonLoan = new System.Windows.Forms.Button();
			this.ultraCheckEditorPayedCash = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_SystemLive = new System.Windows.Forms.Label();
			this.lbl_SystemLifeYear = new System.Windows.Forms.Label();
			this.num_SystemLife = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.uCE_OM = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lbl_MaOCosts = new System.Windows.Forms.Label();
			this.lbl_MOcostDollarPerYear = new System.Windows.Forms.Label();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_SystemCosts = new System.Windows.Forms.Label();
			this.uCE_System = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.label23 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkREC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.buttonREC = new System.Windows.Forms.Button();
			this.comboBoxTax = new System.Windows.Forms.ComboBox();
			this.taxStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.CBX_OptionalIncentives = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lbl_TaxStatus = new System.Windows.Forms.Label();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.uCE_Income = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lbl_Income = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.radioButtonCommertial = new System.Windows.Forms.RadioButton();
			this.radioButtonResidential = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.GroupBoxTarife.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNE_Escalation)).BeginInit();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_Bill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InfoTarifBox)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_ReplacementYears)).BeginInit();
			this.lbl_ReplacementCostsDollar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_Replacement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPayedCash)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_SystemLife)).BeginInit();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_OM)).BeginInit();
			this.tableLayoutPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_System)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkREC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.taxStatusBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CBX_OptionalIncentives)).BeginInit();
			this.tableLayoutPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_Income)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.GroupBoxTarife, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// GroupBoxTarife
			// 
			resources.ApplyResources(this.GroupBoxTarife, "GroupBoxTarife");
			this.GroupBoxTarife.Controls.Add(this.radioVerbrauch);
			this.GroupBoxTarife.Controls.Add(this.radioStromkosten);
			this.GroupBoxTarife.Controls.Add(this.comboBoxUtility);
			this.GroupBoxTarife.Controls.Add(this.comboBoxRates);
			this.GroupBoxTarife.Controls.Add(this.buttonConsumption);
			this.GroupBoxTarife.Controls.Add(this.tableLayoutPanel2);
			this.GroupBoxTarife.Controls.Add(this.tableLayoutPanel6);
			this.GroupBoxTarife.Controls.Add(this.label1);
			this.GroupBoxTarife.Controls.Add(this.linkLabel1);
			this.GroupBoxTarife.Controls.Add(this.TarifLabel);
			this.GroupBoxTarife.Controls.Add(this.EnergieanbieterLabel);
			this.GroupBoxTarife.Controls.Add(this.InfoTarifBox);
			this.GroupBoxTarife.Name = "GroupBoxTarife";
			this.GroupBoxTarife.TabStop = false;
			// 
			// radioVerbrauch
			// 
			resources.ApplyResources(this.radioVerbrauch, "radioVerbrauch");
			this.radioVerbrauch.Name = "radioVerbrauch";
			this.radioVerbrauch.TabStop = true;
			this.radioVerbrauch.UseVisualStyleBackColor = true;
			this.radioVerbrauch.CheckedChanged += new System.EventHandler(this.radioVerbrauch_CheckedChanged);
			// 
			// radioStromkosten
			// 
			resources.ApplyResources(this.radioStromkosten, "radioStromkosten");
			this.radioStromkosten.Name = "radioStromkosten";
			this.radioStromkosten.TabStop = true;
			this.radioStromkosten.UseVisualStyleBackColor = true;
			// 
			// comboBoxUtility
			// 
			this.comboBoxUtility.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUtility, "comboBoxUtility");
			this.comboBoxUtility.Name = "comboBoxUtility";
			this.comboBoxUtility.SelectedIndexChanged += new System.EventHandler(this.comboBoxUtility_SelectedIndexChanged);
			// 
			// comboBoxRates
			// 
			this.comboBoxRates.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxRates, "comboBoxRates");
			this.comboBoxRates.Name = "comboBoxRates";
			this.comboBoxRates.SelectedIndexChanged += new System.EventHandler(this.comboBoxRates_SelectedIndexChanged);
			// 
			// buttonConsumption
			// 
			resources.ApplyResources(this.buttonConsumption, "buttonConsumption");
			this.buttonConsumption.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonConsumption.Image = Images.bearbeiten;
			this.buttonConsumption.Name = "buttonConsumption";
			this.buttonConsumption.UseVisualStyleBackColor = true;
			this.buttonConsumption.Click += new System.EventHandler(this.buttonConsumption_Click);
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.uNE_Escalation, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.lbl_ECostEscalation, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// uNE_Escalation
			// 
			resources.ApplyResources(this.uNE_Escalation, "uNE_Escalation");
			this.uNE_Escalation.Name = "uNE_Escalation";
			this.uNE_Escalation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uNE_Escalation.PromptChar = ' ';
			// 
			// lbl_ECostEscalation
			// 
			resources.ApplyResources(this.lbl_ECostEscalation, "lbl_ECostEscalation");
			this.lbl_ECostEscalation.Name = "lbl_ECostEscalation";
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.uCE_Bill, 0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// uCE_Bill
			// 
			resources.ApplyResources(this.uCE_Bill, "uCE_Bill");
			this.uCE_Bill.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.uCE_Bill.Name = "uCE_Bill";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// TarifLabel
			// 
			resources.ApplyResources(this.TarifLabel, "TarifLabel");
			this.TarifLabel.Name = "TarifLabel";
			// 
			// EnergieanbieterLabel
			// 
			resources.ApplyResources(this.EnergieanbieterLabel, "EnergieanbieterLabel");
			this.EnergieanbieterLabel.Name = "EnergieanbieterLabel";
			// 
			// InfoTarifBox
			// 
			resources.ApplyResources(this.InfoTarifBox, "InfoTarifBox");
			this.InfoTarifBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.InfoTarifBox.Name = "InfoTarifBox";
			this.InfoTarifBox.TabStop = false;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.tableLayoutPanel8);
			this.groupBox1.Controls.Add(this.lbl_ReplacementCostsDollar);
			this.groupBox1.Controls.Add(this.buttonLoan);
			this.groupBox1.Controls.Add(this.ultraCheckEditorPayedCash);
			this.groupBox1.Controls.Add(this.tableLayoutPanel4);
			this.groupBox1.Controls.Add(this.tableLayoutPanel5);
			this.groupBox1.Controls.Add(this.tableLayoutPanel7);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel8
			// 
			resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
			this.tableLayoutPanel8.Controls.Add(this.label5, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.lbl_ReplacementCostsYears, 2, 0);
			this.tableLayoutPanel8.Controls.Add(this.num_ReplacementYears, 1, 0);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// lbl_ReplacementCostsYears
			// 
			resources.ApplyResources(this.lbl_ReplacementCostsYears, "lbl_ReplacementCostsYears");
			this.lbl_ReplacementCostsYears.Name = "lbl_ReplacementCostsYears";
			// 
			// num_ReplacementYears
			// 
			resources.ApplyResources(this.num_ReplacementYears, "num_ReplacementYears");
			this.num_ReplacementYears.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
			this.num_ReplacementYears.Name = "num_ReplacementYears";
			this.num_ReplacementYears.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lbl_ReplacementCostsDollar
			// 
			resources.ApplyResources(this.lbl_ReplacementCostsDollar, "lbl_ReplacementCostsDollar");
			this.lbl_ReplacementCostsDollar.Controls.Add(this.uCE_Replacement, 0, 0);
			this.lbl_ReplacementCostsDollar.Controls.Add(this.labelReplacementCosts, 0, 0);
			this.lbl_ReplacementCostsDollar.Name = "lbl_ReplacementCostsDollar";
			// 
			// uCE_Replacement
			// 
			resources.ApplyResources(this.uCE_Replacement, "uCE_Replacement");
			this.uCE_Replacement.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.uCE_Replacement.Name = "uCE_Replacement";
			// 
			// labelReplacementCosts
			// 
			resources.ApplyResources(this.labelReplacementCosts, "labelReplacementCosts");
			this.labelReplacementCosts.Name = "labelReplacementCosts";
			// 
			// buttonLoan
			// 
			resources.ApplyResources(this.buttonLoan, "buttonLoan");
			this.buttonLoan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonLoan.Image = Images.bearbeiten;
			this.buttonLoan.Name = "buttonLoan";
			this.buttonLoan.UseVisualStyleBackColor = true;
			this.buttonLoan.Click += new System.EventHandler(this.buttonLoan_Click);
			// 
			// ultraCheckEditorPayedCash
			// 
			resources.ApplyResources(this.ultraCheckEditorPayedCash, "ultraCheckEditorPayedCash");
			this.ultraCheckEditorPayedCash.Name = "ultraCheckEditorPayedCash";
			this.ultraCheckEditorPayedCash.TabStop = false;
			this.ultraCheckEditorPayedCash.CheckedChanged += new System.EventHandler(this.ultraCheckEditorPayedCash_CheckedChanged);
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.lbl_SystemLive, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.lbl_SystemLifeYear, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.num_SystemLife, 1, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// lbl_SystemLive
			// 
			resources.ApplyResources(this.lbl_SystemLive, "lbl_SystemLive");
			this.lbl_SystemLive.Name = "lbl_SystemLive";
			// 
			// lbl_SystemLifeYear
			// 
			resources.ApplyResources(this.lbl_SystemLifeYear, "lbl_SystemLifeYear");
			this.lbl_SystemLifeYear.Name = "lbl_SystemLifeYear";
			// 
			// num_SystemLife
			// 
			resources.ApplyResources(this.num_SystemLife, "num_SystemLife");
			this.num_SystemLife.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.num_SystemLife.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_SystemLife.Name = "num_SystemLife";
			this.num_SystemLife.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_SystemLife.ValueChanged += new System.EventHandler(this.num_SystemLife_ValueChanged);
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.uCE_OM, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.lbl_MaOCosts, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.lbl_MOcostDollarPerYear, 2, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// uCE_OM
			// 
			resources.ApplyResources(this.uCE_OM, "uCE_OM");
			this.uCE_OM.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.uCE_OM.Name = "uCE_OM";
			// 
			// lbl_MaOCosts
			// 
			resources.ApplyResources(this.lbl_MaOCosts, "lbl_MaOCosts");
			this.lbl_MaOCosts.Name = "lbl_MaOCosts";
			// 
			// lbl_MOcostDollarPerYear
			// 
			resources.ApplyResources(this.lbl_MOcostDollarPerYear, "lbl_MOcostDollarPerYear");
			this.lbl_MOcostDollarPerYear.Name = "lbl_MOcostDollarPerYear";
			// 
			// tableLayoutPanel7
			// 
			resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
			this.tableLayoutPanel7.Controls.Add(this.lbl_SystemCosts, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.uCE_System, 1, 0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			// 
			// lbl_SystemCosts
			// 
			resources.ApplyResources(this.lbl_SystemCosts, "lbl_SystemCosts");
			this.lbl_SystemCosts.Name = "lbl_SystemCosts";
			// 
			// uCE_System
			// 
			resources.ApplyResources(this.uCE_System, "uCE_System");
			this.uCE_System.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.uCE_System.Name = "uCE_System";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.checkREC);
			this.groupBox2.Controls.Add(this.buttonREC);
			this.groupBox2.Controls.Add(this.comboBoxTax);
			this.groupBox2.Controls.Add(this.CBX_OptionalIncentives);
			this.groupBox2.Controls.Add(this.lbl_TaxStatus);
			this.groupBox2.Controls.Add(this.tableLayoutPanel10);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// checkREC
			// 
			resources.ApplyResources(this.checkREC, "checkREC");
			this.checkREC.Name = "checkREC";
			this.checkREC.TabStop = false;
			this.checkREC.CheckedChanged += new System.EventHandler(this.checkREC_CheckedChanged);
			// 
			// buttonREC
			// 
			resources.ApplyResources(this.buttonREC, "buttonREC");
			this.buttonREC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonREC.Image = Images.bearbeiten;
			this.buttonREC.Name = "buttonREC";
			this.buttonREC.UseVisualStyleBackColor = true;
			this.buttonREC.Click += new System.EventHandler(this.buttonREC_Click);
			// 
			// comboBoxTax
			// 
			this.comboBoxTax.DataSource = this.taxStatusBindingSource;
			this.comboBoxTax.DisplayMember = "Name";
			this.comboBoxTax.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxTax, "comboBoxTax");
			this.comboBoxTax.Name = "comboBoxTax";
			this.comboBoxTax.SelectedIndexChanged += new System.EventHandler(this.comboBoxTax_SelectedIndexChanged);
			// 
			// taxStatusBindingSource
			// 
			this.taxStatusBindingSource.DataSource = typeof(QuareTix.EvneVan.TaxStatus);
			// 
			// CBX_OptionalIncentives
			// 
			resources.ApplyResources(this.CBX_OptionalIncentives, "CBX_OptionalIncentives");
			this.CBX_OptionalIncentives.Name = "CBX_OptionalIncentives";
			this.CBX_OptionalIncentives.TabStop = false;
			this.CBX_OptionalIncentives.CheckedChanged += new System.EventHandler(this.CBX_OptionalIncentives_CheckedChanged);
			// 
			// lbl_TaxStatus
			// 
			resources.ApplyResources(this.lbl_TaxStatus, "lbl_TaxStatus");
			this.lbl_TaxStatus.Name = "lbl_TaxStatus";
			// 
			// tableLayoutPanel10
			// 
			resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
			this.tableLayoutPanel10.Controls.Add(this.uCE_Income, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.lbl_Income, 0, 0);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			// 
			// uCE_Income
			// 
			resources.ApplyResources(this.uCE_Income, "uCE_Income");
			this.uCE_Income.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.uCE_Income.Name = "uCE_Income";
			// 
			// lbl_Income
			// 
			resources.ApplyResources(this.lbl_Income, "lbl_Income");
			this.lbl_Income.Name = "lbl_Income";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.radioButtonCommertial, 3, 0);
			this.tableLayoutPanel3.Controls.Add(this.radioButtonResidential, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.label4, 1, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// radioButtonCommertial
			// 
			resources.ApplyResources(this.radioButtonCommertial, "radioButtonCommertial");
			this.radioButtonCommertial.Name = "radioButtonCommertial";
			this.radioButtonCommertial.TabStop = true;
			this.radioButtonCommertial.UseVisualStyleBackColor = true;
			// 
			// radioButtonResidential
			// 
			resources.ApplyResources(this.radioButtonResidential, "radioButtonResidential");
			this.radioButtonResidential.Name = "radioButtonResidential";
			this.radioButtonResidential.TabStop = true;
			this.radioButtonResidential.UseVisualStyleBackColor = true;
			this.radioButtonResidential.CheckedChanged += new System.EventHandler(this.radioButtonResidential_CheckedChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// ucEconomyNA
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ucEconomyNA";
			this.Tag = "ucEconomyNA";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.uc_Paint);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.GroupBoxTarife.ResumeLayout(false);
			this.GroupBoxTarife.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNE_Escalation)).EndInit();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_Bill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InfoTarifBox)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_ReplacementYears)).EndInit();
			this.lbl_ReplacementCostsDollar.ResumeLayout(false);
			this.lbl_ReplacementCostsDollar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_Replacement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPayedCash)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_SystemLife)).EndInit();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_OM)).EndInit();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_System)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkREC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxStatusBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CBX_OptionalIncentives)).EndInit();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uCE_Income)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
