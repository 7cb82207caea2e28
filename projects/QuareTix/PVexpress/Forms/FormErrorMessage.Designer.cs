using System;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Forms
{
	public partial class FormErrorMessage
	{
        private System.ComponentModel.IContainer components = null;
        private Button BTN_Ok;
        private TextBox LBL_Message;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormErrorMessage));
            this.BTN_Ok = new Button();
            this.LBL_Message = new TextBox();
            this.SuspendLayout();
            // 
            // BTN_Ok
            // 
            resources.ApplyResources(this.BTN_Ok, "BTN_Ok");
            this.BTN_Ok.Name = "BTN_Ok";
            this.BTN_Ok.UseVisualStyleBackColor = true;
            this.BTN_Ok.Click += new EventHandler(this.BTN_Ok_Click);
            // 
            // LBL_Message
            // 
            resources.ApplyResources(this.LBL_Message, "LBL_Message");
            this.LBL_Message.BackColor = System.Drawing.Color.White;
            this.LBL_Message.BorderStyle = BorderStyle.FixedSingle;
            this.LBL_Message.Name = "LBL_Message";
            this.LBL_Message.ReadOnly = true;
            // 
            // FormErrorMessage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LBL_Message);
            this.Controls.Add(this.BTN_Ok);
            this.Name = "FormErrorMessage";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
