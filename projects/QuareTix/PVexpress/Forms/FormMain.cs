/*
 * Runs the main window of a Windows Forms application. It hosts the page the presenter builds in a
 * content panel and offers a menu bar for project, library, options, language and help actions.
 * The constructor creates the presenter, the subject/observer pair and the controls, tags menu
 * items with constraint keys, fills the language submenu, and then hides every tagged item the
 * constraint manager rejects. Most handlers pass the work to the presenter, open the settings
 * dialog on a given tab, open a web page from a resource string, or load a database view and push
 * its first record into the shared model. A language switch reapplies resources and visibility
 * across the whole menu tree and then notifies the views and the native library.
 */
namespace QuareTix.PVexpress.Forms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using QuareTix.Common;
    using QuareTix.DB;
    using QuareTix.DB.PV;
    using QuareTix.PVexpress.Deklarationen;
    using QuareTix.PVSOL;
    using QuareTix.PVSOL.Entities;
    using QuareTix.Properties;
    using QuareTix.TelriLor;
    using QuareTix.WorkflowManager;

    /// <summary>
    /// Other code drives the form through its public members: AddUC places a control in the content
    /// panel, CreateUC and ChangeView switch pages through the presenter, and SetMainFormText and
    /// IsProjectStatus refresh the caption and the status panel.
    /// </summary>
    public class FormMain : Form, IMainView
    {
        // Methods
        public FormMain(QuareTix.DB.IConstraintManager iConstraintManager)
        {
            // The current view stays null until something assigns it through the M_CurrentView
            // property. The constructor never sets it.
            this.m_CurrentView = null;
            // The presenter receives this form before the constraint manager is stored, so at that
            // moment iConstraintManager on this form is still null.
            this.Presenter = new MainPresenter(this);
            this.iConstraintManager = iConstraintManager;
            // The subject and observer are given this form before InitializeComponent runs. They
            // must not touch any control while they are being constructed.
            this.m_subject = new SubjectClass(this);
            this.m_observer = new ObserverClass(this);
            this.InitializeComponent();
            // These Tags are read by DisableControls at the end of the constructor, so they have
            // to be set before that call. Each string is a key looked up by the constraint manager
            // to decide whether the item is shown.
            this.importVonPVexpress30ToolStripMenuItem.Tag = "hilfe.importPVsol";
            this.toolStripMenuItemExportPVSOL.Tag = "hilfe.exportVES";
            this.aufUpdatesPrüfenToolStripMenuItem.Tag = "hilfe.Update";
            this.weitereProdukeToolStripMenuItem.Tag = "hilfe.PVSoldemo";
            // The Tags of the language sub-items are language codes set in StartLanguage, while
            // this Tag on the parent menu is a constraint key. ShowLanguage only reads the
            // children.
            this.spracheToolStripMenuItem.Tag = "Optionen.Sprache.";
            this.toolStripMenuItemInvBatterie.Tag = "Archiv.Akkukapazitaet";
            this.ToolStripMenuItemlastprofil.Tag = "Archiv.Lastprofil";
            this.toolStripMenuItemBatterie.Tag = "Archiv.Akkubatterie";
            this.generatorenToolStripMenuItem.Tag = "Archiv.Zusatzgen";
            this.unitOptionsMenuItem.Tag = "OptionenEinheitensystem";
            // Runs after InitializeComponent and the Tag assignments, so every control it is given
            // already exists.
            GUIConfigClass.Instance.ConfigureControls(this);
            // This is set after the resource file was applied in InitializeComponent, so it
            // overrides any border style stored there.
            this.FormBorderStyle = FormBorderStyle.Sizable;
            // These colours are assigned after InitializeComponent, so they replace the designer
            // colours of the form and of both splitters.
            base.BackColor = ConfigManager.Instance.SplashBlue;
            this.splitter1.BackColor = ConfigManager.Instance.SplashBlue;
            this.splitter2.BackColor = ConfigManager.Instance.SplashBlue;
            // StartLanguage has to run before DisableControls. It fills the language submenu, and
            // DisableControls then walks the full menu tree, including these new items. They have
            // no resource entries, so ApplyResources leaves them as they are.
            this.StartLanguage();
            base.ShowIcon = true;
            base.ShowInTaskbar = true;
            // This caption is replaced by SetFormText two lines further down.
            this.Text = ConfigManager.Instance.GetApplicationNameLongWithDemoInfo();
            // Besides filtering the menus, this sets the project status panel width from the INI
            // setting, so the panel starts at either 220 or 20 pixels.
            this.DisableControls();
            this.SetFormText();
        }

        /// <summary>
        /// Only adds the control to Pa_Content. Removing the previous page and setting docking are
        /// left to the caller.
        /// </summary>
        public void AddUC(Control c)
        {
            this.Pa_Content.Controls.Add(c);
        }

        private void batterienToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The loader is given a single-element Guid list holding the configured battery
            // prototype. It reports through the ref flag whether it returned any data. If the flag
            // is false or the list is empty, the click changes nothing.
            List<Guid> tagList = new List<Guid>();
            tagList.Add(ConfigManager.Instance.PrototypeBat);
            bool dataAvailable = false;
            PVDBViewLoader loader = new PVDBViewLoader();
            List<QuareTix.PVSOL.Entities.BatterieDb2Calc> batterieDb2CalcList = loader.LoadBatterieView(false, tagList, ref dataAvailable);
            if (dataAvailable && (batterieDb2CalcList.Count > 0))
            {
                // Only the first record of the returned list is applied to the cluster model. The
                // Count check makes sure there is one.
                ModelClass.Instance.Clusterkonfiguration.RefreshClusterModelWithBatterie(batterieDb2CalcList.FirstOrDefault<BatterieDb2Calc>());
                // m_CurrentView is dereferenced here and in several handlers below. They assume
                // the presenter has already set a current view, otherwise they throw
                // NullReferenceException.
                this.subject.Changed("ClusterConfiguration", new object[] { "...MainForm/batterienToolStripMenuItem_Click/Batterie aus Datenbank importiert für the cluster ...." + this.m_CurrentView.Name });
                // Runs only on the success path, after the change notification has gone out.
                FehlerController.Instance.SendErrors();
            }
        }

        private void beendenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Close raises FormClosing, so MainForm_FormClosing can still cancel the exit through
            // the presenter's save dialog.
            this.Close();
        }

        private void bestellscheinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The resource key comes from ConfigManager and is looked up in the current resource
            // culture, so the page that opens can differ by language.
            string webPage = Resources.ResourceManager.GetString(ConfigManager.Instance.RS_OnlineShop, Resources.Culture);
            FileFunctions.startInternet(webPage);
        }

        private void bestellscheinToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string webPage = Resources.ResourceManager.GetString(ConfigManager.Instance.RS_PVSOLOrder, Resources.Culture);
            FileFunctions.startInternet(webPage);
        }

        private void bibliothekenimportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole form is disabled during the import so no menu can start a second
                // operation. The finally block enables it again even if the import throws.
                base.Enabled = false;
                new PVDBViewLoader().ImportDB();
            }
            finally
            {
                base.Enabled = true;
            }
        }

        /// <summary>
        /// ChangeView and several menu handlers go through here, so every page switch ends up at
        /// Presenter.CreateUC.
        /// </summary>
        public void CreateUC(string UcSymbol)
        {
            this.Presenter.CreateUC(UcSymbol);
        }

        /// <summary>
        /// Receiver of the workflow controller: shows the page it changed to.
        /// </summary>
        public void ChangeView(string UcSymbol)
        {
            this.CreateUC(UcSymbol);
        }

        /// <summary>
        /// Receiver of the project status panel: it was opened or closed.
        /// </summary>
        public void IsProjectStatus()
        {
            this.ShrinkOrGrowProjectStatus();
        }

        private void datenbankexportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new loader is created for each click, so no state from earlier loads is kept on
            // the form.
            new PVDBViewLoader().ExportDB();
        }

        /// <summary>
        /// Called once from the constructor. It sets the status panel width and then applies
        /// constraint visibility to the top-level items. Nested items get their resources and
        /// visibility from GetAllToolStripMenuItems. Top-level captions are not reapplied here;
        /// TranslateForm does that.
        /// </summary>
        private void DisableControls()
        {
            this.ShrinkOrGrowProjectStatus();
            // The explicit enumerator with a finally block behaves like foreach: the enumerator is
            // disposed even if a constraint lookup throws.
            IEnumerator enumerator = this.menuStrip1.Items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // Top-level items are filtered by their Tag through the constraint manager, so
                    // an item with no Tag is always left visible. Nested items are handled by
                    // GetAllToolStripMenuItems, which recurses through every drop-down.
                    if ((enumerator.Current is ToolStripMenuItem) && ((ToolStripMenuItem) enumerator.Current).Tag != null)
                    {
                        ((ToolStripMenuItem) enumerator.Current).Visible = this.iConstraintManager.GuiItemVisible(((ToolStripMenuItem) enumerator.Current).Tag.ToString());
                    }
                    // ToolStripMenuItem derives from ToolStripDropDownItem, so every top-level
                    // menu item also recurses here, whether or not its Tag was set.
                    if (enumerator.Current is ToolStripDropDownItem)
                    {
                        this.GetAllToolStripMenuItems(enumerator.Current as ToolStripDropDownItem);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        private void einstellungenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens the settings dialog on its user data tab. The other options handlers below use
            // the same helper with other tab constants.
            this.OpenFormSettings(FormSettings._UserData);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only what was registered with the container, here the
            // BindingSource. Child controls and menu items are disposed by the base Form through
            // its Controls collection.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void generatorenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Guid> tagList = new List<Guid>();
            tagList.Add(ConfigManager.Instance.PrototypeGenerator);
            bool dataAvailable = false;
            PVDBViewLoader loader = new PVDBViewLoader();
            // Same pattern as the battery handler, but with the generator prototype. First cannot
            // throw here, because Count > 0 has already been checked.
            List<QuareTix.PVSOL.Entities.GeneratorDb2Calc> generatorDb2CalcList = loader.LoadGeneratorView(false, tagList, ref dataAvailable);
            if (dataAvailable && (generatorDb2CalcList.Count > 0))
            {
                ModelClass.Instance.ZusatzgeneratorData.RefreshGeneratorModel(generatorDb2CalcList.First<QuareTix.PVSOL.Entities.GeneratorDb2Calc>());
                this.subject.Changed("ClusterConfiguration", new object[] { "...MainForm/generatorenToolStripMenuItem/Generator aus Datenbank importiert für the cluster ...." + this.m_CurrentView.Name });
                FehlerController.Instance.SendErrors();
            }
        }

        /// <summary>
        /// Walks the whole drop-down tree depth first. For each nested item it reapplies the
        /// localized resources, reapplies the visibility constraint from the Tag, and recurses into
        /// the item's own drop-down. Separators are not ToolStripDropDownItem, so they are skipped.
        /// </summary>
        public void GetAllToolStripMenuItems(ToolStripDropDownItem toolStripMenuItem)
        {
            // Resources are looked up under each item's Name. An item whose Name has no entry
            // keeps its current properties.
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormMain));
            foreach (object obj2 in toolStripMenuItem.DropDownItems)
            {
                if (obj2 is ToolStripDropDownItem)
                {
                    // Resources are applied again here, so every language switch reloads the
                    // captions from the current resource culture. It also resets any property the
                    // resource file sets, which is why visibility is worked out again straight
                    // after.
                    manager.ApplyResources(obj2, ((ToolStripDropDownItem) obj2).Name);
                    // Nested tagged items are filtered here and not in the top-level loop. For
                    // example, ToolStripMenuItemlastprofil sits under
                    // bibliothekenToolStripMenuItem with the Tag "Archiv.Lastprofil", so its
                    // visibility is decided by this call.
                    if (((ToolStripDropDownItem) obj2).Tag != null)
                    {
                        ((ToolStripDropDownItem) obj2).Visible = this.iConstraintManager.GuiItemVisible(((ToolStripDropDownItem) obj2).Tag.ToString());
                    }
                    // Available is false once the item or one of its parents is hidden. Blanking
                    // the text of such items stops them from showing up with a translated caption
                    // later on.
                    if (!((ToolStripDropDownItem) obj2).Available)
                    {
                        ((ToolStripDropDownItem) obj2).Text = "";
                    }
                    // Recursion goes as deep as the menu nesting. For Hilfe it reaches
                    // aufUpdatesPrüfenToolStripMenuItem, then its three children, and stops there
                    // because they have no drop-down items.
                    this.GetAllToolStripMenuItems((ToolStripDropDownItem) obj2);
                }
                // This runs once for each child rather than once per parent, but the result is the
                // same, and a parent with no drop-down items is never touched.
                toolStripMenuItem.AutoSize = true;
            }
        }

        private void infoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout(0, this.iConstraintManager);
            about.ShowDialog();
            // The caption is refreshed after the modal dialog closes, whatever result it returned.
            this.SetFormText();
            // The view is rebuilt only when the demand view is shown. Its contents depend on what
            // the About dialog may have changed.
            if (this.m_CurrentView.Name == "Ucbedarf")
            {
                // Presenter view symbols are "Uc" + the control name. A control named "Ucbedarf"
                // is therefore recreated under the symbol "UcUcbedarf".
                this.Presenter.CreateUC("Uc" + this.m_CurrentView.Name);
            }
        }

        private void inhalteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Process.Start with a single path uses the shell, so the manual opens in whichever
            // program is associated with its file type.
            Process.Start(ConfigManager.Instance.GetHandbuch());
        }

        /// <summary>
        /// Builds the control tree. The menu strip and PnNavigation sit directly on the form, and a
        /// table layout holds Pa_Back, which contains the content panel, status bar, project status
        /// panel and two splitters. Most sizes, texts and docking come from the resource file
        /// through ApplyResources, and this is also where the click handlers are attached. The
        /// translation code later looks up resources by each item's Name, so renaming an item here
        /// also breaks its captions on a language switch. The language submenu is left empty here
        /// and is filled in StartLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.m_tableLayoutPanelWfm = new TableLayoutPanel();
            this.Pa_Back = new Panel();
            this.Pa_Content = new Panel();
            this.splitter2 = new Splitter();
            this.PnStatusBar = new Panel();
            this.splitter1 = new Splitter();
            this.Pa_Projektstatus = new Panel();
            this.PnNavigation = new Panel();
            this.menuStrip1 = new MenuStrip();
            this.dateiToolStripMenuItem = new ToolStripMenuItem();
            this.neuToolStripMenuItem = new ToolStripMenuItem();
            this.neuesProjektToolStripMenuItem = new ToolStripMenuItem();
            this.neuesProjektMitVorlageToolStripMenuItem = new ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new ToolStripMenuItem();
            this.projektÖffnenToolStripMenuItem = new ToolStripMenuItem();
            this.vorlageÖffnenToolStripMenuItem = new ToolStripMenuItem();
            this.importVonPVexpress30ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.speichernToolStripMenuItem = new ToolStripMenuItem();
            this.projektSpeichernToolStripMenuItem = new ToolStripMenuItem();
            this.projektSpeichernUnterToolStripMenuItem = new ToolStripMenuItem();
            this.vorlageSpeichernToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemExportPVSOL = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.beendenToolStripMenuItem = new ToolStripMenuItem();
            this.bibliothekenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemBatterie = new ToolStripMenuItem();
            this.toolStripMenuItemInvBatterie = new ToolStripMenuItem();
            this.generatorenToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripMenuItemlastprofil = new ToolStripMenuItem();
            this.pVModulToolStripMenuItem = new ToolStripMenuItem();
            this.wechselrichterToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.datenbankexportToolStripMenuItem = new ToolStripMenuItem();
            this.bibliothekenimportToolStripMenuItem = new ToolStripMenuItem();
            this.optionenToolStripMenuItem = new ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new ToolStripMenuItem();
            this.updateKonfigurationToolStripMenuItem = new ToolStripMenuItem();
            this.verzeichnisseEinstellenToolStripMenuItem = new ToolStripMenuItem();
            this.unitOptionsMenuItem = new ToolStripMenuItem();
            this.spracheToolStripMenuItem = new ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.inhalteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.weitereProdukeToolStripMenuItem = new ToolStripMenuItem();
            this.aufUpdatesPrüfenToolStripMenuItem = new ToolStripMenuItem();
            this.bestellscheinToolStripMenuItem = new ToolStripMenuItem();
            this.bestellscheinToolStripMenuItem1 = new ToolStripMenuItem();
            this.gardazoEnergieToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.registrierungToolStripMenuItem = new ToolStripMenuItem();
            this.infoToolStripMenuItem = new ToolStripMenuItem();
            this.customerDataBindingSource = new BindingSource(this.components);
            this.m_tableLayoutPanelWfm.SuspendLayout();
            this.Pa_Back.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize) this.customerDataBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // m_tableLayoutPanelWfm
            // 
            resources.ApplyResources(this.m_tableLayoutPanelWfm, "m_tableLayoutPanelWfm");
            this.m_tableLayoutPanelWfm.Controls.Add(this.Pa_Back, 0, 1);
            this.m_tableLayoutPanelWfm.Name = "m_tableLayoutPanelWfm";
            this.m_tableLayoutPanelWfm.SetColumnSpan(this.Pa_Back, 2);
            // 
            // Pa_Back
            // 
            this.Pa_Back.Controls.Add(this.Pa_Content);
            this.Pa_Back.Controls.Add(this.splitter2);
            this.Pa_Back.Controls.Add(this.PnStatusBar);
            this.Pa_Back.Controls.Add(this.splitter1);
            this.Pa_Back.Controls.Add(this.Pa_Projektstatus);
            resources.ApplyResources(this.Pa_Back, "Pa_Back");
            this.Pa_Back.Name = "Pa_Back";
            // 
            // Pa_Content
            // 
            resources.ApplyResources(this.Pa_Content, "Pa_Content");
            this.Pa_Content.Name = "Pa_Content";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // PnStatusBar
            // 
            resources.ApplyResources(this.PnStatusBar, "PnStatusBar");
            this.PnStatusBar.Name = "PnStatusBar";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // Pa_Projektstatus
            // 
            resources.ApplyResources(this.Pa_Projektstatus, "Pa_Projektstatus");
            this.Pa_Projektstatus.Name = "Pa_Projektstatus";
            // 
            // PnNavigation
            // 
            resources.ApplyResources(this.PnNavigation, "PnNavigation");
            this.PnNavigation.Name = "PnNavigation";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = SystemColors.ActiveBorder;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.dateiToolStripMenuItem,
                this.bibliothekenToolStripMenuItem,
                this.optionenToolStripMenuItem,
                this.spracheToolStripMenuItem,
                this.hilfeToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.neuToolStripMenuItem,
                this.öffnenToolStripMenuItem,
                this.importVonPVexpress30ToolStripMenuItem,
                this.toolStripSeparator3,
                this.speichernToolStripMenuItem,
                this.toolStripMenuItemExportPVSOL,
                this.toolStripSeparator1,
                this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.neuesProjektToolStripMenuItem,
                this.neuesProjektMitVorlageToolStripMenuItem});
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            resources.ApplyResources(this.neuToolStripMenuItem, "neuToolStripMenuItem");
            // 
            // neuesProjektToolStripMenuItem
            // 
            resources.ApplyResources(this.neuesProjektToolStripMenuItem, "neuesProjektToolStripMenuItem");
            this.neuesProjektToolStripMenuItem.Name = "neuesProjektToolStripMenuItem";
            this.neuesProjektToolStripMenuItem.Click += new EventHandler(this.neuesProjektToolStripMenuItem_Click);
            // 
            // neuesProjektMitVorlageToolStripMenuItem
            // 
            this.neuesProjektMitVorlageToolStripMenuItem.Name = "neuesProjektMitVorlageToolStripMenuItem";
            resources.ApplyResources(this.neuesProjektMitVorlageToolStripMenuItem, "neuesProjektMitVorlageToolStripMenuItem");
            this.neuesProjektMitVorlageToolStripMenuItem.Click += new EventHandler(this.neuesProjektMitVorlageToolStripMenuItem_Click);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.projektÖffnenToolStripMenuItem,
                this.vorlageÖffnenToolStripMenuItem});
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            resources.ApplyResources(this.öffnenToolStripMenuItem, "öffnenToolStripMenuItem");
            // 
            // projektÖffnenToolStripMenuItem
            // 
            this.projektÖffnenToolStripMenuItem.Image = Images.projekt_oeffnen;
            this.projektÖffnenToolStripMenuItem.Name = "projektÖffnenToolStripMenuItem";
            resources.ApplyResources(this.projektÖffnenToolStripMenuItem, "projektÖffnenToolStripMenuItem");
            this.projektÖffnenToolStripMenuItem.Click += new EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // vorlageÖffnenToolStripMenuItem
            // 
            this.vorlageÖffnenToolStripMenuItem.Name = "vorlageÖffnenToolStripMenuItem";
            resources.ApplyResources(this.vorlageÖffnenToolStripMenuItem, "vorlageÖffnenToolStripMenuItem");
            this.vorlageÖffnenToolStripMenuItem.Click += new EventHandler(this.vorlageÖffnenToolStripMenuItem_Click);
            // 
            // importVonPVexpress30ToolStripMenuItem
            // 
            this.importVonPVexpress30ToolStripMenuItem.Name = "importVonPVexpress30ToolStripMenuItem";
            resources.ApplyResources(this.importVonPVexpress30ToolStripMenuItem, "importVonPVexpress30ToolStripMenuItem");
            this.importVonPVexpress30ToolStripMenuItem.Click += new EventHandler(this.Projekt30ImportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.projektSpeichernToolStripMenuItem,
                this.projektSpeichernUnterToolStripMenuItem,
                this.vorlageSpeichernToolStripMenuItem});
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            resources.ApplyResources(this.speichernToolStripMenuItem, "speichernToolStripMenuItem");
            // 
            // projektSpeichernToolStripMenuItem
            // 
            resources.ApplyResources(this.projektSpeichernToolStripMenuItem, "projektSpeichernToolStripMenuItem");
            this.projektSpeichernToolStripMenuItem.Name = "projektSpeichernToolStripMenuItem";
            this.projektSpeichernToolStripMenuItem.Click += new EventHandler(this.projektSpeichernToolStripMenuItem_Click);
            // 
            // projektSpeichernUnterToolStripMenuItem
            // 
            this.projektSpeichernUnterToolStripMenuItem.Name = "projektSpeichernUnterToolStripMenuItem";
            resources.ApplyResources(this.projektSpeichernUnterToolStripMenuItem, "projektSpeichernUnterToolStripMenuItem");
            this.projektSpeichernUnterToolStripMenuItem.Click += new EventHandler(this.projektSpeichernUnterToolStripMenuItem_Click);
            // 
            // vorlageSpeichernToolStripMenuItem
            // 
            this.vorlageSpeichernToolStripMenuItem.Name = "vorlageSpeichernToolStripMenuItem";
            resources.ApplyResources(this.vorlageSpeichernToolStripMenuItem, "vorlageSpeichernToolStripMenuItem");
            this.vorlageSpeichernToolStripMenuItem.Click += new EventHandler(this.vorlageSpeichernToolStripMenuItem_Click);
            // 
            // toolStripMenuItemExportPVSOL
            // 
            this.toolStripMenuItemExportPVSOL.Name = "toolStripMenuItemExportPVSOL";
            resources.ApplyResources(this.toolStripMenuItemExportPVSOL, "toolStripMenuItemExportPVSOL");
            this.toolStripMenuItemExportPVSOL.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click_1);
            // 
            // bibliothekenToolStripMenuItem
            // 
            this.bibliothekenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItemBatterie,
                this.toolStripMenuItemInvBatterie,
                this.generatorenToolStripMenuItem,
                this.ToolStripMenuItemlastprofil,
                this.pVModulToolStripMenuItem,
                this.wechselrichterToolStripMenuItem,
                this.toolStripSeparator5,
                this.datenbankexportToolStripMenuItem,
                this.bibliothekenimportToolStripMenuItem});
            this.bibliothekenToolStripMenuItem.Name = "bibliothekenToolStripMenuItem";
            resources.ApplyResources(this.bibliothekenToolStripMenuItem, "bibliothekenToolStripMenuItem");
            // 
            // toolStripMenuItemBatterie
            // 
            this.toolStripMenuItemBatterie.Name = "toolStripMenuItemBatterie";
            resources.ApplyResources(this.toolStripMenuItemBatterie, "toolStripMenuItemBatterie");
            this.toolStripMenuItemBatterie.Click += new EventHandler(this.batterienToolStripMenuItem_Click);
            // 
            // toolStripMenuItemInvBatterie
            // 
            this.toolStripMenuItemInvBatterie.Name = "toolStripMenuItemInvBatterie";
            resources.ApplyResources(this.toolStripMenuItemInvBatterie, "toolStripMenuItemInvBatterie");
            this.toolStripMenuItemInvBatterie.Tag = "Archiv.Akkukapazitaet";
            this.toolStripMenuItemInvBatterie.Click += new EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // generatorenToolStripMenuItem
            // 
            this.generatorenToolStripMenuItem.Name = "generatorenToolStripMenuItem";
            resources.ApplyResources(this.generatorenToolStripMenuItem, "generatorenToolStripMenuItem");
            this.generatorenToolStripMenuItem.Click += new EventHandler(this.generatorenToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemlastprofil
            // 
            this.ToolStripMenuItemlastprofil.Name = "ToolStripMenuItemlastprofil";
            resources.ApplyResources(this.ToolStripMenuItemlastprofil, "ToolStripMenuItemlastprofil");
            this.ToolStripMenuItemlastprofil.Click += new EventHandler(this.LastprofilToolStripMenuItem_Click);
            // 
            // pVModulToolStripMenuItem
            // 
            this.pVModulToolStripMenuItem.Name = "pVModulToolStripMenuItem";
            resources.ApplyResources(this.pVModulToolStripMenuItem, "pVModulToolStripMenuItem");
            this.pVModulToolStripMenuItem.Click += new EventHandler(this.pVModulToolStripMenuItem_Click);
            // 
            // wechselrichterToolStripMenuItem
            // 
            this.wechselrichterToolStripMenuItem.Name = "wechselrichterToolStripMenuItem";
            resources.ApplyResources(this.wechselrichterToolStripMenuItem, "wechselrichterToolStripMenuItem");
            this.wechselrichterToolStripMenuItem.Click += new EventHandler(this.wechselrichterToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // datenbankexportToolStripMenuItem
            // 
            this.datenbankexportToolStripMenuItem.Name = "datenbankexportToolStripMenuItem";
            resources.ApplyResources(this.datenbankexportToolStripMenuItem, "datenbankexportToolStripMenuItem");
            this.datenbankexportToolStripMenuItem.Click += new EventHandler(this.datenbankexportToolStripMenuItem_Click);
            // 
            // bibliothekenimportToolStripMenuItem
            // 
            this.bibliothekenimportToolStripMenuItem.Name = "bibliothekenimportToolStripMenuItem";
            resources.ApplyResources(this.bibliothekenimportToolStripMenuItem, "bibliothekenimportToolStripMenuItem");
            this.bibliothekenimportToolStripMenuItem.Click += new EventHandler(this.bibliothekenimportToolStripMenuItem_Click);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.einstellungenToolStripMenuItem,
                this.updateKonfigurationToolStripMenuItem,
                this.verzeichnisseEinstellenToolStripMenuItem,
                this.unitOptionsMenuItem});
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            resources.ApplyResources(this.optionenToolStripMenuItem, "optionenToolStripMenuItem");
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            resources.ApplyResources(this.einstellungenToolStripMenuItem, "einstellungenToolStripMenuItem");
            this.einstellungenToolStripMenuItem.Click += new EventHandler(this.einstellungenToolStripMenuItem_Click_1);
            // 
            // updateKonfigurationToolStripMenuItem
            // 
            this.updateKonfigurationToolStripMenuItem.Name = "updateKonfigurationToolStripMenuItem";
            resources.ApplyResources(this.updateKonfigurationToolStripMenuItem, "updateKonfigurationToolStripMenuItem");
            this.updateKonfigurationToolStripMenuItem.Click += new EventHandler(this.updateKonfigurationToolStripMenuItem_Click);
            // 
            // verzeichnisseEinstellenToolStripMenuItem
            // 
            this.verzeichnisseEinstellenToolStripMenuItem.Name = "verzeichnisseEinstellenToolStripMenuItem";
            resources.ApplyResources(this.verzeichnisseEinstellenToolStripMenuItem, "verzeichnisseEinstellenToolStripMenuItem");
            this.verzeichnisseEinstellenToolStripMenuItem.Click += new EventHandler(this.verzeichnisseEinstellenToolStripMenuItem_Click);
            // 
            // unitOptionsMenuItem
            // 
            this.unitOptionsMenuItem.Name = "unitOptionsMenuItem";
            resources.ApplyResources(this.unitOptionsMenuItem, "unitOptionsMenuItem");
            this.unitOptionsMenuItem.Click += new EventHandler(this.unitOptionsMenuItem_Click);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            resources.ApplyResources(this.spracheToolStripMenuItem, "spracheToolStripMenuItem");
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem3,
                this.inhalteToolStripMenuItem,
                this.toolStripSeparator4,
                this.toolStripMenuItem2,
                this.weitereProdukeToolStripMenuItem,
                this.aufUpdatesPrüfenToolStripMenuItem,
                this.toolStripSeparator2,
                this.registrierungToolStripMenuItem,
                this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // inhalteToolStripMenuItem
            // 
            this.inhalteToolStripMenuItem.Name = "inhalteToolStripMenuItem";
            resources.ApplyResources(this.inhalteToolStripMenuItem, "inhalteToolStripMenuItem");
            this.inhalteToolStripMenuItem.Click += new EventHandler(this.inhalteToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // weitereProdukeToolStripMenuItem
            // 
            this.weitereProdukeToolStripMenuItem.Name = "weitereProdukeToolStripMenuItem";
            resources.ApplyResources(this.weitereProdukeToolStripMenuItem, "weitereProdukeToolStripMenuItem");
            this.weitereProdukeToolStripMenuItem.Click += new EventHandler(this.weitereProdukeToolStripMenuItem_Click);
            // 
            // aufUpdatesPrüfenToolStripMenuItem
            // 
            this.aufUpdatesPrüfenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.bestellscheinToolStripMenuItem,
                this.bestellscheinToolStripMenuItem1,
                this.gardazoEnergieToolStripMenuItem});
            this.aufUpdatesPrüfenToolStripMenuItem.Name = "aufUpdatesPrüfenToolStripMenuItem";
            resources.ApplyResources(this.aufUpdatesPrüfenToolStripMenuItem, "aufUpdatesPrüfenToolStripMenuItem");
            // 
            // bestellscheinToolStripMenuItem
            // 
            this.bestellscheinToolStripMenuItem.Name = "bestellscheinToolStripMenuItem";
            resources.ApplyResources(this.bestellscheinToolStripMenuItem, "bestellscheinToolStripMenuItem");
            this.bestellscheinToolStripMenuItem.Click += new EventHandler(this.bestellscheinToolStripMenuItem_Click);
            // 
            // bestellscheinToolStripMenuItem1
            // 
            this.bestellscheinToolStripMenuItem1.Name = "bestellscheinToolStripMenuItem1";
            resources.ApplyResources(this.bestellscheinToolStripMenuItem1, "bestellscheinToolStripMenuItem1");
            this.bestellscheinToolStripMenuItem1.Click += new EventHandler(this.bestellscheinToolStripMenuItem1_Click);
            // 
            // gardazoEnergieToolStripMenuItem
            // 
            this.gardazoEnergieToolStripMenuItem.Name = "gardazoEnergieToolStripMenuItem";
            resources.ApplyResources(this.gardazoEnergieToolStripMenuItem, "gardazoEnergieToolStripMenuItem");
            this.gardazoEnergieToolStripMenuItem.Click += new EventHandler(this.gardazoEnergieToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // registrierungToolStripMenuItem
            // 
            this.registrierungToolStripMenuItem.Name = "registrierungToolStripMenuItem";
            resources.ApplyResources(this.registrierungToolStripMenuItem, "registrierungToolStripMenuItem");
            this.registrierungToolStripMenuItem.Click += new EventHandler(this.registrierungToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            this.infoToolStripMenuItem.Click += new EventHandler(this.infoToolStripMenuItem_Click_1);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.PnNavigation);
            this.Controls.Add(this.m_tableLayoutPanelWfm);
            this.Controls.Add(this.menuStrip1);
            this.Name = "FormMain";
            this.TransparencyKey = Color.FromArgb(64, 64, 0);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.m_tableLayoutPanelWfm.ResumeLayout(false);
            this.Pa_Back.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize) this.customerDataBindingSource).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void LastprofilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both folder paths are read from configuration on every click, so a change made in
            // the path settings applies at the next click.
            string userFolder = ConfigManager.Instance.GetUserConsumptionFolder();
            string tempFolder = ConfigManager.Instance.GetConsumptionFolderVES();
            // The native dialog writes into these buffers. Each one gets a capacity of 1000
            // characters (0x3e8), so a longer path cannot be returned.
            PVSOL_DllWrapper.LastgangDialogAufrufen(new StringBuilder(tempFolder, 0x3e8), new StringBuilder(userFolder, 0x3e8));
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SpeichernDialog returning true cancels the close. The INI file is still saved in
            // either case.
            e.Cancel = this.Presenter.SpeichernDialog();
            QuareTix.Common.IniObj.Instance.Save();
        }

        private void neuesProjektMitVorlageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates entirely to the presenter. The caption is not refreshed here, unlike after
            // a new blank project.
            this.Presenter.NeuMitVorlage();
        }

        private void neuesProjektToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The model is reset only when SaveAndChangeToFirstPage returns false. The view is
            // then redrawn at once so the reset values show without waiting for the next paint.
            if (!this.Presenter.SaveAndChangeToFirstPage())
            {
                ModelClass.SetDefaultValues();
                this.m_CurrentView.Invalidate();
                this.m_CurrentView.Update();
                this.SetFormText();
            }
        }

        /// <summary>
        /// This handler is attached to projektÖffnenToolStripMenuItem. öffnenToolStripMenuItem
        /// itself has no click handler and only opens its submenu.
        /// </summary>
        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Presenter.OpenProject();
        }

        /// <summary>
        /// Returns the chosen path, or an empty string if the user cancels. Callers should check
        /// for "" and not for null.
        /// </summary>
        private string OpenFile(string InitialDir, string Filter)
        {
            string fileToReturn = "";
            OpenFileDialog dlgOpenFileDialog = new OpenFileDialog();
            dlgOpenFileDialog.InitialDirectory = InitialDir;
            dlgOpenFileDialog.Filter = Filter;
            // FilterIndex is 1-based, so with a filter such as "Projects|*.prj|All|*.*" the dialog
            // starts on the first pair.
            dlgOpenFileDialog.FilterIndex = 1;
            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes, so browsing does not change relative paths used elsewhere.
            dlgOpenFileDialog.RestoreDirectory = true;
            if (dlgOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileToReturn = dlgOpenFileDialog.FileName;
            }
            return fileToReturn;
        }

        private void OpenFormSettings(int settingsTab)
        {
            // A new dialog is built on each call and receives the constraint manager together with
            // the tab to open. Closing it with anything other than OK leaves the current view as
            // it is.
            FormSettings settingsDlg = new FormSettings(settingsTab, this.iConstraintManager);
            if (settingsDlg.ShowDialog() == DialogResult.OK)
            {
                // The current view is rebuilt only when the settings dialog is confirmed with OK,
                // so units, paths and similar changes show straight away. Its symbol is the view
                // item of its class.
                this.Presenter.CreateUC(QuareTix.WorkflowManager.ViewItemClass.Instance().ItemForClassName(this.m_CurrentView.Name).Identifier);
            }
        }

        private void Projekt30ImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Attached to importVonPVexpress30ToolStripMenuItem, whose visibility is governed by
            // the "hilfe.importPVsol" constraint key.
            this.Presenter.ImportFromPVSOL();
        }

        private void projektSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Presenter.Speichern();
        }

        private void projektSpeichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Presenter.SpeichernUnter();
        }

        private void pVModulToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool dataAvailable = false;
            // The prototype is passed directly and not in a list. This handler only shows the
            // loader's view and does not update the model or notify the subject.
            new PVDBViewLoader().LoadPVModuleView(false, ConfigManager.Instance.PrototypePVModule, ref dataAvailable);
        }

        private void registrierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Presenter.Register();
            // Same rebuild rule as the About handler, but for the page named "Ucabout". It is
            // recreated under the symbol "UcUcabout" after registration.
            if (this.m_CurrentView.Name == "Ucabout")
            {
                this.Presenter.CreateUC("Uc" + this.m_CurrentView.Name);
            }
        }

        private void SetFormText()
        {
            string ProjektName = string.Empty;
            if (ModelClass.Instance.FileName != null)
            {
                // Only the file name is shown in brackets, so "C:\p\a.pvx" gives "  [a.pvx]". A
                // project that has never been saved has no suffix.
                ProjektName = "  [" + Path.GetFileName(ModelClass.Instance.FileName) + "]";
            }
            this.Text = ConfigManager.Instance.ProgrammUVersionRelease + ProjektName;
        }

        /// <summary>
        /// At most one item ends up checked. With ChosenLanguage "en", only the item tagged "en"
        /// gets a check mark, and if no Tag matches, none does.
        /// </summary>
        private void ShowLanguage()
        {
            // Every item in this submenu is assumed to be a ToolStripMenuItem with a non-null Tag,
            // which StartLanguage ensures. Any other item added here would throw.
            foreach (ToolStripItem item in this.spracheToolStripMenuItem.DropDownItems)
            {
                ((ToolStripMenuItem) item).Checked = item.Tag.ToString() == this.Sprachliste.ChosenLanguage;
            }
        }

        private void SpracheItemClick(object sender, EventArgs e)
        {
            // The order of the steps matters. The language is set first, then validators, view
            // items and the menus retranslate, and only then are the check marks updated.
            string currentLanguage = (sender as ToolStripMenuItem).Tag.ToString();
            this.Sprachliste.SetLanguage(currentLanguage);
            ValidatorList.Instance.ReTranslate();
            QuareTix.WorkflowManager.ViewItemClass.Instance().Retranslate();
            this.TranslateForm();
            this.ShowLanguage();
        }

        private void StartLanguage()
        {
            // The submenu is cleared first, so calling StartLanguage again replaces the language
            // items and does not add a second set.
            this.spracheToolStripMenuItem.DropDownItems.Clear();
            // Sprachliste is created here, so ShowLanguage and SpracheItemClick work only after
            // StartLanguage has run. Each item's Tag holds the language code that is compared
            // against ChosenLanguage.
            foreach (SprachObjekt item in (this.Sprachliste = new QuareTix.Common.Sprachliste(true)).VisibleLanguageList)
            {
                // Add with a string creates a ToolStripMenuItem in a drop-down menu, which is what
                // lets ShowLanguage cast every entry.
                ToolStripItem itemLocal = this.spracheToolStripMenuItem.DropDownItems.Add(item.Sprache);
                itemLocal.Tag = item.SpracheKuerzel;
                itemLocal.Click += new EventHandler(this.SpracheItemClick);
            }
            this.ShowLanguage();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Attached to toolStripMenuItemExportPVSOL, whose visibility is governed by the
            // "hilfe.exportVES" constraint key.
            this.Presenter.ExportToPVSOL();
        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            List<Guid> tagList = new List<Guid>();
            tagList.Add(ConfigManager.Instance.PrototypeBatInv);
            bool dataAvailable = false;
            // Attached to toolStripMenuItemInvBatterie. Unlike the battery and generator handlers,
            // it does not read the returned list, so the model and subject are left unchanged.
            new PVDBViewLoader().LoadInvBatterieView(false, tagList, ref dataAvailable, null);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Attached to toolStripMenuItem2 in the Hilfe menu. The update check is done entirely
            // by the presenter.
            this.Presenter.TestForUpdate();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Help opens only when the current view carries a help key in its Tag. Otherwise the
            // click does nothing.
            if (this.m_CurrentView.Tag != null)
            {
                ConfigManager.Instance.ShowHelp(this.m_CurrentView.Tag.ToString());
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            FileFunctions.startInternet(Resources.RS_PvsolFaq);
        }

        /// <summary>
        /// Called from SpracheItemClick after the new language is set. Because
        /// GetAllToolStripMenuItems also reapplies the constraint visibility, a language switch
        /// re-runs the visibility filtering for the nested items as well.
        /// </summary>
        private void TranslateForm()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormMain));
            // Top-level items get their resources reapplied here, because GetAllToolStripMenuItems
            // only reapplies resources to children.
            IEnumerator enumerator = this.menuStrip1.Items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current is ToolStripMenuItem)
                    {
                        manager.ApplyResources(enumerator.Current, ((ToolStripMenuItem) enumerator.Current).Name);
                    }
                    if (enumerator.Current is ToolStripDropDownItem)
                    {
                        this.GetAllToolStripMenuItems(enumerator.Current as ToolStripDropDownItem);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            FehlerController.Instance.Retranslate();
            // The caption is rebuilt here because the resources reapplied above may have replaced
            // it.
            this.SetFormText();
            // Views are told through the subject that the texts changed, before the native library
            // is switched to the new language and help file.
            this.subject.Changed("GuiTranslated", new object[] { "...Mainform/TranslateForm/Texte wurden nachübersetzt für the cluster ...." + this.m_CurrentView.Name });
            PVSOL_DllWrapper.SetLanguage();
            // The help file path is passed in a buffer with a capacity of 1000 characters.
            PVSOL_DllWrapper.SetHelpFile(new StringBuilder(ConfigManager.Instance.MainHelpFile(), 0x3e8));
        }

        private void unitOptionsMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog on its unit system tab. If it is confirmed, the current
            // view is rebuilt.
            this.OpenFormSettings(FormSettings._UnitSystem);
        }

        private void updateKonfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog on its update configuration tab.
            this.OpenFormSettings(FormSettings._UpdateConfig);
        }

        private void gardazoEnergieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works like the other web handlers: the resource key from ConfigManager is resolved
            // in the current culture and the result is opened.
            string webPage = Resources.ResourceManager.GetString(ConfigManager.Instance.RS_Internet, Resources.Culture);
            FileFunctions.startInternet(webPage);
        }

        private void verzeichnisseEinstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog on its path configuration tab.
            this.OpenFormSettings(FormSettings._PathConfig);
        }

        private void vorlageÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Presenter.OpenTemplateDialog();
        }

        private void vorlageSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Presenter.VorlageSpeichern();
        }

        private void wechselrichterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Guid> tagList = new List<Guid>();
            tagList.Add(ConfigManager.Instance.PrototypeInv);
            bool dataAvailable = false;
            // The loader gets the inverter prototype as a one-element list and a filter from the
            // database wrapper. As with the pVModul handler, the model is not updated here.
            new PVDBViewLoader().LoadInvGridView(false, tagList, ref dataAvailable, DatabaseWrapper.Instance.GetFilter(false));
        }

        private void weitereProdukeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string webPage = Resources.ResourceManager.GetString(ConfigManager.Instance.RS_InternettPVPage, Resources.Culture);
            FileFunctions.startInternet(webPage);
        }

        /// <summary>
        /// Public entry for other code to refresh the caption, for example after a project has been
        /// saved under a new name.
        /// </summary>
        public void SetMainFormText()
        {
            this.SetFormText();
        }

        public void ShrinkOrGrowProjectStatus()
        {
            // The panel is 220 pixels wide when the project status is enabled in the INI settings,
            // and collapses to a 20 pixel strip when it is not.
            this.Pa_Projektstatus.Width = 220;
            // The INI flag is read on every call, so calling this again after the setting changes
            // resizes the panel. IsProjectStatus does exactly that.
            if (!IniObj.Instance.IsProjectStatus)
            {
                this.Pa_Projektstatus.Width = 20;
            }
        }

        // Properties
        public QuareTix.DB.IConstraintManager iConstraintManager
        {
            get
            {
                return this.m_iConstraintManager;
            }
            set
            {
                this.m_iConstraintManager = value;
            }
        }

        /// <summary>
        /// This is the only way m_CurrentView is assigned. Every handler that reads the current
        /// view's Name or Tag sees whatever was last set here.
        /// </summary>
        public Control M_CurrentView
        {
            get
            {
                return this.m_CurrentView;
            }
            set
            {
                this.m_CurrentView = value;
            }
        }

        /// <summary>
        /// Created once in the constructor and never replaced, so callers always get the same
        /// observer instance.
        /// </summary>
        public QuareTix.WorkflowManager.IObserver observer
        {
            get
            {
                return this.m_observer;
            }
        }

        /// <summary>
        /// Only stores and returns the value; the form does not call it itself.
        /// </summary>
        public QuareTix.TelriLor.IUpdateStatus StatusObserver
        {
            get
            {
                return this.m_statusObserver;
            }
            set
            {
                this.m_statusObserver = value;
            }
        }

        /// <summary>
        /// Read-only and created in the constructor. The handlers publish the
        /// "ClusterConfiguration" and "GuiTranslated" change messages through it.
        /// </summary>
        public QuareTix.WorkflowManager.ISubject subject
        {
            get
            {
                return this.m_subject;
            }
        }

        // Fields
        private BindingSource customerDataBindingSource;
        private ToolStripMenuItem aufUpdatesPrüfenToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem bestellscheinToolStripMenuItem;
        private ToolStripMenuItem bestellscheinToolStripMenuItem1;
        private ToolStripMenuItem bibliothekenimportToolStripMenuItem;
        private ToolStripMenuItem bibliothekenToolStripMenuItem;
        /// <summary>
        /// Owns only the components registered with it in InitializeComponent, which is the
        /// BindingSource. Dispose releases it.
        /// </summary>
        private IContainer components;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem datenbankexportToolStripMenuItem;
        private ToolStripMenuItem einstellungenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private ToolStripMenuItem importVonPVexpress30ToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem inhalteToolStripMenuItem;
        private Control m_CurrentView;
        private ObserverClass m_observer;
        private SubjectClass m_subject;
        private TableLayoutPanel m_tableLayoutPanelWfm;
        /// <summary>
        /// A public field, so other code can reach the presenter directly without going through the
        /// form's methods.
        /// </summary>
        public MainPresenter Presenter;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem neuesProjektMitVorlageToolStripMenuItem;
        private ToolStripMenuItem neuesProjektToolStripMenuItem;
        private ToolStripMenuItem neuToolStripMenuItem;
        private ToolStripMenuItem öffnenToolStripMenuItem;
        private ToolStripMenuItem optionenToolStripMenuItem;
        private Panel Pa_Back;
        private Panel Pa_Content;
        /// <summary>
        /// Public so outside code can fill it. ShrinkOrGrowProjectStatus sets only its width.
        /// </summary>
        public Panel Pa_Projektstatus;
        /// <summary>
        /// Holds the chosen language between clicks. SpracheItemClick updates it, and ShowLanguage
        /// compares each submenu Tag against it.
        /// </summary>
        private Sprachliste Sprachliste;
        public Panel PnNavigation;
        public Panel PnStatusBar;
        private ToolStripMenuItem projektÖffnenToolStripMenuItem;
        private ToolStripMenuItem projektSpeichernToolStripMenuItem;
        private ToolStripMenuItem projektSpeichernUnterToolStripMenuItem;
        private ToolStripMenuItem pVModulToolStripMenuItem;
        private ToolStripMenuItem registrierungToolStripMenuItem;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private Splitter splitter1;
        private Splitter splitter2;
        private ToolStripMenuItem spracheToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItemExportPVSOL;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem unitOptionsMenuItem;
        private ToolStripMenuItem updateKonfigurationToolStripMenuItem;
        private ToolStripMenuItem gardazoEnergieToolStripMenuItem;
        private ToolStripMenuItem verzeichnisseEinstellenToolStripMenuItem;
        private ToolStripMenuItem vorlageÖffnenToolStripMenuItem;
        private ToolStripMenuItem vorlageSpeichernToolStripMenuItem;
        private ToolStripMenuItem wechselrichterToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemInvBatterie;
        private ToolStripMenuItem toolStripMenuItemBatterie;
        private ToolStripMenuItem ToolStripMenuItemlastprofil;
        private ToolStripMenuItem generatorenToolStripMenuItem;
        private ToolStripMenuItem weitereProdukeToolStripMenuItem;
        /// <summary>
        /// Backing store of iConstraintManager. It is assigned in the constructor after the
        /// presenter has been created, and DisableControls and GetAllToolStripMenuItems read it for
        /// every tagged item.
        /// </summary>
        private QuareTix.DB.IConstraintManager m_iConstraintManager;
        private IUpdateStatus m_statusObserver;
    }
}
