/*
 * Builds the welcome page. After the base class adds its header, the constructor fills the labels
 * from ConfigManager and the resources, hides the register link for a registered copy, and shows
 * the web-shop link only if the presenter allows it. It also adds one link per recent project to
 * the group box. Clicks go either to MainPresenter (open a project, check for updates, register)
 * or straight to a browser, mail client, help page or manual. On load, the panel takes its
 * background image from a configured file if that file exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using QuareTix.WorkflowManager;
using QuareTix.TelriLor;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Common;

namespace QuareTix.PVexpress.MainPages
{
    public partial class ucWelcomePicture : ucBase
    {
        /// <summary>
        /// Shared by the constructor and the project, update and register handlers.
        /// </summary>
        private MainPresenter Presenter;
        
        public ucWelcomePicture(string anIdentifier, IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {
            // Runs after the base constructor, so the header panel is already in Controls and the
            // base Load handler is subscribed before this page's own.
            InitializeComponent();
            
            Presenter = new MainPresenter();

            ProgLabel_Programname.Text = ConfigManager.Instance.GetApplicationNameLong();
            lbl_Text.Text = Properties.Resources.RS_WilkommensText;
                     
            SmallLabel_Firma.Text = ConfigManager.Instance.Company + ", "
                                    + ConfigManager.Instance.Address1 + ", "
                                    + ConfigManager.Instance.Address2 + ", "
                                    + ConfigManager.Instance.Address3 + ", "
                                    + Properties.Resources.RS_Telefon + ": "
                                    + ConfigManager.Instance.Phone + ", "
                                    + Properties.Resources.RS_Telefax + ": "
                                    + ConfigManager.Instance.Fax;

            SmallLabel_Mail.Text = Properties.Resources.RS_EMail;
            SmallLinkLabel_Mail.Text = ConfigManager.Instance.Email;

            SmallLabel_Web.Text = Properties.Resources.RS_Internet;
            SmallLinkLabel_Web.Text = ConfigManager.Instance.Internet;

            // Checks registration only while the resources leave the link visible; a registered
            // copy then hides it.
            if (lL_Register.Visible)
            {
              KSModel mKS = new KSModel(ConfigManager.Instance.MoLanguageDomain);
              if (mKS.IsRegistered)
              {
                  lL_Register.Visible = false;
              }
            }

            lL_PVProdukte.Visible = Presenter.WebShopVisible;

            // ** set links to recent projects
            int yy = 0;
            // Links stack 25 px apart from y = 26, so the third project lands at 26 + 2 × 25 = 76;
            // the tag keeps the full path for OpenEvent, while the text shows only the name
            // without extension.
            foreach (string myFile in IniObj.Instance.RecentProjects)
            {
                string myFileName = Path.GetFileNameWithoutExtension(myFile);

                LinkLabel newLink = new LinkLabel();
                newLink.Text = myFileName;
                newLink.Tag = myFile;
                newLink.Click += new EventHandler(OpenEvent);

                newLink.Location = new System.Drawing.Point(15, 26 + yy);

                System.Windows.Forms.ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(newLink, myFile);

                // Leaves a 15 px margin on each side of the group box.
                newLink.Size = new System.Drawing.Size(groupBoxProjects.Size.Width - 30, newLink.Size.Height);

                groupBoxProjects.Controls.Add(newLink);

                yy += 25;
            }
            // Runs after the recent-project links exist so they are configured too; the group box
            // colour is set afterwards so that value is the one that stays.
            GUIConfigClass.Instance.ConfigureControls(this);
            groupBoxProjects.ForeColor = ConfigManager.Instance.DarkBlue;
        }

        private void ucWelcomePicture_Load(object sender, EventArgs e)
        {
            string strHausDir = ConfigManager.Instance.GetWelcomeHouseImage();
            // When the file is missing, the background image is left unchanged.
            if (File.Exists(strHausDir))
                panelWelcome.BackgroundImage = new Bitmap(strHausDir);
        }

        private void OpenEvent(object sender, EventArgs e)
        {
            Presenter.OpenFixProject((sender as LinkLabel).Tag.ToString());
        }

        private void lL_Handbuch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(ConfigManager.Instance.GetHandbuch());
        }

        private void lL_Update_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Presenter.TestForUpdate();
        }

        private void lL_PVProdukte_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // The config supplies a resource name, and the URL is read for the resources' current
            // culture.
            string myUrl = Properties.Resources.ResourceManager.GetString(ConfigManager.Instance.RS_InternettPVPage,
                                                  Properties.Resources.Culture);

            QuareTix.Common.FileFunctions.startInternet(myUrl);
        }

        private void lL_GetStarted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.Einleitung);
        }

        private void SmallLinkLabel_Web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileFunctions.startInternet(ConfigManager.Instance.Internet);
        }

        private void SmallLinkLabel_Mail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure to start the mail handler is swallowed, so the click has no effect.
                Process.Start("mailto:" + ConfigManager.Instance.Email);
            }
            catch 
            { 
            }
        }

        private void lL_Register_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Presenter.Register();
            // hide the link if registration was successful
            KSModel mKS = new KSModel(ConfigManager.Instance.MoLanguageDomain);
            // A fresh KSModel rereads the state after Register, so a cancelled or failed
            // registration keeps the link visible.
            if (mKS.IsRegistered)
            {
                lL_Register.Visible = false;
            }

        }
    }


}
