namespace QuareTix.Common
{
    partial class Balken_Vier_Zahlen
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
            this.uNE_AbsMax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNE_RelMax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNE_RelMin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNE_AbsMin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_AbsMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_RelMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_RelMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_AbsMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // uNE_AbsMax
            // 
            this.uNE_AbsMax.AlwaysInEditMode = true;
            this.uNE_AbsMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uNE_AbsMax.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.uNE_AbsMax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.uNE_AbsMax.Location = new System.Drawing.Point(356, 4);
            this.uNE_AbsMax.Name = "uNE_AbsMax";
            this.uNE_AbsMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uNE_AbsMax.PromptChar = ' ';
            this.uNE_AbsMax.Size = new System.Drawing.Size(45, 21);
            this.uNE_AbsMax.TabIndex = 26;
            this.uNE_AbsMax.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uNE_AbsMax.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.AllEdits_ValidationError);
            this.uNE_AbsMax.ValueChanged += new System.EventHandler(this.AllEdits_ValueChanged);
            // 
            // uNE_RelMax
            // 
            this.uNE_RelMax.AlwaysInEditMode = true;
            this.uNE_RelMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uNE_RelMax.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uNE_RelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uNE_RelMax.Location = new System.Drawing.Point(206, 4);
            this.uNE_RelMax.Name = "uNE_RelMax";
            this.uNE_RelMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uNE_RelMax.PromptChar = ' ';
            this.uNE_RelMax.Size = new System.Drawing.Size(45, 22);
            this.uNE_RelMax.TabIndex = 25;
            this.uNE_RelMax.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uNE_RelMax.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.AllEdits_ValidationError);
            this.uNE_RelMax.ValueChanged += new System.EventHandler(this.AllEdits_ValueChanged);
            // 
            // uNE_RelMin
            // 
            this.uNE_RelMin.AlwaysInEditMode = true;
            this.uNE_RelMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uNE_RelMin.Location = new System.Drawing.Point(119, 4);
            this.uNE_RelMin.Name = "uNE_RelMin";
            this.uNE_RelMin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uNE_RelMin.PromptChar = ' ';
            this.uNE_RelMin.Size = new System.Drawing.Size(45, 21);
            this.uNE_RelMin.TabIndex = 24;
            this.uNE_RelMin.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.AllEdits_ValidationError);
            this.uNE_RelMin.ValueChanged += new System.EventHandler(this.AllEdits_ValueChanged);
            // 
            // uNE_AbsMin
            // 
            this.uNE_AbsMin.AlwaysInEditMode = true;
            this.uNE_AbsMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uNE_AbsMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uNE_AbsMin.Location = new System.Drawing.Point(29, 4);
            this.uNE_AbsMin.MaxValue = 2147;
            this.uNE_AbsMin.MinValue = -2147;
            this.uNE_AbsMin.Name = "uNE_AbsMin";
            this.uNE_AbsMin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uNE_AbsMin.PromptChar = ' ';
            this.uNE_AbsMin.Size = new System.Drawing.Size(45, 22);
            this.uNE_AbsMin.TabIndex = 23;
            this.uNE_AbsMin.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.AllEdits_ValidationError);
            this.uNE_AbsMin.ValueChanged += new System.EventHandler(this.AllEdits_ValueChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(451, 64);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            // 
            // Balken_Vier_Zahlen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uNE_AbsMax);
            this.Controls.Add(this.uNE_RelMax);
            this.Controls.Add(this.uNE_RelMin);
            this.Controls.Add(this.uNE_AbsMin);
            this.Controls.Add(this.pictureBox2);
            this.Name = "Balken_Vier_Zahlen";
            this.Size = new System.Drawing.Size(451, 64);
            ((System.ComponentModel.ISupportInitialize)(this.uNE_AbsMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_RelMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_RelMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_AbsMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_AbsMax;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_RelMax;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_RelMin;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_AbsMin;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
