/*
 * Shows the registration dialog and passes its button clicks on to the IKSPresenter given to the
 * constructor. The register, later and buy-now buttons call REG, SHD and BuyNow on that presenter.
 * F1 and the title-bar help button both call the OnShowHelp delegate when one is set. The
 * presenter can hide the buy-now button, set the logo, and open or close the dialog through
 * ShowDlg and CloseDlg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.TelriLor;
using System.Data.SqlClient;
using QuareTix.PVexpress.Deklarationen;
using Infragistics.Win.Misc;

namespace QuareTix.Lib.Forms
{
    /// <summary>
    /// Registrierungsformular
    /// </summary>
    public class FormReg : Form , IFormReg
    {
        readonly IKSPresenter IKSPresenter;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraButton ultraButtonReg;
        private UltraButton ultraButtonLater;
        private PictureBox pictureBoxCompany;
        private UltraButton ultraButtonBuyNow;
        
        private Ves_ShowHelp showHelpHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormReg"/> class.
        /// </summary>
        /// <param name="iKSPresenter">The i KS presenter.</param>
        public FormReg(IKSPresenter iKSPresenter)
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the controls it configures must already exist.
            GUIConfigClass.Instance.ConfigureControls(this);
            IKSPresenter = iKSPresenter;
            BringToFront();
        }

        public void HideBuyNowButton()
        {
            // The buy-now button was added to the panel first, so it sits at index 0; each call
            // removes whatever control is then at index 0, so a second call would remove the
            // register button.
            tableLayoutPanel1.Controls.RemoveAt(0);
        }


        public Image CompanyImage
        {
            set 
            {
                pictureBoxCompany.Image = value;
            }
        }
        
        public Ves_ShowHelp OnShowHelp
        {
            get { return showHelpHandler; }
            set { showHelpHandler = value; }
        }

        /// <summary>
        /// Shows the DLG.
        /// </summary>
        public void ShowDlg()
        {
            // ShowDialog is modal, so this call returns only after the dialog is closed.
            ShowDialog();
        }

        /// <summary>
        /// Closes the DLG.
        /// </summary>
        public void CloseDlg()
        {
            Close();
        }

        /// <summary>
        /// Handles the Click event of the ultraButtonLater control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonLater_Click(object sender, EventArgs e)
        {
            IKSPresenter.SHD();
        }

        /// <summary>
        /// Handles the Click event of the ultraButtonReg control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonReg_Click(object sender, EventArgs e)
        {
            IKSPresenter.REG();
        }

        private void FormReg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The delegate may be unset; then help requests do nothing.
            if (OnShowHelp != null)
                OnShowHelp(this);
        }

        private void FormReg_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (OnShowHelp != null)
                OnShowHelp(this);
        }

        private void ultraButtonBuyNow_Click(object sender, EventArgs e)
        {
            // Application.Exit only asks the message loops to end, so BuyNow still runs after it
            // in this handler.
            Application.Exit();
            IKSPresenter.BuyNow();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReg));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ultraButtonBuyNow = new UltraButton();
            this.ultraButtonReg = new UltraButton();
            this.ultraButtonLater = new UltraButton();
            this.pictureBoxCompany = new PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = SystemColors.ButtonHighlight;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraButtonBuyNow, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraButtonReg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraButtonLater, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxCompany, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraButtonBuyNow
            // 
            resources.ApplyResources(this.ultraButtonBuyNow, "ultraButtonBuyNow");
            this.ultraButtonBuyNow.Name = "ultraButtonBuyNow";
            this.ultraButtonBuyNow.Click += new EventHandler(this.ultraButtonBuyNow_Click);
            // 
            // ultraButtonReg
            // 
            resources.ApplyResources(this.ultraButtonReg, "ultraButtonReg");
            this.ultraButtonReg.Name = "ultraButtonReg";
            this.ultraButtonReg.Click += new EventHandler(this.ultraButtonReg_Click);
            // 
            // ultraButtonLater
            // 
            resources.ApplyResources(this.ultraButtonLater, "ultraButtonLater");
            this.ultraButtonLater.Name = "ultraButtonLater";
            this.ultraButtonLater.Click += new EventHandler(this.ultraButtonLater_Click);
            // 
            // pictureBoxCompany
            // 
            resources.ApplyResources(this.pictureBoxCompany, "pictureBoxCompany");
            this.pictureBoxCompany.Cursor = Cursors.Default;
            this.pictureBoxCompany.Image = Images.logo_gardazo_software_registrierung;
            this.pictureBoxCompany.Name = "pictureBoxCompany";
            this.pictureBoxCompany.TabStop = false;
            // 
            // FormReg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReg";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormReg_HelpButtonClicked);
            this.HelpRequested += new HelpEventHandler(this.FormReg_HelpRequested);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).EndInit();
            this.ResumeLayout(false);
        }
    } 
}
