namespace QuareTix.Source.GarroTix.GUI_Elements.Verschaltung
{
    partial class BidiInvHeaderBox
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.uGBBidiInvHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.uPBDimensionierungsFaktor = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.Lb_Anzahlcluster = new System.Windows.Forms.Label();
            this.LBWRnumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uGBBidiInvHeader)).BeginInit();
            this.uGBBidiInvHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // uGBBidiInvHeader
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Transparent;
            this.uGBBidiInvHeader.Appearance = appearance1;
            this.uGBBidiInvHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uGBBidiInvHeader.ContentAreaAppearance = appearance2;
            this.uGBBidiInvHeader.Controls.Add(this.uPBDimensionierungsFaktor);
            this.uGBBidiInvHeader.Controls.Add(this.Lb_Anzahlcluster);
            this.uGBBidiInvHeader.Controls.Add(this.LBWRnumber);
            this.uGBBidiInvHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.uGBBidiInvHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uGBBidiInvHeader.Location = new System.Drawing.Point(0, 0);
            this.uGBBidiInvHeader.Name = "uGBBidiInvHeader";
            this.uGBBidiInvHeader.Size = new System.Drawing.Size(403, 20);
            this.uGBBidiInvHeader.TabIndex = 4;
            // 
            // uPBDimensionierungsFaktor
            // 
            this.uPBDimensionierungsFaktor.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPBDimensionierungsFaktor.Location = new System.Drawing.Point(180, 4);
            this.uPBDimensionierungsFaktor.Name = "uPBDimensionierungsFaktor";
            this.uPBDimensionierungsFaktor.Size = new System.Drawing.Size(100, 13);
            this.uPBDimensionierungsFaktor.TabIndex = 10;
            // 
            // Lb_Anzahlcluster
            // 
            this.Lb_Anzahlcluster.AutoSize = true;
            this.Lb_Anzahlcluster.Location = new System.Drawing.Point(330, 4);
            this.Lb_Anzahlcluster.Name = "Lb_Anzahlcluster";
            this.Lb_Anzahlcluster.Size = new System.Drawing.Size(19, 13);
            this.Lb_Anzahlcluster.TabIndex = 9;
            this.Lb_Anzahlcluster.Text = "5500";
            // 
            // LBWRnumber
            // 
            this.LBWRnumber.AutoSize = true;
            this.LBWRnumber.Location = new System.Drawing.Point(6, 4);
            this.LBWRnumber.Name = "LBWRnumber";
            this.LBWRnumber.Size = new System.Drawing.Size(19, 13);
            this.LBWRnumber.TabIndex = 0;
            this.LBWRnumber.Text = "100";
            // 
            // BiDiInv_HeaderBox
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uGBBidiInvHeader);
            this.Name = "BiDiInv_HeaderBox";
            this.Size = new System.Drawing.Size(609, 20);
            ((System.ComponentModel.ISupportInitialize)(this.uGBBidiInvHeader)).EndInit();
            this.uGBBidiInvHeader.ResumeLayout(false);
            this.uGBBidiInvHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox uGBBidiInvHeader;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox uPBDimensionierungsFaktor;
        private System.Windows.Forms.Label Lb_Anzahlcluster;
        private System.Windows.Forms.Label LBWRnumber;


    }
}
