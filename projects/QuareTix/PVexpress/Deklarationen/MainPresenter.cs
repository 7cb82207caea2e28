using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Forms;
using QuareTix.WorkflowManager;
using QuareTix.Common;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
/// <summary>
/// Provides standard commands to operate working model. Part of MVP-Design-pattern. 
/// </summary>
    public class MainPresenter
    {
        /// <summary>
        /// View interface to be able to perform operations without recognizing concrete view
        /// </summary>
        static IMainView view;

        /// <summary>
        /// File filter for file saving commands
        /// </summary>
        private readonly string _ExportFilter;
        /// <summary>
        /// File filter for file import
        /// </summary>
        private readonly string _ImportFilter;
        /// <summary>
        /// Set when Speichern's save dialog was left without a file name
        /// </summary>
        private bool _speichernAbgebrochen;

        /// <summary>
        /// Standard Constructor
        /// </summary>
        /// <param name="v">View-Interface</param>
        public MainPresenter(IMainView v)
        {
            // The view is static, so this assignment also serves every later instance built with
            // the parameterless constructor; the last presenter constructed with a view wins.
            view = v;
            _ExportFilter = Resources.RS_PVSOLProjekteCalvivel;
            _ImportFilter = Resources.RS_PVSOLProjekteCalvivel2;
        }

        /// <summary>
        /// Empty constructor. Creates exception when view interface is not initialized previously (static to application)
        /// </summary>
        public MainPresenter()
        {
            // This constructor uses the third import filter resource, while the view constructor
            // uses the second, so ImportFromPVSOL offers different filters depending on how the
            // presenter was built.
            _ExportFilter = Resources.RS_PVSOLProjekteCalvivel;
            _ImportFilter = Resources.RS_PVSOLProjekteCalvivel3;
            // Fails only if no presenter was ever built with a view, because the static view
            // outlives the instance that set it.
            if (view == null)
                throw new Exception("MainPresenter.ctor(): View is not initialized.");
        }

        /// <summary>
        /// Get standard filter for PVexpress-Projects
        /// </summary>
        public string ProjFilter
        {
            // The product name replaces the literal "PVexpress" in the filter text, so the dialog
            // shows the configured product name.
            get { return Resources.RS_PVExpressDateienPvprjPvprjPVExpress3DateienPvaPva.Replace("PVexpress", ConfigManager.Instance.ProductName); }
        }

        /// <summary>
        /// Get standard filter for PVexpress-Templates
        /// </summary>
        private String TempFilter
        {
            get { return Resources.RS_PVExpressVorlagenPvtmpPvtmp.Replace("PVexpress", ConfigManager.Instance.ProductName); }
        }

        /// <summary>
        /// Get Visibility status for webshop item in selection control
        /// </summary>
        public bool WebShopVisible
        {
            get { return view.iConstraintManager.GuiItemVisible("htmMarktplatzSonneneinstrahlung"); }
        }

        #region Commands

        /// <summary>
        /// Create another UserControl in main view (view is MVP-Pattern)
        /// </summary>
        /// <param name="UcSymbol">Symbol for called UserControl in workflow-Manager</param>
        public void CreateUC(string UcSymbol)
        {
            // The previous user control is disposed before the new one is created, so exactly one
            // control is current at a time.
            if (view.M_CurrentView != null)
                view.M_CurrentView.Dispose();

            ViewItemClass M_SelectedItem = ViewItemClass.Instance().ItemForIdentifier(UcSymbol);

            // The class name from the workflow manager must name a page of this assembly;
            // otherwise Type.GetType returns null and the next line throws.
            string ClassNameString = "QuareTix.PVexpress.MainPages." + M_SelectedItem.ClassName;
            Type type = Type.GetType(ClassNameString);
            // Every control loaded this way needs a public constructor taking (string,
            // IUpdateStatus); without it GetConstructor returns null and Invoke throws.
            Type[] TypesConstructor1 = { typeof(String), typeof(IUpdateStatus)};
            ConstructorInfo cinfo = type.GetConstructor(TypesConstructor1);
            object[] ParameterConstructor1 = { UcSymbol, view.StatusObserver};
            System.Windows.Forms.UserControl UserControlA = (System.Windows.Forms.UserControl)cinfo.Invoke(ParameterConstructor1);
            view.AddUC(UserControlA);
            // Docking is set after AddUC; the control is stored as current only once it is in the
            // view.
            UserControlA.Dock = DockStyle.Fill;
            view.M_CurrentView = UserControlA;
            
            
        }

        /// <summary>
        /// Export PVexpress project file to PVSOL xml format
        /// </summary>
        public void ExportToPVSOL()
        {
            // Each command first asks the demo check, which shows its own dialog; false means the
            // action is unavailable and nothing else happens.
            if (!TestDemoVersion())
            {
                return;
            }


            // Bound control values are written to the model before export, so edits not yet
            // committed are included.
            SaveCurrentItem();

            string FileName = SaveFile(ConfigManager.Instance.GetUserProjects(), _ExportFilter);
            // An empty string means the dialog was cancelled.
            if (FileName != "")
            {

                // The content is set to the structure ModelClass
                PersistierungsObj.ExportFileToPVSOL(FileName);
            }
        }

        /// <summary>
        /// Import PVSOL-Project from PVSOL xml format
        /// </summary>
        public void ImportFromPVSOL()
        {
            if (!TestDemoVersion())
            {
                return;
            }

            // SaveAndChangeToFirstPage returns true on Cancel, so the import runs only when the
            // user answered Yes or No.
            if (!SaveAndChangeToFirstPage())
            {
                try
                {
                    string FileName = OpenFile(ConfigManager.Instance.GetUserProjects(), _ImportFilter);
                    if (FileName != "")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // A non-zero return means the import failed; it is reported through the
                        // error controller instead of an exception.
                        if (PersistierungsObj.ImportPVexpress3Project(FileName) != 0)
                        {
                            FehlerController.Instance.SendErrors(new ErrorObj(ErrorMessages.DatensaetzeNichtImportiert, ErrorType.Fehler));
                        }
                    }
                }
                finally
                {
                    // The cursor is reset in finally so a throwing import does not leave the wait
                    // cursor on.
                    Cursor.Current = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Create new project file from template. 
        /// </summary>
        public void NeuMitVorlage()
        {
            if (!TestDemoVersion())
            {
                return;
            }

            if (!SaveAndChangeToFirstPage())
            {

                // The file name is cleared so the project loaded from the template is treated as
                // new and the next save asks for a name.
                ModelClass.Instance.FileName = null;
                string FileName = OpenFile(ConfigManager.Instance.GetUserTemplates(), TempFilter);

                if (FileName != "")
                {
                    OpenTemplate(FileName);
                    view.SetMainFormText();
                }
            }
        }

        /// <summary>
        /// Open File and change to first page in workflow
        /// </summary>
        /// <param name="fn">File</param>
        public void OpenFixProject(string fn)
        {
            if (!TestDemoVersion())
            {
                return;
            }

            // An empty path is ignored silently; a missing file only shows a message.
            if (fn != "")
            {
                if (!File.Exists(fn))
                {
                    MessageBox.Show(string.Format(Resources.RS_DateiNichtVorhanden, fn));
                }
                else
                {
                    if (!SaveAndChangeToFirstPage())
                    {
                        OpenProject(fn);
                        view.SetMainFormText();
                    }
                }
            }

        }

        /// <summary>
        /// Open PVexpress-Project file
        /// </summary>
        public void OpenProject()
        {

            if (!TestDemoVersion())
            {
                return;
            }
            if (!SaveAndChangeToFirstPage())
            {
                string FileName = OpenFile(ConfigManager.Instance.GetUserProjects(), ProjFilter);

                if (FileName != "")
                {
                    OpenProject(FileName);
                    view.SetMainFormText();
                }
            }
        }

        /// <summary>
        /// Open PVexpress-Template file
        /// </summary>
        public void OpenTemplateDialog()
        {
            if (!TestDemoVersion())
            {
                return;
            }

            if (!SaveAndChangeToFirstPage())
            {
                string FileName = OpenFile(ConfigManager.Instance.GetUserTemplates(), TempFilter);

                if (FileName != "")
                {
                    // Templates opened here go through OpenProject, which records the template
                    // path as the project file name, unlike NeuMitVorlage.
                    OpenProject(FileName);
                    view.SetMainFormText();
                }
            }
        }

        /// <summary>
        /// Execute licensing wizard
        /// </summary>
        public void Register()
        {
            // The about dialog opens on the register tab; the title is refreshed afterward because
            // registration may change it.
            FormAbout frm = new FormAbout(FormAbout.AbouttabIndex.Register, view.iConstraintManager);
           
            
            frm.ShowDialog();
            view.SetMainFormText();

        }

        /// <summary>
        /// Perform save action with explizit dialog query. 
        /// </summary>
        /// <returns>true when save action canceled during dialog asking. With false perform first step in workflow.</returns>
        public bool SaveAndChangeToFirstPage()
        {
            bool wasCanceled = false;
            // Asks whether to save; choosing Yes saves before the workflow moves on.
            wasCanceled = SpeichernDialog();

            // Change tab of workflow to welcome tab
            if (!wasCanceled)
                view.subject.Changed("kiN_Startseite", "ListControlChanged");
            // True means cancelled, so callers must abort their action on true.
            return wasCanceled;

        }

        /// <summary>
        /// Save project file. If file is new run save file dialog.
        /// </summary>
        public void Speichern()
        {

            if (!TestDemoVersion())
            {
                return;
            }

            SaveCurrentItem();
            string FileName = ModelClass.Instance.FileName;
            // Files ending in ".vwa" are never overwritten in place; the name is cleared so a new
            // one is asked for.
            if (FileName != null)
                if (FileName.EndsWith(".vwa"))
                    FileName = null;

            if (FileName == null)
            {
                FileName = SaveFile(ConfigManager.Instance.GetUserProjects(), ProjFilter); // Open Saveasdialog
            }
            if (FileName != "")
            {

                // Check if file is readonly
                // If yes, run again saveasdialog

                if (File.Exists(FileName) && (File.GetAttributes(FileName).HasFlag(FileAttributes.ReadOnly)))
                {
                    // For a read-only target the file name is cleared and Speichern calls itself,
                    // which shows the save dialog again until the user picks a writable file or
                    // cancels.
                    MessageBox.Show(Resources.DieDateiIstSchreibgeschuetztBitteWaehlenSieEinenAnderenSpeicherort);
                    ModelClass.Instance.FileName = null;
                    Speichern();
                }
                else
                {
                    SpeichernProjekt(FileName); // Execute persistence
                }
            }
            else
                _speichernAbgebrochen = true;
        }

        /// <summary>
        /// Perform local save steps to FileName
        /// </summary>
        /// <param name="fn"></param>
        private void SpeichernProjekt(string fn)
        {
            PersistierungsObj.SaveAll(fn);
            // The file name is stored only after SaveAll returns, so a failed save keeps the old
            // name.
            ModelClass.Instance.FileName = fn;
            view.SetMainFormText();
            // Only when the setup view is current is a control recreated, using the same name.
            if (view.M_CurrentView.Name == "kiN_Setup")
                CreateUC(view.M_CurrentView.Name);
        }

        /// <summary>
        /// Execute save dialog
        /// </summary>
        /// <returns>Return if cancel button pressed</returns>
        public bool SpeichernDialog()
        {
            DialogResult dr = MessageBox.Show(Resources.SollenIhreAenderungenGespeichertWerden, Resources.rs_Bestaetigung, MessageBoxButtons.YesNoCancel);

            if (dr == DialogResult.Yes)
            {
                _speichernAbgebrochen = false;
                Speichern();
                if (_speichernAbgebrochen)
                    return true;
            }

            // No, and Yes unless its save dialog was cancelled, return false; Cancel, or Yes with
            // the save dialog cancelled, stops the caller.
            return dr == DialogResult.Cancel;
        }

        /// <summary>
        /// Open saveasdialog and start save project file
        /// </summary>
        public void SpeichernUnter()
        {
            if (!TestDemoVersion())
            {
                return;
            }

            SaveCurrentItem();
            string FileName = SaveFile(ConfigManager.Instance.GetUserProjects(), ProjFilter);

            if (FileName != "")
            {

                SpeichernProjekt(FileName);
            }
        }

        /// <summary>
        /// Executes view of self updater
        /// </summary>
        public void TestForUpdate()
        {
            PVDBViewLoader svl = new PVDBViewLoader();
            svl.UpdateProgramAndDB(false);
        }

        /// <summary>
        /// Save project as template to foreign storage area
        /// </summary>
        public void VorlageSpeichern()
        {
            if (!TestDemoVersion())
            {
                return;
            }

            SaveCurrentItem();
            string FileName = SaveFile(ConfigManager.Instance.GetUserTemplates(), TempFilter);

            if (FileName != "")
            {
                // A template is written with SaveAll but the model file name is not changed, so
                // later saves still go to the project file.
                PersistierungsObj.SaveAll(FileName);
            }
        }

        #endregion Command

        #region local funcions

        /// <summary>
        /// Display load file dialog and retrieve file
        /// </summary>
        /// <param name="InitialDir">Path to folder</param>
        /// <param name="Filter">Filter string for dialog</param>
        /// <returns>Selected file</returns>
        private String OpenFile(String InitialDir, String Filter)
        {
            String FileName = "";

            OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.InitialDirectory = InitialDir;
            OpenDialog.Filter = Filter;
            OpenDialog.FilterIndex = 1;
            // RestoreDirectory returns the process working directory to its previous value after
            // the dialog closes.
            OpenDialog.RestoreDirectory = true;
            if (OpenDialog.ShowDialog() == DialogResult.OK)
                FileName = OpenDialog.FileName;

            return FileName;


        }

        /// <summary>
        /// Open Project for loading
        /// </summary>
        /// <param name="fn">Project file name</param>
        private void OpenProject(string fn)
        {
            // The load happens only if the version check passes; otherwise the current model stays
            // unchanged.
            if (PersistierungsObj.TestFileVersion(fn))
            {
                PersistierungsObj.LoadAll(fn);
                ModelClass.Instance.FileName = fn;
                view.M_CurrentView.Invalidate();
                view.M_CurrentView.Update();
            }
        }
        /// <summary>
        /// Start loading procedure from template
        /// </summary>
        /// <param name="fn">Template filename</param>
        private void OpenTemplate(string fn)
        {
            if (PersistierungsObj.TestFileVersion(fn))
            {
                // Unlike OpenProject, the model file name is left unchanged, so the template file
                // itself is not overwritten on save.
                PersistierungsObj.LoadAll(fn);
                view.M_CurrentView.Invalidate();
                view.M_CurrentView.Update();
            }
        }
        /// <summary>
        /// Write all bound values of the current view back to the model
        /// </summary>
        private void SaveCurrentItem()
        {
            // A control tagged with this text is replaced by the setup control before its bindings
            // are written.
            if (view.M_CurrentView.Tag != null)
                if (view.M_CurrentView.Tag.ToString() == "von Anlagenart zum Koordinatenpanel wechseln")
                {
                    view.M_CurrentView.Dispose();
                    this.CreateUC("kiN_Setup");
                }

            foreach (Control c in GUIConfigClass.GetAllControls(view.M_CurrentView))
            {

                foreach (Binding b in c.DataBindings)
                {
                    // WriteValue pushes pending control values into the bound model properties,
                    // which is needed because binding may only commit when focus leaves a control.
                    b.WriteValue();
                }
            }
        }

        /// <summary>
        /// Show save file dialog
        /// </summary>
        /// <param name="InitialDir">Standard directory</param>
        /// <param name="Filter">File filter</param>
        /// <returns>Filename to save</returns>
        private String SaveFile(String InitialDir, String Filter)
        {
            String FileName = "";
            SaveFileDialog SaveDialog = new SaveFileDialog();
            SaveDialog.InitialDirectory = InitialDir;
            SaveDialog.Filter = Filter;
            SaveDialog.FilterIndex = 1;

            // Suggests the current project name without its extension; a null file name gives a
            // null suggestion here.
            SaveDialog.FileName = Path.GetFileNameWithoutExtension(ModelClass.Instance.FileName);

            // A new project suggests its title, adjusted by AdjustPath, as the file name.
            if (ModelClass.Instance.FileName == null)
                SaveDialog.FileName = FileFunctions.AdjustPath(ModelClass.Instance.ProjectData.Projekttitel.Value);

            SaveDialog.RestoreDirectory = true;
            if (SaveDialog.ShowDialog() == DialogResult.OK)
            {
                FileName = SaveDialog.FileName;
            }
            return FileName;
        }

        /// <summary>
        /// Display message when action is not available in demo version
        /// </summary>
        /// <returns>Is action available</returns>
        private bool TestDemoVersion()
        {
            KSViewLoader svl = new KSViewLoader(ConfigManager.Instance.MoLanguageDomain);
            // True means the action may proceed.
            return svl.ShowNotAvailableDlg();
        }

        #endregion local functions

    }
}
