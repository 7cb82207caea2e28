/*
 * Modal message box that shows a given text in a read-only text box under a given title, and
 * closes only through its OK button or the window frame.
 */
using System;
using System.Windows.Forms;

using QuareTix.Common;

namespace QuareTix.PVexpress.Forms
{
	public partial class FormErrorMessage : Form
	{
		public FormErrorMessage( string message, string title )
		{
            InitializeComponent( );
            GUIConfigClass.Instance.ConfigureControls( this );

            this.Text = title;
            LBL_Message.Text = message;
            BTN_Ok.Focus();
		}


        #region Eventhandler

        private void BTN_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
