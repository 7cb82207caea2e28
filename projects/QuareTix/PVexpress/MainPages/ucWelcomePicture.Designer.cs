namespace QuareTix.PVexpress.MainPages
{
    partial class ucWelcomePicture
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWelcomePicture));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelWelcome = new System.Windows.Forms.Panel();
            this.groupBoxProjects = new System.Windows.Forms.GroupBox();
            this.ProgLabel_Programname = new System.Windows.Forms.Label();
            this.lbl_Text = new System.Windows.Forms.Label();
            this.lL_GetStarted = new System.Windows.Forms.LinkLabel();
            this.lL_Handbuch = new System.Windows.Forms.LinkLabel();
            this.lL_Update = new System.Windows.Forms.LinkLabel();
            this.lL_PVProdukte = new System.Windows.Forms.LinkLabel();
            this.lL_Register = new System.Windows.Forms.LinkLabel();
            this.SmallLabel_Firma = new System.Windows.Forms.Label();
            this.SmallLabel_Mail = new System.Windows.Forms.Label();
            this.SmallLinkLabel_Mail = new System.Windows.Forms.LinkLabel();
            this.SmallLabel_Web = new System.Windows.Forms.Label();
            this.SmallLinkLabel_Web = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelWelcome.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panelWelcome, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelWelcome
            // 
            resources.ApplyResources(this.panelWelcome, "panelWelcome");
            this.panelWelcome.Controls.Add(this.groupBoxProjects);
            this.panelWelcome.Controls.Add(this.ProgLabel_Programname);
            this.panelWelcome.Controls.Add(this.lbl_Text);
            this.panelWelcome.Controls.Add(this.lL_GetStarted);
            this.panelWelcome.Controls.Add(this.lL_Handbuch);
            this.panelWelcome.Controls.Add(this.lL_Update);
            this.panelWelcome.Controls.Add(this.lL_PVProdukte);
            this.panelWelcome.Controls.Add(this.lL_Register);
            this.panelWelcome.Controls.Add(this.SmallLabel_Firma);
            this.panelWelcome.Controls.Add(this.SmallLabel_Mail);
            this.panelWelcome.Controls.Add(this.SmallLinkLabel_Mail);
            this.panelWelcome.Controls.Add(this.SmallLabel_Web);
            this.panelWelcome.Controls.Add(this.SmallLinkLabel_Web);
            this.panelWelcome.Name = "panelWelcome";
            // 
            // groupBoxProjects
            // 
            resources.ApplyResources(this.groupBoxProjects, "groupBoxProjects");
            this.groupBoxProjects.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxProjects.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBoxProjects.Name = "groupBoxProjects";
            this.groupBoxProjects.TabStop = false;
            // 
            // ProgLabel_Programname
            // 
            resources.ApplyResources(this.ProgLabel_Programname, "ProgLabel_Programname");
            this.ProgLabel_Programname.BackColor = System.Drawing.Color.Transparent;
            this.ProgLabel_Programname.Name = "ProgLabel_Programname";
            // 
            // lbl_Text
            // 
            resources.ApplyResources(this.lbl_Text, "lbl_Text");
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.MaximumSize = new System.Drawing.Size(480, 110);
            this.lbl_Text.MinimumSize = new System.Drawing.Size(480, 100);
            this.lbl_Text.Name = "lbl_Text";
            // 
            // lL_GetStarted
            // 
            resources.ApplyResources(this.lL_GetStarted, "lL_GetStarted");
            this.lL_GetStarted.BackColor = System.Drawing.Color.Transparent;
            this.lL_GetStarted.Name = "lL_GetStarted";
            this.lL_GetStarted.TabStop = true;
            this.lL_GetStarted.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lL_GetStarted_LinkClicked);
            // 
            // lL_Handbuch
            // 
            resources.ApplyResources(this.lL_Handbuch, "lL_Handbuch");
            this.lL_Handbuch.BackColor = System.Drawing.Color.Transparent;
            this.lL_Handbuch.Name = "lL_Handbuch";
            this.lL_Handbuch.TabStop = true;
            this.lL_Handbuch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lL_Handbuch_LinkClicked);
            // 
            // lL_Update
            // 
            resources.ApplyResources(this.lL_Update, "lL_Update");
            this.lL_Update.BackColor = System.Drawing.Color.Transparent;
            this.lL_Update.Name = "lL_Update";
            this.lL_Update.TabStop = true;
            this.lL_Update.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lL_Update_LinkClicked);
            // 
            // lL_PVProdukte
            // 
            resources.ApplyResources(this.lL_PVProdukte, "lL_PVProdukte");
            this.lL_PVProdukte.BackColor = System.Drawing.Color.Transparent;
            this.lL_PVProdukte.Name = "lL_PVProdukte";
            this.lL_PVProdukte.TabStop = true;
            this.lL_PVProdukte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lL_PVProdukte_LinkClicked);
            // 
            // lL_Register
            // 
            resources.ApplyResources(this.lL_Register, "lL_Register");
            this.lL_Register.BackColor = System.Drawing.Color.Transparent;
            this.lL_Register.Name = "lL_Register";
            this.lL_Register.TabStop = true;
            this.lL_Register.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lL_Register_LinkClicked);
            // 
            // SmallLabel_Firma
            // 
            resources.ApplyResources(this.SmallLabel_Firma, "SmallLabel_Firma");
            this.SmallLabel_Firma.BackColor = System.Drawing.Color.Transparent;
            this.SmallLabel_Firma.Name = "SmallLabel_Firma";
            // 
            // SmallLabel_Mail
            // 
            resources.ApplyResources(this.SmallLabel_Mail, "SmallLabel_Mail");
            this.SmallLabel_Mail.BackColor = System.Drawing.Color.Transparent;
            this.SmallLabel_Mail.Name = "SmallLabel_Mail";
            // 
            // SmallLinkLabel_Mail
            // 
            resources.ApplyResources(this.SmallLinkLabel_Mail, "SmallLinkLabel_Mail");
            this.SmallLinkLabel_Mail.BackColor = System.Drawing.Color.Transparent;
            this.SmallLinkLabel_Mail.Name = "SmallLinkLabel_Mail";
            this.SmallLinkLabel_Mail.TabStop = true;
            this.SmallLinkLabel_Mail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SmallLinkLabel_Mail_LinkClicked);
            // 
            // SmallLabel_Web
            // 
            resources.ApplyResources(this.SmallLabel_Web, "SmallLabel_Web");
            this.SmallLabel_Web.BackColor = System.Drawing.Color.Transparent;
            this.SmallLabel_Web.Name = "SmallLabel_Web";
            // 
            // SmallLinkLabel_Web
            // 
            resources.ApplyResources(this.SmallLinkLabel_Web, "SmallLinkLabel_Web");
            this.SmallLinkLabel_Web.BackColor = System.Drawing.Color.Transparent;
            this.SmallLinkLabel_Web.Name = "SmallLinkLabel_Web";
            this.SmallLinkLabel_Web.TabStop = true;
            this.SmallLinkLabel_Web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SmallLinkLabel_Web_LinkClicked);
            // 
            // ucWelcomePicture
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucWelcomePicture";
            this.Tag = "ucWelcomePicture";
            this.Load += new System.EventHandler(this.ucWelcomePicture_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelWelcome.ResumeLayout(false);
            this.panelWelcome.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelWelcome;
        private System.Windows.Forms.GroupBox groupBoxProjects;
        private System.Windows.Forms.Label ProgLabel_Programname;
        private System.Windows.Forms.Label lbl_Text;
        private System.Windows.Forms.LinkLabel lL_GetStarted;
        private System.Windows.Forms.LinkLabel lL_Handbuch;
        private System.Windows.Forms.LinkLabel lL_Update;
        private System.Windows.Forms.LinkLabel lL_PVProdukte;
        private System.Windows.Forms.LinkLabel lL_Register;
        private System.Windows.Forms.Label SmallLabel_Firma;
        private System.Windows.Forms.Label SmallLabel_Mail;
        private System.Windows.Forms.LinkLabel SmallLinkLabel_Mail;
        private System.Windows.Forms.Label SmallLabel_Web;
        private System.Windows.Forms.LinkLabel SmallLinkLabel_Web;
    }
}
