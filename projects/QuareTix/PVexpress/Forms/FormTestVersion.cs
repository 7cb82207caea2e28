/*
 * Shows a caller-supplied text above a caller-supplied image in a window that closes when its one
 * button is clicked.
 */
using System;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Forms
{
    public class FormTestVersion : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel Label;
        private PictureBox pictureBox1;
        private Button button1;

        public FormTestVersion(string Text, System.Drawing.Image Image)
        {
            // This runs first because it creates the label and picture box assigned below.
            InitializeComponent();
            Label.Text = Text;
            pictureBox1.Image = Image;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture box and the form both auto-size, so a large image can make the form grow.
        /// </summary>
        private void InitializeComponent()
        {
            Label = new Infragistics.Win.Misc.UltraLabel();
            button1 = new Button();
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // Label
            // 
            Label.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label.Location = new System.Drawing.Point(13, 13);
            Label.Name = "";
            Label.Size = new System.Drawing.Size(520, 85);
            Label.TabIndex = 1;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(447, 535);
            button1.Name = "";
            button1.Size = new System.Drawing.Size(87, 25);
            button1.TabIndex = 3;
            button1.Text = "";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(13, 104);
            pictureBox1.Name = "";
            pictureBox1.Size = new System.Drawing.Size(521, 425);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // FormTestVersion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(545, 572);
            Controls.Add(button1);
            Controls.Add(pictureBox1);
            Controls.Add(Label);
            Name = "";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
