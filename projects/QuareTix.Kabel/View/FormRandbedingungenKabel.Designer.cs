namespace QuareTix.Kabel.View
{
    partial class FormRandbedingungenKabel
    {
        /// <summary>
        /// Variable des Komponenten-Designers.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRandbedingungenKabel));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.button8 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.DefaultPanelNetzspannung = new System.Windows.Forms.Panel();
            this.labelVolt = new System.Windows.Forms.Label();
            this.labelNetzspannung = new System.Windows.Forms.Label();
            this.numericUpDownNetzspannung = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.DefaultPanelNetzspannung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNetzspannung)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.DefaultPanelNetzspannung, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BottomPanel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.BottomPanel, 3);
            this.BottomPanel.Controls.Add(this.button8);
            this.BottomPanel.Controls.Add(this.button2);
            this.BottomPanel.Controls.Add(this.button1);
            this.BottomPanel.Controls.Add(this.buttonCancel);
            this.BottomPanel.Controls.Add(this.btnOk);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Image = QuareTix.Kabel.Images.help;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // 
            // DefaultPanelNetzspannung
            // 
            this.DefaultPanelNetzspannung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.tableLayoutPanel1.SetColumnSpan(this.DefaultPanelNetzspannung, 3);
            this.DefaultPanelNetzspannung.Controls.Add(this.labelVolt);
            this.DefaultPanelNetzspannung.Controls.Add(this.labelNetzspannung);
            this.DefaultPanelNetzspannung.Controls.Add(this.numericUpDownNetzspannung);
            resources.ApplyResources(this.DefaultPanelNetzspannung, "DefaultPanelNetzspannung");
            this.DefaultPanelNetzspannung.Name = "DefaultPanelNetzspannung";
            // 
            // labelVolt
            // 
            resources.ApplyResources(this.labelVolt, "labelVolt");
            this.labelVolt.Name = "labelVolt";
            // 
            // labelNetzspannung
            // 
            resources.ApplyResources(this.labelNetzspannung, "labelNetzspannung");
            this.labelNetzspannung.Name = "labelNetzspannung";
            // 
            // numericUpDownNetzspannung
            // 
            resources.ApplyResources(this.numericUpDownNetzspannung, "numericUpDownNetzspannung");
            this.numericUpDownNetzspannung.Name = "numericUpDownNetzspannung";
            this.numericUpDownNetzspannung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownNetzspannung_KeyPress);
            // 
            // FormRandbedingungenKabel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRandbedingungenKabel";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormRandbedingungenKabel_HelpRequested);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.DefaultPanelNetzspannung.ResumeLayout(false);
            this.DefaultPanelNetzspannung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNetzspannung)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label labelVolt;
        private System.Windows.Forms.NumericUpDown numericUpDownNetzspannung;
        private System.Windows.Forms.Label labelNetzspannung;
        private System.Windows.Forms.Panel DefaultPanelNetzspannung;
        private System.Windows.Forms.Button button8;
    }
}
