using System;
using System.Windows.Forms;

using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
	public partial class FormError
	{
        private System.ComponentModel.IContainer components = null;
        private Button BTN_NoSend;
        private Label LBL_Sorry;
        private Label LBL_EMail;
        private Button BTN_Send;
        private LinkLabel LLBL_Here;
        private Label LBL_Confidential;
        private PictureBox ErrorPictureBox;
        private Label label6;
        private CheckBox CBX_IncludeProjectFile;
        private TextBox TXTBox_EMail;
        private TextBox tB_ExceptionText;
        private TextBox tB_Description;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormError));
            this.BTN_NoSend = new Button();
            this.LBL_Sorry = new Label();
            this.LBL_EMail = new Label();
            this.BTN_Send = new Button();
            this.LLBL_Here = new LinkLabel();
            this.LBL_Confidential = new Label();
            this.label6 = new Label();
            this.ErrorPictureBox = new PictureBox();
            this.CBX_IncludeProjectFile = new CheckBox();
            this.TXTBox_EMail = new TextBox();
            this.tB_ExceptionText = new TextBox();
            this.tB_Description = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_NoSend
            // 
            resources.ApplyResources(this.BTN_NoSend, "BTN_NoSend");
            this.BTN_NoSend.Name = "BTN_NoSend";
            this.BTN_NoSend.UseVisualStyleBackColor = true;
            this.BTN_NoSend.Click += new EventHandler(this.BTN_NoSend_Click);
            // 
            // LBL_Sorry
            // 
            resources.ApplyResources(this.LBL_Sorry, "LBL_Sorry");
            this.LBL_Sorry.BackColor = System.Drawing.Color.White;
            this.LBL_Sorry.Name = "LBL_Sorry";
            // 
            // LBL_EMail
            // 
            resources.ApplyResources(this.LBL_EMail, "LBL_EMail");
            this.LBL_EMail.Name = "LBL_EMail";
            // 
            // BTN_Send
            // 
            resources.ApplyResources(this.BTN_Send, "BTN_Send");
            this.BTN_Send.Name = "BTN_Send";
            this.BTN_Send.UseVisualStyleBackColor = true;
            this.BTN_Send.Click += new EventHandler(this.BTN_Send_Click);
            // 
            // LLBL_Here
            // 
            resources.ApplyResources(this.LLBL_Here, "LLBL_Here");
            this.LLBL_Here.Name = "LLBL_Here";
            this.LLBL_Here.TabStop = true;
            this.LLBL_Here.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LLBL_Here_LinkClicked);
            // 
            // LBL_Confidential
            // 
            resources.ApplyResources(this.LBL_Confidential, "LBL_Confidential");
            this.LBL_Confidential.Name = "LBL_Confidential";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Name = "label6";
            // 
            // ErrorPictureBox
            // 
            resources.ApplyResources(this.ErrorPictureBox, "ErrorPictureBox");
            this.ErrorPictureBox.BackColor = System.Drawing.Color.White;
            this.ErrorPictureBox.Image = Images.error_32x32;
            this.ErrorPictureBox.Name = "ErrorPictureBox";
            this.ErrorPictureBox.TabStop = false;
            // 
            // CBX_IncludeProjectFile
            // 
            resources.ApplyResources(this.CBX_IncludeProjectFile, "CBX_IncludeProjectFile");
            this.CBX_IncludeProjectFile.Name = "CBX_IncludeProjectFile";
            this.CBX_IncludeProjectFile.UseVisualStyleBackColor = true;
            // 
            // TXTBox_EMail
            // 
            resources.ApplyResources(this.TXTBox_EMail, "TXTBox_EMail");
            this.TXTBox_EMail.Name = "TXTBox_EMail";
            // 
            // tB_ExceptionText
            // 
            resources.ApplyResources(this.tB_ExceptionText, "tB_ExceptionText");
            this.tB_ExceptionText.Name = "tB_ExceptionText";
            this.tB_ExceptionText.ReadOnly = true;
            // 
            // tB_Description
            // 
            resources.ApplyResources(this.tB_Description, "tB_Description");
            this.tB_Description.Name = "tB_Description";
            this.tB_Description.Enter += new EventHandler(this.tB_Description_Enter);
            // 
            // FormError
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tB_Description);
            this.Controls.Add(this.tB_ExceptionText);
            this.Controls.Add(this.TXTBox_EMail);
            this.Controls.Add(this.CBX_IncludeProjectFile);
            this.Controls.Add(this.LBL_Confidential);
            this.Controls.Add(this.LLBL_Here);
            this.Controls.Add(this.BTN_Send);
            this.Controls.Add(this.LBL_EMail);
            this.Controls.Add(this.LBL_Sorry);
            this.Controls.Add(this.BTN_NoSend);
            this.Controls.Add(this.ErrorPictureBox);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormError";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.ErrorPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
