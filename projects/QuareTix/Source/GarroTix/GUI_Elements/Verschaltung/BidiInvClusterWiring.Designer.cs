namespace QuareTix.Source.GarroTix.GUI_Elements.Verschaltung {
    partial class BidiInvClusterWiring {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.X2 = new System.Windows.Forms.PictureBox();
            this.BidiWRNumber = new System.Windows.Forms.Label();
            this.BidiWRType = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BatteryType = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BatteryNumber = new System.Windows.Forms.Label();
            this.InfoBattWR = new System.Windows.Forms.PictureBox();
            this.X1 = new System.Windows.Forms.PictureBox();
            this.InfoBatterie = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Clusteranzahl = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.X2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoBattWR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoBatterie)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.549521F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.111821F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.6F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.16F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.88F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.X2, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.BidiWRNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BidiWRType, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.BatteryType, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.BatteryNumber, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.InfoBattWR, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.X1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.InfoBatterie, 9, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(661, 27);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // X2
            // 
            this.X2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.X2.Image = Images.mal;
            this.X2.Location = new System.Drawing.Point(391, 5);
            this.X2.Name = "X2";
            this.X2.Size = new System.Drawing.Size(18, 16);
            this.X2.TabIndex = 38;
            this.X2.TabStop = false;
            // 
            // BidiWRNumber
            // 
            this.BidiWRNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BidiWRNumber.AutoSize = true;
            this.BidiWRNumber.Location = new System.Drawing.Point(24, 7);
            this.BidiWRNumber.Name = "BidiWRNumber";
            this.BidiWRNumber.Size = new System.Drawing.Size(13, 13);
            this.BidiWRNumber.TabIndex = 0;
            this.BidiWRNumber.Text = "1";
            // 
            // BidiWRType
            // 
            this.BidiWRType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BidiWRType.AutoSize = true;
            this.BidiWRType.Location = new System.Drawing.Point(102, 7);
            this.BidiWRType.Name = "BidiWRType";
            this.BidiWRType.Size = new System.Drawing.Size(65, 13);
            this.BidiWRType.TabIndex = 1;
            this.BidiWRType.Text = "WR-1-Typ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = Images.SI5048_16;
            this.pictureBox1.Location = new System.Drawing.Point(77, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 16);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // BatteryType
            // 
            this.BatteryType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BatteryType.AutoSize = true;
            this.BatteryType.Location = new System.Drawing.Point(447, 7);
            this.BatteryType.Name = "BatteryType";
            this.BatteryType.Size = new System.Drawing.Size(58, 13);
            this.BatteryType.TabIndex = 3;
            this.BatteryType.Text = "BattTyp-1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = Images.batterie_16;
            this.pictureBox2.Location = new System.Drawing.Point(420, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            // 
            // BatteryNumber
            // 
            this.BatteryNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BatteryNumber.AutoSize = true;
            this.BatteryNumber.Location = new System.Drawing.Point(347, 7);
            this.BatteryNumber.Name = "BatteryNumber";
            this.BatteryNumber.Size = new System.Drawing.Size(38, 13);
            this.BatteryNumber.TabIndex = 2;
            this.BatteryNumber.Text = "10P1S";
            // 
            // InfoBattWR
            // 
            this.InfoBattWR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InfoBattWR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.InfoBattWR.Image = Images.meldungen_info;
            this.InfoBattWR.Location = new System.Drawing.Point(258, 4);
            this.InfoBattWR.Name = "InfoBattWR";
            this.InfoBattWR.Size = new System.Drawing.Size(25, 18);
            this.InfoBattWR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.InfoBattWR.TabIndex = 36;
            this.InfoBattWR.TabStop = false;
            this.InfoBattWR.Tag = "";
            this.InfoBattWR.Click += new System.EventHandler(this.InfoBattWR_Click);
            // 
            // X1
            // 
            this.X1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.X1.Image = Images.mal;
            this.X1.Location = new System.Drawing.Point(46, 5);
            this.X1.Name = "X1";
            this.X1.Size = new System.Drawing.Size(18, 16);
            this.X1.TabIndex = 37;
            this.X1.TabStop = false;
            // 
            // InfoBatterie
            // 
            this.InfoBatterie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InfoBatterie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.InfoBatterie.Image = Images.meldungen_info;
            this.InfoBatterie.Location = new System.Drawing.Point(611, 4);
            this.InfoBatterie.Name = "InfoBatterie";
            this.InfoBatterie.Size = new System.Drawing.Size(17, 18);
            this.InfoBatterie.TabIndex = 39;
            this.InfoBatterie.TabStop = false;
            this.InfoBatterie.Click += new System.EventHandler(this.InfoBatterie_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(23, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(673, 45);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Clusteranzahl
            // 
            this.Clusteranzahl.AutoSize = true;
            this.Clusteranzahl.Location = new System.Drawing.Point(702, 26);
            this.Clusteranzahl.Name = "Clusteranzahl";
            this.Clusteranzahl.Size = new System.Drawing.Size(21, 13);
            this.Clusteranzahl.TabIndex = 2;
            this.Clusteranzahl.Text = "Cl0";
            // 
            // BidiInvClusterWiring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Clusteranzahl);
            this.Controls.Add(this.groupBox1);
            this.Name = "BidiInvClusterWiring";
            this.Size = new System.Drawing.Size(789, 45);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.X2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoBattWR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoBatterie)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label BidiWRNumber;
        private System.Windows.Forms.Label BidiWRType;
        private System.Windows.Forms.Label BatteryNumber;
        private System.Windows.Forms.Label BatteryType;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Clusteranzahl;
        private System.Windows.Forms.PictureBox InfoBattWR;
        private System.Windows.Forms.PictureBox X2;
        private System.Windows.Forms.PictureBox X1;
        private System.Windows.Forms.PictureBox InfoBatterie;
    }
}
