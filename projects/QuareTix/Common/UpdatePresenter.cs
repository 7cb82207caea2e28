using System.Reflection;
using System.Windows.Forms;
using QuareTix.DB;
using QuareTix.Properties;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.TelriLor;

namespace QuareTix.Common
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Object which controls the update of a database
    /// </summary>
    public class UpdatePresenter : IUpdatePresenter
    {
        /// <summary>
        /// Decides per product type which suppliers' update messages may be shown.
        /// </summary>
        private readonly IConstraintManager iConstraintManager;
        private readonly IDBUpdateProgress iDBUpdateProgress;

        private readonly bool IsStartUp;
        private readonly IVESDataBase IVESDataBase;
        private readonly VES_EventHandler alsavex_EventHandler;
        private string _ProgramName;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatePresenter"/> class.
        /// </summary>
        /// <param name="alsavex_EventHandler">The instance of the main window.
        /// This parameter is set null if the function gets called on program startup.</param>
        /// <param name="iDBUpdateProgress">The instance of a UpdateProgressView.</param>
        /// <param name="iALSAVEXDataBase">The instance of the database, which will be updates.</param>
        /// <param name="iConstraintManager">The instance of a constraint manager</param>
        /// <param name="isStartUp">if set to <c>true</c> [is start up].</param>
        public UpdatePresenter(VES_EventHandler alsavex_EventHandler, IDBUpdateProgress iDBUpdateProgress,
            IVESDataBase iALSAVEXDataBase, IConstraintManager iConstraintManager, bool isStartUp)
        {
            IsStartUp = isStartUp;
            this.iDBUpdateProgress = iDBUpdateProgress;
            this.alsavex_EventHandler = alsavex_EventHandler;
            this.iConstraintManager = iConstraintManager;
            IVESDataBase = iALSAVEXDataBase;
        }

        #region IUpdatePresenter Members

        public string ProgramName
        {
            get { return _ProgramName; }
            set { _ProgramName = value; }
        }

        /// <summary>
        /// Updates the database with the data contained in the update package.
        /// </summary>
        /// <param name="configDatabaseName">Path to the update package.</param>
        public void UpdateDBFromConfigDir(string configDatabaseName)
        {
            List<string> TableNames = new List<string>();
            try
            {
                // Any exception from the import is swallowed here, so UpdateTerminated below is
                // always reached and the progress view is always told the update ended, even on
                // failure.
                IVESDataBase.Import(configDatabaseName, false, UpdateEventHandler, null);
            }
            catch (Exception)
            {
            }
            iDBUpdateProgress.UpdateTerminated();

        }

        /// <summary>
        /// Asks the update service (the address of the program's settings) for a newer release or
        /// database and, when the user agrees, downloads it; a database is imported with its
        /// messages in the update progress view. At start the check runs once a day and tells
        /// nothing; from the menu it tells the outcome when nothing was installed.
        /// </summary>
        public void UpdateReleaseAndDB()
        {
            using (Ves_Updater updater = new Ves_Updater())
            {
                updater.IsStartUp = IsStartUp;
                updater.ProgramName = ProgramName;
                updater.ProgamURL_ID = ConfigManager.Instance.GetCurrentCustomizationItem.ProgrammServerUpdateName;
                updater.ProgramVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                updater.IVESDataBase = IVESDataBase;
                updater.DatabaseVersion = IVESDataBase.GetDBVersion();
                updater.DatabaseDate = IVESDataBase.GetNewestEntry();
                updater.Language = IniObj.Instance.Sprache;
                updater.TempDir = ConfigManager.Instance.TempFolder;
                updater.XMLStatusURL = Settings.Default.UpdateStatusURL;
                updater.WebProxyURI = Ves_UpdateResult.DefaultWebProxyURI;
                updater.UseProxy = IniObj.Instance.Update.IsProxy;
                updater.ProxyURL = IniObj.Instance.Update.ProxyURL;
                int proxyPort;
                if (int.TryParse(IniObj.Instance.Update.ProxyPort, out proxyPort))
                    updater.ProxyPort = proxyPort;
                updater.FormUpdateDialog = new FormUpdateDialog { OnShowHelp = ShowInternetUpdate_Executed };
                updater.FormDownloadProgress = new FormDownloadProgress();
                updater.iIDBUpdateProgress = iDBUpdateProgress;
                updater.UpdateProgressEvent = UpdateEventHandler;

                int result = updater.DoUpdate();
                if (IsStartUp) return;

                if (result == Ves_UpdateResult.UD_DATABASE_IS_UPTODATE && !((FormDownloadProgress)updater.FormDownloadProgress).IsCanceled)
                    MessageBox.Show(Resources.RS_DieInstallierteVersionVonPVSOLUndDieDatenbankSindAufDemAktuellenStand);
                else if (result == Ves_UpdateResult.UD_NoInternetConnection)
                    MessageBox.Show(Resources.RS_KeineVerbindungZumInternetVorhanden);
                else if (result == Ves_UpdateResult.UD_NoServerConnection)
                    MessageBox.Show(Resources.RS_ProgrammDatenbankUpdateNichtMoeglich);
            }
        }

        #endregion

        /// <summary>
        /// Called after an update progress has reported a change the status.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="ve">Informations about the update progress</param>
        private void UpdateEventHandler(object sender, VES_UpdateEventArgs ve)
        {
            // The progress dialog opens lazily on the first reported change, so an import that
            // reports nothing never shows it.
            if (!iDBUpdateProgress.IsDialogVisible)
            {
                iDBUpdateProgress._ShowDialog();
            }

            // A product type with no constraint entry lets every supplier's messages through.
            IConstraintManagerItem CurrentConstraint = iConstraintManager.GetItem(ve.ProductTypeID);

            // Messages are listed only when no constraint exists or the event's CompanyID is in
            // the allowed list; all others are dropped silently.
            if(CurrentConstraint == null || CurrentConstraint.AllowedCompanyList.Exists(g => g.Equals(ve.CompanyID)))
            {
                iDBUpdateProgress.AddUpdateInfos(ve.Messages);
            }
        }

        private static void ShowInternetUpdate_Executed(object obj)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.InternetUpdate);
        }
    }
}
