namespace QuareTix.PVexpress.Forms
{
    partial class FormBatterieschonbetrieb
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBatterieschonbetrieb));
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement2 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement3 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement4 = new Infragistics.Shared.DateTimeIncrement();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonAlsStandard = new System.Windows.Forms.Button();
            this.buttonStandard = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSOC = new System.Windows.Forms.Label();
            this.labelStufe3 = new System.Windows.Forms.Label();
            this.uNESOCStufe3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelStufe2 = new System.Windows.Forms.Label();
            this.labelStufe1 = new System.Windows.Forms.Label();
            this.uNESOCStufe2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNESOCStufe1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelStopp = new System.Windows.Forms.Label();
            this.uMETimeT2Stufe1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.uMETimeT2Stufe2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelStart = new System.Windows.Forms.Label();
            this.uMETimeT1Stufe1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.uMETimeT1Stufe2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lProzent1 = new System.Windows.Forms.Label();
            this.lProzent2 = new System.Windows.Forms.Label();
            this.lProzent3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNESOCStufe3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNESOCStufe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNESOCStufe1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.BottomPanel, 0, 1);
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
            this.tableLayoutPanel1.Controls.Add(this.labelSOC, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelStufe3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.uNESOCStufe3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelStufe2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelStufe1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.uNESOCStufe2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.uNESOCStufe1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelStopp, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.uMETimeT2Stufe1, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.uMETimeT2Stufe2, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelStart, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.uMETimeT1Stufe1, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.uMETimeT1Stufe2, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lProzent1, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lProzent2, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lProzent3, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelSOC
            // 
            resources.ApplyResources(this.labelSOC, "labelSOC");
            this.labelSOC.Name = "labelSOC";
            // 
            // labelStufe3
            // 
            resources.ApplyResources(this.labelStufe3, "labelStufe3");
            this.labelStufe3.Name = "labelStufe3";
            // 
            // uNESOCStufe3
            // 
            resources.ApplyResources(this.uNESOCStufe3, "uNESOCStufe3");
            this.uNESOCStufe3.Name = "uNESOCStufe3";
            this.uNESOCStufe3.PromptChar = ' ';
            // 
            // labelStufe2
            // 
            resources.ApplyResources(this.labelStufe2, "labelStufe2");
            this.labelStufe2.Name = "labelStufe2";
            // 
            // labelStufe1
            // 
            resources.ApplyResources(this.labelStufe1, "labelStufe1");
            this.labelStufe1.Name = "labelStufe1";
            // 
            // uNESOCStufe2
            // 
            resources.ApplyResources(this.uNESOCStufe2, "uNESOCStufe2");
            this.uNESOCStufe2.Name = "uNESOCStufe2";
            this.uNESOCStufe2.PromptChar = ' ';
            // 
            // uNESOCStufe1
            // 
            resources.ApplyResources(this.uNESOCStufe1, "uNESOCStufe1");
            this.uNESOCStufe1.Name = "uNESOCStufe1";
            this.uNESOCStufe1.PromptChar = ' ';
            // 
            // labelStopp
            // 
            resources.ApplyResources(this.labelStopp, "labelStopp");
            this.labelStopp.Name = "labelStopp";
            // 
            // uMETimeT2Stufe1
            // 
            resources.ApplyResources(this.uMETimeT2Stufe1, "uMETimeT2Stufe1");
            this.uMETimeT2Stufe1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.uMETimeT2Stufe1.InputMask = "hh:mm";
            this.uMETimeT2Stufe1.Name = "uMETimeT2Stufe1";
            this.uMETimeT2Stufe1.PromptChar = ' ';
            this.uMETimeT2Stufe1.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.uMETimeT2Stufe1.SpinButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            dateTimeIncrement1.Minutes = 15;
            this.uMETimeT2Stufe1.SpinIncrement = dateTimeIncrement1;
            this.uMETimeT2Stufe1.Leave += new System.EventHandler(this.uMETimeT2Stufe1_Leave);
            // 
            // uMETimeT2Stufe2
            // 
            resources.ApplyResources(this.uMETimeT2Stufe2, "uMETimeT2Stufe2");
            this.uMETimeT2Stufe2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.uMETimeT2Stufe2.InputMask = "hh:mm";
            this.uMETimeT2Stufe2.Name = "uMETimeT2Stufe2";
            this.uMETimeT2Stufe2.PromptChar = ' ';
            this.uMETimeT2Stufe2.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.uMETimeT2Stufe2.SpinButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            dateTimeIncrement2.Minutes = 15;
            this.uMETimeT2Stufe2.SpinIncrement = dateTimeIncrement2;
            this.uMETimeT2Stufe2.Leave += new System.EventHandler(this.uMETimeT2Stufe2_Leave);
            // 
            // labelStart
            // 
            resources.ApplyResources(this.labelStart, "labelStart");
            this.labelStart.Name = "labelStart";
            // 
            // uMETimeT1Stufe1
            // 
            resources.ApplyResources(this.uMETimeT1Stufe1, "uMETimeT1Stufe1");
            this.uMETimeT1Stufe1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.uMETimeT1Stufe1.InputMask = "hh:mm";
            this.uMETimeT1Stufe1.Name = "uMETimeT1Stufe1";
            this.uMETimeT1Stufe1.PromptChar = ' ';
            this.uMETimeT1Stufe1.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.uMETimeT1Stufe1.SpinButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            dateTimeIncrement3.Minutes = 15;
            this.uMETimeT1Stufe1.SpinIncrement = dateTimeIncrement3;
            this.uMETimeT1Stufe1.Leave += new System.EventHandler(this.uMETimeT1Stufe1_Leave);
            // 
            // uMETimeT1Stufe2
            // 
            resources.ApplyResources(this.uMETimeT1Stufe2, "uMETimeT1Stufe2");
            this.uMETimeT1Stufe2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.uMETimeT1Stufe2.InputMask = "hh:mm";
            this.uMETimeT1Stufe2.Name = "uMETimeT1Stufe2";
            this.uMETimeT1Stufe2.PromptChar = ' ';
            this.uMETimeT1Stufe2.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.uMETimeT1Stufe2.SpinButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            dateTimeIncrement4.Minutes = 15;
            this.uMETimeT1Stufe2.SpinIncrement = dateTimeIncrement4;
            this.uMETimeT1Stufe2.Leave += new System.EventHandler(this.uMETimeT1Stufe2_Leave);
            // 
            // lProzent1
            // 
            resources.ApplyResources(this.lProzent1, "lProzent1");
            this.lProzent1.Name = "lProzent1";
            // 
            // lProzent2
            // 
            resources.ApplyResources(this.lProzent2, "lProzent2");
            this.lProzent2.Name = "lProzent2";
            // 
            // lProzent3
            // 
            resources.ApplyResources(this.lProzent3, "lProzent3");
            this.lProzent3.Name = "lProzent3";
            // 
            // FormBatterieschonbetrieb
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBatterieschonbetrieb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormBatterieschonbetrieb_HelpRequested);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNESOCStufe3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNESOCStufe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNESOCStufe1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMETimeT2Stufe2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMETimeT2Stufe1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMETimeT1Stufe2;
        private System.Windows.Forms.Label labelStopp;
        private System.Windows.Forms.Label labelSOC;
        private System.Windows.Forms.Label labelStufe3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNESOCStufe3;
        private System.Windows.Forms.Label labelStufe2;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelStufe1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNESOCStufe2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMETimeT1Stufe1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNESOCStufe1;
        private System.Windows.Forms.Button buttonAlsStandard;
        private System.Windows.Forms.Button buttonStandard;
        private System.Windows.Forms.Label lProzent1;
        private System.Windows.Forms.Label lProzent2;
        private System.Windows.Forms.Label lProzent3;
        private System.Windows.Forms.Button buttonHelp;
    }
}
