namespace QuareTix.PVexpress.Forms
{
    partial class FormREC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormREC));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Lb_LoanLife = new System.Windows.Forms.Label();
            this.Lb_Degradation = new System.Windows.Forms.Label();
            this.numE_Degradation = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbl_PercentPerJear = new System.Windows.Forms.Label();
            this.cE_RECAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.nUD_RECLife = new System.Windows.Forms.NumericUpDown();
            this.lbl_Life = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkTaxable = new System.Windows.Forms.CheckBox();
            this.labelPerkWh = new System.Windows.Forms.Label();
            this.loanTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numE_Degradation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_RECAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RECLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanTypeBindingSource)).BeginInit();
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
            this.tableLayoutPanel2.Controls.Add(this.Lb_LoanLife, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.Lb_Degradation, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.numE_Degradation, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_PercentPerJear, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.cE_RECAmount, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.nUD_RECLife, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Life, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkTaxable, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelPerkWh, 3, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // Lb_LoanLife
            // 
            resources.ApplyResources(this.Lb_LoanLife, "Lb_LoanLife");
            this.Lb_LoanLife.Name = "Lb_LoanLife";
            // 
            // Lb_Degradation
            // 
            resources.ApplyResources(this.Lb_Degradation, "Lb_Degradation");
            this.Lb_Degradation.Name = "Lb_Degradation";
            // 
            // numE_Degradation
            // 
            resources.ApplyResources(this.numE_Degradation, "numE_Degradation");
            this.numE_Degradation.MaxValue = 100;
            this.numE_Degradation.MinValue = -100D;
            this.numE_Degradation.Name = "numE_Degradation";
            this.numE_Degradation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            // 
            // lbl_PercentPerJear
            // 
            resources.ApplyResources(this.lbl_PercentPerJear, "lbl_PercentPerJear");
            this.lbl_PercentPerJear.Name = "lbl_PercentPerJear";
            this.lbl_PercentPerJear.Tag = "";
            // 
            // cE_RECAmount
            // 
            resources.ApplyResources(this.cE_RECAmount, "cE_RECAmount");
            this.cE_RECAmount.MaxValue = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.cE_RECAmount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cE_RECAmount.Name = "cE_RECAmount";
            this.cE_RECAmount.PromptChar = ' ';
            // 
            // nUD_RECLife
            // 
            resources.ApplyResources(this.nUD_RECLife, "nUD_RECLife");
            this.nUD_RECLife.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_RECLife.Name = "nUD_RECLife";
            this.nUD_RECLife.Value = new decimal(new int[] {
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkTaxable
            // 
            resources.ApplyResources(this.checkTaxable, "checkTaxable");
            this.tableLayoutPanel2.SetColumnSpan(this.checkTaxable, 2);
            this.checkTaxable.Name = "checkTaxable";
            this.checkTaxable.UseVisualStyleBackColor = true;
            // 
            // labelPerkWh
            // 
            resources.ApplyResources(this.labelPerkWh, "labelPerkWh");
            this.labelPerkWh.Name = "labelPerkWh";
            // 
            // loanTypeBindingSource
            // 
            this.loanTypeBindingSource.DataSource = typeof(QuareTix.EvneVan.LoanType);
            // 
            // FormREC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormREC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numE_Degradation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_RECAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_RECLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label Lb_LoanLife;
        private System.Windows.Forms.Label Lb_Degradation;
        private System.Windows.Forms.BindingSource customerDataBindingSource;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numE_Degradation;
        private System.Windows.Forms.Label lbl_PercentPerJear;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor cE_RECAmount;
        private System.Windows.Forms.NumericUpDown nUD_RECLife;
        private System.Windows.Forms.Label lbl_Life;
        private System.Windows.Forms.BindingSource loanTypeBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkTaxable;
        private System.Windows.Forms.Label labelPerkWh;
    }
}
