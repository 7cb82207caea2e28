using Infragistics.Win.Misc;

namespace QuareTix.Common
{
    partial class ZweierVerschaltungsbox
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZweierVerschaltungsbox));
            this.panel3 = new System.Windows.Forms.Panel();
            this.Lb_Haeufigkeit3 = new System.Windows.Forms.Label();
            this.LB_Haeufigkeit2 = new System.Windows.Forms.Label();
            this.Pb_Info2 = new System.Windows.Forms.PictureBox();
            this.uGB_Verschaltung2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Pb_Info1 = new System.Windows.Forms.PictureBox();
            this.LB_Haeufigkeit = new System.Windows.Forms.Label();
            this.uGB_WR = new Infragistics.Win.Misc.UltraGroupBox();
            this.uGB_Verschaltung1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_WR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Lb_Haeufigkeit3);
            this.panel3.Controls.Add(this.LB_Haeufigkeit2);
            this.panel3.Controls.Add(this.Pb_Info2);
            this.panel3.Controls.Add(this.uGB_Verschaltung2);
            this.panel3.Controls.Add(this.Pb_Info1);
            this.panel3.Controls.Add(this.LB_Haeufigkeit);
            this.panel3.Controls.Add(this.uGB_WR);
            this.panel3.Controls.Add(this.uGB_Verschaltung1);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(798, 83);
            this.panel3.TabIndex = 16;
            // 
            // Lb_Haeufigkeit3
            // 
            this.Lb_Haeufigkeit3.AutoSize = true;
            this.Lb_Haeufigkeit3.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Haeufigkeit3.Location = new System.Drawing.Point(240, 46);
            this.Lb_Haeufigkeit3.Name = "Lb_Haeufigkeit3";
            this.Lb_Haeufigkeit3.Size = new System.Drawing.Size(18, 13);
            this.Lb_Haeufigkeit3.TabIndex = 25;
            this.Lb_Haeufigkeit3.Text = "00";
            // 
            // LB_Haeufigkeit2
            // 
            this.LB_Haeufigkeit2.AutoSize = true;
            this.LB_Haeufigkeit2.Location = new System.Drawing.Point(630, 67);
            this.LB_Haeufigkeit2.Name = "LB_Haeufigkeit2";
            this.LB_Haeufigkeit2.Size = new System.Drawing.Size(18, 13);
            this.LB_Haeufigkeit2.TabIndex = 23;
            this.LB_Haeufigkeit2.Text = "00";
            // 
            // Pb_Info2
            // 
            this.Pb_Info2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pb_Info2.Image = global::QuareTix.Images.meldungen_info;
            this.Pb_Info2.Location = new System.Drawing.Point(654, 50);
            this.Pb_Info2.Name = "Pb_Info2";
            this.Pb_Info2.Size = new System.Drawing.Size(26, 18);
            this.Pb_Info2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pb_Info2.TabIndex = 22;
            this.Pb_Info2.TabStop = false;
            this.Pb_Info2.Tag = "Gelöschte Teilverschattungen";
            // 
            // uGB_Verschaltung2
            // 
            this.uGB_Verschaltung2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_Verschaltung2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.uGB_Verschaltung2.Location = new System.Drawing.Point(280, 42);
            this.uGB_Verschaltung2.Name = "uGB_Verschaltung2";
            this.uGB_Verschaltung2.Size = new System.Drawing.Size(348, 38);
            this.uGB_Verschaltung2.TabIndex = 15;
            // 
            // Pb_Info1
            // 
            this.Pb_Info1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pb_Info1.Image = global::QuareTix.Images.meldungen_info;
            this.Pb_Info1.Location = new System.Drawing.Point(654, 12);
            this.Pb_Info1.Name = "Pb_Info1";
            this.Pb_Info1.Size = new System.Drawing.Size(26, 18);
            this.Pb_Info1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pb_Info1.TabIndex = 21;
            this.Pb_Info1.TabStop = false;
            this.Pb_Info1.Tag = "Gelöschte Teilverschattungen";
            // 
            // LB_Haeufigkeit
            // 
            this.LB_Haeufigkeit.AutoSize = true;
            this.LB_Haeufigkeit.Location = new System.Drawing.Point(630, 28);
            this.LB_Haeufigkeit.Name = "LB_Haeufigkeit";
            this.LB_Haeufigkeit.Size = new System.Drawing.Size(18, 13);
            this.LB_Haeufigkeit.TabIndex = 14;
            this.LB_Haeufigkeit.Text = "00";
            // 
            // uGB_WR
            // 
            this.uGB_WR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_WR.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.uGB_WR.Location = new System.Drawing.Point(30, 16);
            this.uGB_WR.Name = "uGB_WR";
            this.uGB_WR.Size = new System.Drawing.Size(212, 38);
            this.uGB_WR.TabIndex = 12;
            // 
            // uGB_Verschaltung1
            // 
            this.uGB_Verschaltung1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_Verschaltung1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.uGB_Verschaltung1.Location = new System.Drawing.Point(280, 0);
            this.uGB_Verschaltung1.Name = "uGB_Verschaltung1";
            this.uGB_Verschaltung1.Size = new System.Drawing.Size(348, 38);
            this.uGB_Verschaltung1.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(240, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // ZweierVerschaltungsbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "ZweierVerschaltungsbox";
            this.Size = new System.Drawing.Size(798, 83);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_WR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label LB_Haeufigkeit;
        private UltraGroupBox uGB_WR;
        private System.Windows.Forms.PictureBox Pb_Info1;
        private UltraGroupBox uGB_Verschaltung1;
        private System.Windows.Forms.Label LB_Haeufigkeit2;
        private System.Windows.Forms.PictureBox Pb_Info2;
        private UltraGroupBox uGB_Verschaltung2;
        private System.Windows.Forms.Label Lb_Haeufigkeit3;
        private System.Windows.Forms.PictureBox pictureBox1;

    }
}
