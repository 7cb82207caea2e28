namespace QuareTix.PVexpress.Forms
{
    partial class FormAnschrift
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAnschrift));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.DefaultPanel = new System.Windows.Forms.Panel();
            this.LbFehlermeldung = new System.Windows.Forms.Label();
            this.buttonZipcodesearch = new System.Windows.Forms.Button();
            this.comboCountry = new System.Windows.Forms.ComboBox();
            this.labelLand = new System.Windows.Forms.Label();
            this.TextAdresse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextBundesland = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TextStadt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.labelBundesland = new System.Windows.Forms.Label();
            this.labelStadt = new System.Windows.Forms.Label();
            this.TextZIPCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelZIPCode = new System.Windows.Forms.Label();
            this.tableLayoutPanel3.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.DefaultPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBundesland)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextStadt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextZIPCode)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.DefaultPanel, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.buttonCancel);
            this.BottomPanel.Controls.Add(this.button1);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // DefaultPanel
            // 
            this.DefaultPanel.Controls.Add(this.LbFehlermeldung);
            this.DefaultPanel.Controls.Add(this.buttonZipcodesearch);
            this.DefaultPanel.Controls.Add(this.comboCountry);
            this.DefaultPanel.Controls.Add(this.labelLand);
            this.DefaultPanel.Controls.Add(this.TextAdresse);
            this.DefaultPanel.Controls.Add(this.TextBundesland);
            this.DefaultPanel.Controls.Add(this.TextStadt);
            this.DefaultPanel.Controls.Add(this.labelAdresse);
            this.DefaultPanel.Controls.Add(this.labelBundesland);
            this.DefaultPanel.Controls.Add(this.labelStadt);
            this.DefaultPanel.Controls.Add(this.TextZIPCode);
            this.DefaultPanel.Controls.Add(this.labelZIPCode);
            resources.ApplyResources(this.DefaultPanel, "DefaultPanel");
            this.DefaultPanel.Name = "DefaultPanel";
            // 
            // LbFehlermeldung
            // 
            resources.ApplyResources(this.LbFehlermeldung, "LbFehlermeldung");
            this.LbFehlermeldung.Name = "LbFehlermeldung";
            // 
            // buttonZipcodesearch
            // 
            this.buttonZipcodesearch.Image = global::QuareTix.Images.suche;
            resources.ApplyResources(this.buttonZipcodesearch, "buttonZipcodesearch");
            this.buttonZipcodesearch.Name = "buttonZipcodesearch";
            this.buttonZipcodesearch.Text = global::QuareTix.Properties.Resources.RS_PlzSuche;
            this.buttonZipcodesearch.UseVisualStyleBackColor = true;
            this.buttonZipcodesearch.Click += new System.EventHandler(this.buttonZipcodesearch_Click);
            // 
            // comboCountry
            // 
            resources.ApplyResources(this.comboCountry, "comboCountry");
            this.comboCountry.DisplayMember = "Name";
            this.comboCountry.FormattingEnabled = true;
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.Validating += new System.ComponentModel.CancelEventHandler(this.comboCountry_Validating);
            // 
            // labelLand
            // 
            resources.ApplyResources(this.labelLand, "labelLand");
            this.labelLand.Name = "labelLand";
            // 
            // TextAdresse
            // 
            resources.ApplyResources(this.TextAdresse, "TextAdresse");
            this.TextAdresse.Name = "TextAdresse";
            // 
            // TextBundesland
            // 
            resources.ApplyResources(this.TextBundesland, "TextBundesland");
            this.TextBundesland.Name = "TextBundesland";
            // 
            // TextStadt
            // 
            resources.ApplyResources(this.TextStadt, "TextStadt");
            this.TextStadt.Name = "TextStadt";
            // 
            // labelAdresse
            // 
            resources.ApplyResources(this.labelAdresse, "labelAdresse");
            this.labelAdresse.Name = "labelAdresse";
            // 
            // labelBundesland
            // 
            resources.ApplyResources(this.labelBundesland, "labelBundesland");
            this.labelBundesland.Name = "labelBundesland";
            // 
            // labelStadt
            // 
            resources.ApplyResources(this.labelStadt, "labelStadt");
            this.labelStadt.Name = "labelStadt";
            // 
            // TextZIPCode
            // 
            resources.ApplyResources(this.TextZIPCode, "TextZIPCode");
            this.TextZIPCode.Name = "TextZIPCode";
            // 
            // labelZIPCode
            // 
            resources.ApplyResources(this.labelZIPCode, "labelZIPCode");
            this.labelZIPCode.Name = "labelZIPCode";
            // 
            // FormAnschrift
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "FormAnschrift";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.DefaultPanel.ResumeLayout(false);
            this.DefaultPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBundesland)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextStadt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextZIPCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel DefaultPanel;
        private System.Windows.Forms.Button buttonZipcodesearch;
        private System.Windows.Forms.ComboBox comboCountry;
        private System.Windows.Forms.Label labelLand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextAdresse;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBundesland;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextStadt;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.Label labelBundesland;
        private System.Windows.Forms.Label labelStadt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextZIPCode;
        private System.Windows.Forms.Label labelZIPCode;
        private System.Windows.Forms.Label LbFehlermeldung;
    }
}
