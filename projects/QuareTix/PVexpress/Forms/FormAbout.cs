/*
 * An about dialog that builds its controls, applies the shared GUI configuration, then fills three
 * tabs from ConfigManager settings, file version data and KSViewLoader registration entries before
 * it opens on the requested tab. ConfigManager.Instance and GUIConfigClass.Instance are shared
 * singletons that this form only reads from or passes itself to. The KSViewLoader created in the
 * constructor serves both the first fill and the later refresh done by the register button. Links
 * in the address box and clicks on the company picture are passed on to
 * FileFunctions.startInternet.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuareTix.DB;
using QuareTix.Common;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using QuareTix.PVexpress.Deklarationen;
using System.Drawing;
using System.Linq;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// About dialog with three tabs: program info with address and license button, file versions,
    /// and registration entries.
    /// </summary>
    public class FormAbout : Form
    {
        #region fields
        /// <summary>
        /// These values follow the order in which the three tabs are added in InitializeComponent,
        /// so they must be kept in step with it.
        /// </summary>
        public const int ProgrammInfo = 0;
        /// <summary>
        /// Passed to the Tabs indexer through AbouttabIndex, so each value must be a valid position
        /// in Tabs.
        /// </summary>
        public const int SystemInfo = 1;
        public const int Registration = 2;

        /// <summary>
        /// Created in the constructor before SetValues runs, because SetRegistrationValues reads
        /// from it on the first fill and again after each registration.
        /// </summary>
        QuareTix.Common.KSViewLoader KSViewLoader;

        /// <summary>
        /// Backing store for the private iConstraintManager property; the constructor assigns it
        /// through that setter.
        /// </summary>
        private IConstraintManager constraintManager;

        /// <summary>
        /// The tab the dialog opens on.
        /// </summary>
        public enum AbouttabIndex
        {
            /// <summary>
            /// Each enum value equals its constant, so casting to int gives the tab position
            /// directly, for example Register becomes 2 and selects the third tab.
            /// </summary>
            ProgrammInfo = FormAbout.ProgrammInfo,
            SystemInfo = FormAbout.SystemInfo,
            Register = FormAbout.Registration
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The order of steps matters: the controls exist only after InitializeComponent, and
        /// KSViewLoader must exist before SetValues.
        /// </summary>
        public FormAbout(AbouttabIndex tabIndex, IConstraintManager iConstraintManager)
        {
            InitializeComponent();
            // Runs after the controls are created and before any values are written into them.
            GUIConfigClass.Instance.ConfigureControls(this);
            this.iConstraintManager = iConstraintManager;
            KSViewLoader = new QuareTix.Common.KSViewLoader(ConfigManager.Instance.MoLanguageDomain);
            SetValues();
            // The tab is selected last, once every tab's contents are filled.
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[(int)tabIndex];
        }
        #endregion

        #region windows designer variables

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ListView listViewSysInfo;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pictureBoxProgIcon;
        private Label ProgLabel;
        private Label labelCopyright;
        private Button buttonLizenzvertrag;
        private RichTextBox richTextBoxAdressInfo;
        private PictureBox pictureBoxCompany;
        private Panel BottomPanel;
        private Button button1;
        private Button buttonCancel;
        private ListView listViewR;
        private Button buttonRegister;
        private ColumnHeader columnHeader1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;

        #endregion

        #region SetRegistrationValues
        /// <summary>
        /// Shows one tile per entry returned by GetRegInfo, using the Tile view and tile size set
        /// in the designer; if GetRegInfo returns an empty list, the list view is left empty.
        /// </summary>
        private void SetRegistrationValues()
        {
            // The list is cleared first because the designer fills it with two items from
            // resources, and the button handler calls this method again.
            List<string> regInfo = KSViewLoader.GetRegInfo();
            listViewR.Items.Clear();
            foreach (string s in regInfo)
            {
                // Replace removes every "License: " in the entry, not only a leading one.
                ListViewItem lvi = listViewR.Items.Add(s.Replace("License: ", ""));
            }

        }

        #endregion

        #region SetValues
        private void SetValues()
        {
            // Icon is set first because the program picture below is made from it.
            Icon = ConfigManager.Instance.GetApplicationIcon();

            // This is the only call to FillFileList, and SetValues runs once per form from the
            // constructor, so the columns are added just once.
            FillFileList();
            WriteAdress();
            SetRegistrationValues();
            SetProgramLabel();

            // The current year is passed as the first format argument of the RS_Copyright resource
            // string.
            labelCopyright.Text = String.Format(Properties.Resources.RS_Copyright, DateTime.Today.Year);

            // The icon assigned above is turned into a bitmap for the picture box on the program
            // tab.
            pictureBoxProgIcon.Image = Icon.ToBitmap();

            String imagepath = ConfigManager.Instance.GetCompanyImage();
            // If the configured image is missing, the logo set in the designer stays in place.
            if (File.Exists(imagepath))
                pictureBoxCompany.Image = new Bitmap(ConfigManager.Instance.GetCompanyImage());
        }
        #endregion

        #region SetProgramLabel
        private void SetProgramLabel()
        {
            // Also called again from the register button handler, because the release text can
            // change after registration.
            ProgLabel.Text = ConfigManager.Instance.ProgrammUVersionRelease;
        }
        #endregion

        #region Adresse
        /// <summary>
        /// Builds nine lines in all. Each contact line is a resource label followed by ": " and the
        /// configured value; if Phone is "123", the phone line reads RS_Telefon + ": 123".
        /// </summary>
        private void WriteAdress()
        {
            // The empty entry puts a blank line between the postal address and the contact lines.
            string[] lines = { ConfigManager.Instance.Company, ConfigManager.Instance.Address1,
                               ConfigManager.Instance.Address2, ConfigManager.Instance.Address3,
                               "", Properties.Resources.RS_Telefon + ": " + ConfigManager.Instance.Phone,
                               Properties.Resources.RS_Telefax + ": " + ConfigManager.Instance.Fax,
                               Properties.Resources.RS_EMail + ": " + ConfigManager.Instance.Email,
                               Properties.Resources.RS_Internet + ": " + ConfigManager.Instance.Internet};

            // Links in these lines are opened through richTextBoxAdressInfo_LinkClicked.
            richTextBoxAdressInfo.Lines = lines;
        }
        #endregion


        #region FillFileList
        /// <summary>
        /// Fills the version tab with two columns in Details view, file name and file version, one
        /// row per file.
        /// </summary>
        private void FillFileList()
        {
            // Initialisierung der Ansicht  .
            listViewSysInfo.View = System.Windows.Forms.View.Details;
            // Columns are added on every call, so this method must run only once per form.
            listViewSysInfo.Columns.Add(Properties.Resources.RS_Datei, 100, HorizontalAlignment.Left);
            listViewSysInfo.Columns.Add(Properties.Resources.RS_Version, 50, HorizontalAlignment.Left);


            // The executable always comes first; the library rows follow in the order the file
            // system returns them.
            ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Text = FileFunctions.GetExeName();
            // The version is read from the executable's own file; FileVersion holds whatever
            // version resource that file carries.
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(item.Text);
            item.SubItems.Add(info.FileVersion);
            listViewSysInfo.Items.Add(item);

            // GetFiles searches only the top level of the executable folder and returns full
            // paths, so the Contains filter below runs on the whole path.
            string[] entriesD = Directory.GetFiles(ConfigManager.Instance.GetExeFolder()
                           , "VESLicense_*.dll");
            // The file pattern matches without regard to case, but Contains does not, so
            // "VESLicense_f.dll" is listed and "VESLicense_F.dll" is skipped.
            var dllfiles = from n in entriesD
                           where n.Contains("VESLicense_f")
                           select n;

            foreach (var fname in dllfiles)
            {
                item = new System.Windows.Forms.ListViewItem();
                info = FileVersionInfo.GetVersionInfo(fname);
                FileInfo fi = new FileInfo(fname);
                // Because GetFiles returns full paths, FileInfo.Name is used to show the file name
                // without its folder.
                item.Text = fi.Name;
                item.SubItems.Add(info.FileVersion);
                listViewSysInfo.Items.Add(item);
            }

            // Unlike the license libraries, every file matching this pattern is listed, with no
            // further filter.
            entriesD = Directory.GetFiles(ConfigManager.Instance.GetExeFolder() + "\\"
               , "Autmapper*.dll");

            foreach (var fname in entriesD)
            {
                item = new System.Windows.Forms.ListViewItem();
                info = FileVersionInfo.GetVersionInfo(fname);
                FileInfo fi = new FileInfo(fname);
                item.Text = fi.Name;
                item.SubItems.Add(info.FileVersion);
                listViewSysInfo.Items.Add(item);
            }

            // The widths of 100 and 50 are only starting values; this fits them to the final
            // contents.
            listViewSysInfo.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }
        #endregion


        #region Control Events
        private void buttonLizenzvertrag_Click(object sender, System.EventArgs e)
        {
            // Process.Start opens the license file with the program associated with its file type.
            Process.Start(ConfigManager.Instance.GetLizenzfile());
        }

        /// <summary>
        /// The RichTextBox passes the text of the clicked link, and that text is handed on
        /// unchanged.
        /// </summary>
        private void richTextBoxAdressInfo_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            FileFunctions.startInternet(e.LinkText);
        }

        /// <summary>
        /// Opens the same Internet address that the last line of the address box shows.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            FileFunctions.startInternet(ConfigManager.Instance.Internet);
        }

        /// <summary>
        /// Handler for the register button on the registration tab.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // After registering, the registration list and the version label are both rebuilt,
            // because either one can change.
            KSViewLoader.Reg();
            SetRegistrationValues();
            SetProgramLabel();
        }
        #endregion

        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true; base.Dispose is
            // called in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxProgIcon = new System.Windows.Forms.PictureBox();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.ProgLabel = new System.Windows.Forms.Label();
            this.richTextBoxAdressInfo = new System.Windows.Forms.RichTextBox();
            this.pictureBoxCompany = new System.Windows.Forms.PictureBox();
            this.buttonLizenzvertrag = new System.Windows.Forms.Button();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewSysInfo = new System.Windows.Forms.ListView();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.listViewR = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonRegister = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraTabPageControl1
            //
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            //
            // tableLayoutPanel2
            //
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxProgIcon, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelCopyright, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.ProgLabel, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.richTextBoxAdressInfo, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxCompany, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.buttonLizenzvertrag, 3, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            //
            // pictureBoxProgIcon
            //
            resources.ApplyResources(this.pictureBoxProgIcon, "pictureBoxProgIcon");
            this.pictureBoxProgIcon.Name = "pictureBoxProgIcon";
            this.pictureBoxProgIcon.TabStop = false;
            //
            // labelCopyright
            //
            resources.ApplyResources(this.labelCopyright, "labelCopyright");
            this.tableLayoutPanel2.SetColumnSpan(this.labelCopyright, 3);
            this.labelCopyright.Name = "labelCopyright";
            //
            // ProgLabel
            //
            resources.ApplyResources(this.ProgLabel, "ProgLabel");
            this.tableLayoutPanel2.SetColumnSpan(this.ProgLabel, 2);
            this.ProgLabel.Name = "ProgLabel";
            //
            // richTextBoxAdressInfo
            //
            resources.ApplyResources(this.richTextBoxAdressInfo, "richTextBoxAdressInfo");
            this.richTextBoxAdressInfo.BackColor = System.Drawing.Color.White;
            this.richTextBoxAdressInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel2.SetColumnSpan(this.richTextBoxAdressInfo, 3);
            this.richTextBoxAdressInfo.Name = "richTextBoxAdressInfo";
            this.richTextBoxAdressInfo.ReadOnly = true;
            this.richTextBoxAdressInfo.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxAdressInfo_LinkClicked);
            //
            // pictureBoxCompany
            //
            this.tableLayoutPanel2.SetColumnSpan(this.pictureBoxCompany, 2);
            this.pictureBoxCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxCompany.Image = Images.logo_gardazo_software_300dpi_54mm_breit;
            resources.ApplyResources(this.pictureBoxCompany, "pictureBoxCompany");
            this.pictureBoxCompany.Name = "pictureBoxCompany";
            this.pictureBoxCompany.TabStop = false;
            this.pictureBoxCompany.Click += new System.EventHandler(this.pictureBox1_Click);
            //
            // buttonLizenzvertrag
            //
            resources.ApplyResources(this.buttonLizenzvertrag, "buttonLizenzvertrag");
            this.buttonLizenzvertrag.Name = "buttonLizenzvertrag";
            this.buttonLizenzvertrag.UseVisualStyleBackColor = true;
            this.buttonLizenzvertrag.Click += new System.EventHandler(this.buttonLizenzvertrag_Click);
            //
            // ultraTabPageControl2
            //
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel3);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            //
            // tableLayoutPanel3
            //
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.listViewSysInfo, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            //
            // listViewSysInfo
            //
            resources.ApplyResources(this.listViewSysInfo, "listViewSysInfo");
            this.listViewSysInfo.Name = "listViewSysInfo";
            this.tableLayoutPanel3.SetRowSpan(this.listViewSysInfo, 2);
            this.listViewSysInfo.UseCompatibleStateImageBehavior = false;
            //
            // ultraTabPageControl3
            //
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Controls.Add(this.tableLayoutPanel4);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            //
            // tableLayoutPanel4
            //
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.listViewR, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.buttonRegister, 1, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            //
            // listViewR
            //
            this.listViewR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            resources.ApplyResources(this.listViewR, "listViewR");
            this.listViewR.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewR.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewR.Items1")))});
            this.listViewR.Name = "listViewR";
            this.listViewR.TileSize = new System.Drawing.Size(470, 38);
            this.listViewR.UseCompatibleStateImageBehavior = false;
            this.listViewR.View = System.Windows.Forms.View.Tile;
            //
            // buttonRegister
            //
            resources.ApplyResources(this.buttonRegister, "buttonRegister");
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.button2_Click);
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraTabControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // ultraTabControl1
            //
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "UltraTab1");
            ultraTab1.ForceApplyResources = "";
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "UltraTab2");
            ultraTab2.ForceApplyResources = "";
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "UltraTab3");
            ultraTab3.ForceApplyResources = "";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            //
            // ultraTabSharedControlsPage1
            //
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            //
            // BottomPanel
            //
            this.BottomPanel.Controls.Add(this.button1);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            //
            // button1
            //
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // FormAbout
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Private wrapper that reads and writes constraintManager directly, with no checks.
        /// </summary>
        private IConstraintManager iConstraintManager
        {
            get
            {
                return constraintManager;
            }
            set
            {
                constraintManager = value;
            }
        }
    }
}
