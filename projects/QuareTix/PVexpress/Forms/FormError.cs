/*
 * Shows an error dialog that lets the user choose whether an error report is sent, with an
 * optional e-mail address, a free-text description and a flag for including the project file. The
 * ExceptionText and ExceptionReport setters fill the dialog. The Send, IncludeProject, EMail and
 * ExtraText getters read back what the user entered. The description box starts with a resource
 * prompt, and ExtraText reports null while that prompt is still unchanged. The link label opens a
 * FormErrorMessage showing the stored ExceptionReport.
 */
using System;
using System.Windows.Forms;

using QuareTix.PVexpress.Deklarationen;
using QuareTix.Common;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
	public partial class FormError : Form
	{
        #region private Felder

        /// <summary>
        /// Becomes true only in BTN_Send_Click, so closing through BTN_NoSend or the window's close
        /// box leaves Send false.
        /// </summary>
        private bool send = false;
        /// <summary>
        /// Stays null until EMail is read while the text box is non-empty; after that it keeps the
        /// last non-empty value even if the box is cleared later.
        /// </summary>
        private string eMail = null;
        private string exceptionReport;
       
        #endregion

        #region Konstruktoren

		public FormError()
		{
            InitializeComponent( );
            // Runs after InitializeComponent because the controls it configures only exist once
            // that call has created them.
            GUIConfigClass.Instance.ConfigureControls( this );

            this.Text = ConfigManager.Instance.GetApplicationNameLong();
            this.ShowIcon = true;
            // ExtraText compares the description against this same resource string to tell an
            // untouched prompt from real user input.
            tB_Description.Text = Properties.Resources.RS_WieFehlerKam;
            this.BTN_NoSend.Focus();
        }

        #region Properties

        /// <summary>
        /// Liefert true wenn der Exceptiontext gesendet werden soll, ansonsten false
        /// </summary>
        public bool Send
        {
            get { return send; }
        }

        /// <summary>
        /// Liefert true wenn das Projekt inkludiert werden soll, ansonsten false
        /// </summary>
        public bool IncludeProject
        {
            get { return this.CBX_IncludeProjectFile.Checked; }
        }

        /// <summary>
        /// Liefert die EMail Adresse des Users, falsl diese angegeben wurde
        /// </summary>
        public string EMail
        {
            get
            {
                // Example: if the box holds "a@b" on one read and "" on a later read, both reads
                // return "a@b", because the empty text does not overwrite the field.
                if (this.TXTBox_EMail.Text != "")
                    this.eMail = this.TXTBox_EMail.Text;
                return this.eMail;
            }
        }


        public string ExceptionText
        {
            get
            {
                return this.tB_ExceptionText.Text;
            }
            set
            {
                // The getter returns the prefixed text, so reading ExceptionText after setting "x"
                // gives the RS_Fehler text followed by ": x", not "x".
                this.tB_ExceptionText.Text = Properties.Resources.RS_Fehler + ": " + value;
            }
        }

        public string ExtraText
        {
            get
            {
                string tText;
                // Only an exact match with the prompt counts as unchanged; any edit, including
                // clearing the box to "", is returned as the description.
                if (this.tB_Description.Text != Properties.Resources.RS_WieFehlerKam)
                {
                    tText = this.tB_Description.Text;
                }
                else
                {
                    tText = null;
                }
                return tText;
            }
        }

        /// <summary>
        /// "set" setzt StackTrace
        /// "get" liefert den StackTrace
        /// </summary>
        public string ExceptionReport
        {
            get
            {
                return this.exceptionReport;
            }
            set
            {
                this.exceptionReport = value;
            }
        }

        #endregion

        #endregion

        #region Eventhandler

        private void LLBL_Here_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the stored report in a modal dialog, titled with this form's caption plus the
            // error resource; the report is null if ExceptionReport was never set.
            FormErrorMessage EMessage = new FormErrorMessage(ExceptionReport, this.Text + " - " + Properties.Resources.RS_Fehler);
            EMessage.ShowDialog();

        }

        private void BTN_Send_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so that Send already reads true by the time the form
            // has closed.
            this.send = true;
            this.Close();
        }

        private void BTN_NoSend_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tB_Description_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets the user's first keystroke replace the prompt
            // text instead of appending to it.
            this.tB_Description.SelectAll();
        }
        #endregion
    }
}
