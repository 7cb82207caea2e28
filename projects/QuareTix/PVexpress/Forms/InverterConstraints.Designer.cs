using System.Windows.Forms;

namespace QuareTix.PVexpress.Forms
{
	public partial class InverterConstraints
	{
        private System.ComponentModel.IContainer components = null;
        private PictureBox Pb_DimBalken;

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
            this.Pb_DimBalken = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_DimBalken)).BeginInit();
            this.SuspendLayout();
            // 
            // Pb_DimBalken
            // 
            this.Pb_DimBalken.Dock = DockStyle.Fill;
            this.Pb_DimBalken.ImeMode = ImeMode.NoControl;
            this.Pb_DimBalken.Location = new System.Drawing.Point(0, 0);
            this.Pb_DimBalken.Name = "Pb_DimBalken";
            this.Pb_DimBalken.Size = new System.Drawing.Size(468, 69);
            this.Pb_DimBalken.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Pb_DimBalken.TabIndex = 7;
            this.Pb_DimBalken.TabStop = false;
            // 
            // InverterConstraints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Pb_DimBalken);
            this.Name = "InverterConstraints";
            this.Size = new System.Drawing.Size(468, 69);
            ((System.ComponentModel.ISupportInitialize)(this.Pb_DimBalken)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
