using System.Windows.Forms;

using QuareTix.DB;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Folder choice for the database export. Choosing a folder hands it to the presenter and
    /// starts the export.
    /// </summary>
    public class DBExportView : IDBExportView
    {
        readonly IDBExportPresenter IDBExportPresenter;

        public DBExportView(IDBExportPresenter iDBExportPresenter)
        {
            IDBExportPresenter = iDBExportPresenter;
        }

        /// <summary>
        /// OK overwrites the existing file, Cancel ends the export.
        /// </summary>
        public int OverrideConfirmation(string filename)
        {
            return (int)MessageBox.Show(Resources.RS_DieDateiExistiertBereits + " '" + filename + "'", Resources.RS_Export,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public void ShowError()
        {
            MessageBox.Show(Resources.RS_FehlerBeimKopierenDerDatei, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowMessage(string message)
        {
            MessageBox.Show(message, Resources.RS_Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public void ShowDialog()
        {
            var folderDialog = new FolderBrowserDialog();
            folderDialog.Description = Resources.RS_WaehlenSieDasNeueVerzeichnisAus;
            folderDialog.SelectedPath = IDBExportPresenter.Directory;

            // Cancelling the dialog exports nothing.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                IDBExportPresenter.Directory = folderDialog.SelectedPath;
                IDBExportPresenter.ExportFile();
            }
        }
    }
}
