/*
 * Presenter for importing a database file, driven by an import view and a progress dialog.
 * Initialize puts the resource filter and DefaultDir onto the view. ImportFile then shows the
 * progress dialog, runs EntitiesAdapter's Import on FileName with a callback and the version
 * checker, and closes the dialog. During the import, the callback forwards update messages to the
 * progress dialog unless the constraint manager excludes their company. The view, progress dialog,
 * constraint manager and version checker must all be set before these methods run.
 */
using QuareTix.DB.PV3;
using QuareTix.Properties;
using QuareTix.TelriLor;
using System;
using System.Windows.Forms;

namespace QuareTix.DB.PV
{
    internal class DBImportPresenter : IDBImportPresenter
    {
        private IDBImportView m_iDBImportView;
        private IDBUpdateProgress m_iDBUpdateProgress;
        private IDBViewLoader m_iDBViewLoader;
        private IConstraintManager m_iConstraintManager;
        private IDBVersionChecker m_iDBVersionChecker;
        private string m_FileName = null;
        private string m_DefaultDir = null;

        public IDBImportView IDBImportView
        {
            get { return m_iDBImportView; }
            set { m_iDBImportView = value; }
        }

        public IDBUpdateProgress IDBUpdateProgress
        {
            get { return m_iDBUpdateProgress; }
            set { m_iDBUpdateProgress = value; }
        }

        public IDBViewLoader IDBViewLoader
        {
            get { return m_iDBViewLoader; }
            set { m_iDBViewLoader = value; }
        }

        public IConstraintManager IConstraintManager
        {
            get { return m_iConstraintManager; }
            set { m_iConstraintManager = value; }
        }

        public string InitialDirectory
        {
            get
            {
                return null;
            }
        }

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public string Filter
        {
            get { return null; }
        }

        public string DefaultDir { get => m_DefaultDir; set => m_DefaultDir = value; }

        public void ImportFile()
        {
            // Import raises this callback for each update it reports, so messages reach the
            // progress dialog while the import is still running.
            VES_UpdateEventHandler aggReceiver = new VES_UpdateEventHandler(_AddUpdateInfo);
            IDBUpdateProgress._ShowDialog();
            EntitiesAdapter.Instance().Import(FileName, false, aggReceiver, iDBVersionChecker);
            // Reached only if Import returns normally; an exception skips closing the progress
            // dialog and the success message.
            IDBUpdateProgress.UpdateTerminated();
            IDBImportView.ShowMessage(Resources.RS_DatenbankErfolgreichImportiert);
        }

        public void Initialize()
        {
            IDBImportView.Filter = Resources.RS_DatenbankenSdfSdfAccessDatenbankenMdbMdb;
            IDBImportView.InitialDirectory = this.DefaultDir;
        }

        private void _AddUpdateInfo(object x, VES_UpdateEventArgs y)
        {
            // A null item means this product type has no constraint, so its messages always pass
            // through.
            IConstraintManagerItem oItem = IConstraintManager.GetItem(y.ProductTypeID);
            if (oItem != null)
            {
                if (!oItem.AllowedCompanyList.Exists(delegate (Guid g) { return g.Equals(y.CompanyID); }))
                {
                    // Dropped messages still pump the message loop, keeping the UI responsive
                    // during long imports.
                    Application.DoEvents();
                    return;
                }
            }
            IDBUpdateProgress.AddUpdateInfos(y.Messages);
        }

        public IDBVersionChecker iDBVersionChecker { get => m_iDBVersionChecker; set => m_iDBVersionChecker = value; }
       
    }
}
