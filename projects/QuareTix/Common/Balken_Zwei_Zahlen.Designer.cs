namespace QuareTix.Common
{
    partial class Balken_Zwei_Zahlen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uNE_AbsMax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNE_RelMax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_AbsMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_RelMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
			// 
            // uNE_AbsMax
			// 
            this.uNE_AbsMax.AlwaysInEditMode = true;
            this.uNE_AbsMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uNE_AbsMax.Location = new System.Drawing.Point(88, 4);
            this.uNE_AbsMax.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uNE_AbsMax.MaxValue = ((object)(200));
            this.uNE_AbsMax.MinValue = ((object)(0));
            this.uNE_AbsMax.Name = "uNE_AbsMax";
            this.uNE_AbsMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNE_AbsMax.PromptChar = ' ';
            this.uNE_AbsMax.Size = new System.Drawing.Size(45, 21);
            this.uNE_AbsMax.TabIndex = 26;
            this.uNE_AbsMax.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.AllEdits_ValidationError);
            this.uNE_AbsMax.ValueChanged += new System.EventHandler(this.AllEdits_ValueChanged);
			// 
            // uNE_RelMax
			// 
            this.uNE_RelMax.AlwaysInEditMode = true;
            this.uNE_RelMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uNE_RelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uNE_RelMax.Location = new System.Drawing.Point(20, 4);
            this.uNE_RelMax.MaxValue = ((object)(1000));
            this.uNE_RelMax.MinValue = ((object)(0));
            this.uNE_RelMax.Name = "uNE_RelMax";
            this.uNE_RelMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNE_RelMax.PromptChar = ' ';
            this.uNE_RelMax.Size = new System.Drawing.Size(45, 22);
            this.uNE_RelMax.TabIndex = 25;
            this.uNE_RelMax.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.AllEdits_ValidationError);
            this.uNE_RelMax.ValueChanged += new System.EventHandler(this.AllEdits_ValueChanged);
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
            // Balken_Zwei_Zahlen
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uNE_AbsMax);
            this.Controls.Add(this.uNE_RelMax);
            this.Controls.Add(this.pictureBox2);
            this.Name = "Balken_Zwei_Zahlen";
            this.Size = new System.Drawing.Size(451, 64);
            ((System.ComponentModel.ISupportInitialize)(this.uNE_AbsMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_RelMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_AbsMax;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE_RelMax;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
