/*
 * Copies the user's database file into a chosen directory and reports the outcome through the
 * export view. The directory starts as the Personal folder and is normalised by IncludeSlash
 * whenever it is set. ExportFile builds the destination from that directory plus the configured
 * database name, so the view must be assigned before it is called.
 */
using System;
using System.IO;
using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.Properties;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.DB.PV
{
    public class DBExportPresenter : IDBExportPresenter
    {
        public string _Directory;
		string _FileName;
		IDBExportView _IDBExportView;
		IDBViewLoader IDBViewLoader;
        
        public DBExportPresenter()
        {
            // The trailing backslash lets ExportFile append the file name directly.
            _Directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\";
        }

		public IDBExportView IDBExportView { set { _IDBExportView = value; } }
        public string Directory { get { return _Directory; } set { _Directory = value.IncludeSlash(); } }

        
        public void ExportFile()
        {
            string FileDest = _Directory + ConfigManager.Instance.DatabaseName;
            string FileSource = ConfigManager.Instance.GetUserDatabase();

            if (File.Exists(FileDest))
            {
                  // If the destination exists the view is asked first: any answer other than
                  // Cancel overwrites, while Cancel returns without any message.
                  if(_IDBExportView.OverrideConfirmation(FileDest) != (int) System.Windows.Forms.DialogResult.Cancel)
                      File.Copy(FileSource, FileDest, true);
                  else
                      return;
            }
            else
                try
                {
                    // For a new destination, a failed copy shows the error and returns before the
                    // success message.
                    File.Copy(FileSource, FileDest);
                }
                catch (Exception)
                {
                    _IDBExportView.ShowError();
                    return;
                }

            // Reached only after a copy in either branch has completed.
            _IDBExportView.ShowMessage(Resources.RS_Datei + @" '" + FileDest + @"' " + Resources.RS_ErfolgreichErstellt);
        }
    }
}
