namespace QuareTix.PVexpress.Forms
{
    partial class FormLoan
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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoan));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Lb_LoanLife = new System.Windows.Forms.Label();
            this.Lb_Rate = new System.Windows.Forms.Label();
            this.cb_LoanType = new System.Windows.Forms.ComboBox();
            this.loanTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.rB_Amount = new System.Windows.Forms.RadioButton();
            this.rB_Percent = new System.Windows.Forms.RadioButton();
            this.numE_Percent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numE_LoanRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbl_Percent3 = new System.Windows.Forms.Label();
            this.lbl_Percent2 = new System.Windows.Forms.Label();
            this.cE_PaymentAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.nUD_LoanLife = new System.Windows.Forms.NumericUpDown();
            this.lbl_Life = new System.Windows.Forms.Label();
            this.Lb_HomeLoanAmount = new System.Windows.Forms.Label();
            this.Lb_HomeLoanRate = new System.Windows.Forms.Label();
            this.numE_ExistingLoanRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cE_HomeLoanAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lbl_Percent1 = new System.Windows.Forms.Label();
            this.customerDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loanTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE_Percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE_LoanRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_PaymentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LoanLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE_ExistingLoanRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_HomeLoanAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.buttonCancel);
            this.BottomPanel.Controls.Add(this.btnOk);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.Lb_LoanLife, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.Lb_Rate, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.cb_LoanType, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rB_Amount, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.rB_Percent, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.numE_Percent, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.numE_LoanRate, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Percent3, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Percent2, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.cE_PaymentAmount, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.nUD_LoanLife, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Life, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.Lb_HomeLoanAmount, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.Lb_HomeLoanRate, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.numE_ExistingLoanRate, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.cE_HomeLoanAmount, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Percent1, 3, 8);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // Lb_LoanLife
            // 
            resources.ApplyResources(this.Lb_LoanLife, "Lb_LoanLife");
            this.Lb_LoanLife.Name = "Lb_LoanLife";
            // 
            // Lb_Rate
            // 
            resources.ApplyResources(this.Lb_Rate, "Lb_Rate");
            this.Lb_Rate.Name = "Lb_Rate";
            // 
            // cb_LoanType
            // 
            resources.ApplyResources(this.cb_LoanType, "cb_LoanType");
            this.tableLayoutPanel2.SetColumnSpan(this.cb_LoanType, 2);
            this.cb_LoanType.DataSource = this.loanTypeBindingSource;
            this.cb_LoanType.DisplayMember = "Name";
            this.cb_LoanType.FormattingEnabled = true;
            this.cb_LoanType.Name = "cb_LoanType";
            this.cb_LoanType.SelectedIndexChanged += new System.EventHandler(this.cb_LoanType_SelectedIndexChanged);
            // 
            // loanTypeBindingSource
            // 
            this.loanTypeBindingSource.DataSource = typeof(EvneVan.LoanType);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rB_Amount
            // 
            resources.ApplyResources(this.rB_Amount, "rB_Amount");
            this.rB_Amount.Name = "rB_Amount";
            this.rB_Amount.TabStop = true;
            this.rB_Amount.UseVisualStyleBackColor = true;
            this.rB_Amount.CheckedChanged += new System.EventHandler(this.rB_Amount_CheckedChanged);
            // 
            // rB_Percent
            // 
            resources.ApplyResources(this.rB_Percent, "rB_Percent");
            this.rB_Percent.Name = "rB_Percent";
            this.rB_Percent.TabStop = true;
            this.rB_Percent.UseVisualStyleBackColor = true;
            this.rB_Percent.CheckedChanged += new System.EventHandler(this.rB_Percent_CheckedChanged);
            // 
            // numE_Percent
            // 
            resources.ApplyResources(this.numE_Percent, "numE_Percent");
            this.numE_Percent.MaxValue = 100;
            this.numE_Percent.MinValue = 0;
            this.numE_Percent.Name = "numE_Percent";
            this.numE_Percent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            // 
            // numE_LoanRate
            // 
            resources.ApplyResources(this.numE_LoanRate, "numE_LoanRate");
            this.numE_LoanRate.MaxValue = 100;
            this.numE_LoanRate.MinValue = 0;
            this.numE_LoanRate.Name = "numE_LoanRate";
            this.numE_LoanRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            // 
            // lbl_Percent3
            // 
            resources.ApplyResources(this.lbl_Percent3, "lbl_Percent3");
            this.lbl_Percent3.Name = "lbl_Percent3";
            this.lbl_Percent3.Tag = "banner";
            // 
            // lbl_Percent2
            // 
            resources.ApplyResources(this.lbl_Percent2, "lbl_Percent2");
            this.lbl_Percent2.Name = "lbl_Percent2";
            this.lbl_Percent2.Tag = "banner";
            // 
            // cE_PaymentAmount
            // 
            resources.ApplyResources(this.cE_PaymentAmount, "cE_PaymentAmount");
            this.cE_PaymentAmount.MaxValue = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.cE_PaymentAmount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cE_PaymentAmount.Name = "cE_PaymentAmount";
            this.cE_PaymentAmount.PromptChar = ' ';
            // 
            // nUD_LoanLife
            // 
            resources.ApplyResources(this.nUD_LoanLife, "nUD_LoanLife");
            this.nUD_LoanLife.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_LoanLife.Name = "nUD_LoanLife";
            this.nUD_LoanLife.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_Life
            // 
            resources.ApplyResources(this.lbl_Life, "lbl_Life");
            this.lbl_Life.Name = "lbl_Life";
            // 
            // Lb_HomeLoanAmount
            // 
            resources.ApplyResources(this.Lb_HomeLoanAmount, "Lb_HomeLoanAmount");
            this.Lb_HomeLoanAmount.Name = "Lb_HomeLoanAmount";
            // 
            // Lb_HomeLoanRate
            // 
            resources.ApplyResources(this.Lb_HomeLoanRate, "Lb_HomeLoanRate");
            this.Lb_HomeLoanRate.Name = "Lb_HomeLoanRate";
            // 
            // numE_ExistingLoanRate
            // 
            resources.ApplyResources(this.numE_ExistingLoanRate, "numE_ExistingLoanRate");
            this.numE_ExistingLoanRate.MaxValue = 100;
            this.numE_ExistingLoanRate.MinValue = 0;
            this.numE_ExistingLoanRate.Name = "numE_ExistingLoanRate";
            this.numE_ExistingLoanRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numE_ExistingLoanRate.PromptChar = ' ';
            // 
            // cE_HomeLoanAmount
            // 
            resources.ApplyResources(this.cE_HomeLoanAmount, "cE_HomeLoanAmount");
            this.cE_HomeLoanAmount.MaxValue = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.cE_HomeLoanAmount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cE_HomeLoanAmount.Name = "cE_HomeLoanAmount";
            this.cE_HomeLoanAmount.PromptChar = ' ';
            // 
            // lbl_Percent1
            // 
            resources.ApplyResources(this.lbl_Percent1, "lbl_Percent1");
            this.lbl_Percent1.Name = "lbl_Percent1";
            this.lbl_Percent1.Tag = "banner";
            // 
            // FormLoan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormLoan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loanTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE_Percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE_LoanRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_PaymentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_LoanLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE_ExistingLoanRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_HomeLoanAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label Lb_HomeLoanAmount;
        private System.Windows.Forms.Label Lb_LoanLife;
        private System.Windows.Forms.Label Lb_Rate;
        private System.Windows.Forms.Label Lb_HomeLoanRate;
        private System.Windows.Forms.BindingSource customerDataBindingSource;
        private System.Windows.Forms.ComboBox cb_LoanType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rB_Amount;
        private System.Windows.Forms.RadioButton rB_Percent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numE_Percent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numE_LoanRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numE_ExistingLoanRate;
        private System.Windows.Forms.Label lbl_Percent1;
        private System.Windows.Forms.Label lbl_Percent3;
        private System.Windows.Forms.Label lbl_Percent2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor cE_HomeLoanAmount;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor cE_PaymentAmount;
        private System.Windows.Forms.NumericUpDown nUD_LoanLife;
        private System.Windows.Forms.Label lbl_Life;
        private System.Windows.Forms.BindingSource loanTypeBindingSource;
    }
}
