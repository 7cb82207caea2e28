/*
 * Lets the user pick a file for database import and hands it to the presenter. The presenter sets
 * Filter and InitialDirectory, and ShowDialog opens a standard open-file dialog with them. Only on
 * OK does it pass the chosen path to the presenter and start ImportFile; a cancelled dialog does
 * nothing. ShowMessage and ShowError show results as message boxes.
 */
using System.Windows.Forms;

using QuareTix.DB;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    public class DBImportView : IDBImportView
    {
        readonly IDBImportPresenter IDBImportPresenter;

        public DBImportView(IDBImportPresenter iDBImportPresenter)
        {
            IDBImportPresenter = iDBImportPresenter;
        }

        string _Filter;
        string initialDirectory;

        public string InitialDirectory
        {
            get  { return initialDirectory;  }
            set { initialDirectory = value; }
        }

        public void ShowMessage(string errorMsg)
        {
            MessageBox.Show(errorMsg, Resources.RS_Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public void ShowError(string errorMsg)
        {
            MessageBox.Show(errorMsg, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public string Filter
        {
            set { _Filter = value; }
        }

        public void ShowDialog()
        {
            var OpenFile = new OpenFileDialog();
            OpenFile.InitialDirectory = InitialDirectory;
            OpenFile.Filter = _Filter;
            // Selects the first entry of the filter string. RestoreDirectory puts the process's
            // current directory back after the dialog closes.
            OpenFile.FilterIndex = 1;
            OpenFile.RestoreDirectory = true;

            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                // FileName has to be set first, because ImportFile is called right after.
                IDBImportPresenter.FileName = OpenFile.FileName;
                IDBImportPresenter.ImportFile();
            }
        }
    }
}
