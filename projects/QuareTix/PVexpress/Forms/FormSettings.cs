/*
 * Edits the user's stored settings in a tabbed dialog: contact details and a logo image, update
 * and proxy options, working folders, and the unit system. The constructor builds the controls,
 * selects the requested tab and copies current values from IniObj and ConfigManager into the
 * editors through LoadData. It then hides or fills parts of the dialog according to the
 * IConstraintManager. Logo and folder buttons change only the form's own field and editors.
 * Nothing reaches IniObj until OK runs SaveData and then IniObj.Save. Each change to
 * m_ProjectPicture after the constructor's first assignment is followed by LoadPicture, which also
 * keeps the delete button's enabled state in step.
 */
namespace QuareTix.PVexpress.Forms {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using QuareTix.Common;
    using QuareTix.DB;
    using QuareTix.Properties;
    using QuareTix.PVexpress.Deklarationen;
    using static eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH;
    public class FormSettings : Form {
        
        /// <summary>
        /// Tab indices for the constructor's tab argument; they follow the order in which
        /// InitializeComponent adds the four tabs. Index 2 is the folder page.
        /// </summary>
        public static int _PathConfig = 2;
        
        /// <summary>
        /// Index 1 is the update and proxy page.
        /// </summary>
        public static int _UpdateConfig = 1;
        
        /// <summary>
        /// Index 0 is the contact and logo page.
        /// </summary>
        public static int _UserData = 0;
        
        /// <summary>
        /// Index 3 is the unit system page; the constructor also uses it to hide that tab.
        /// </summary>
        public static int _UnitSystem = 3;

        /// <summary>
        /// Full path of the chosen logo image; the empty string means no logo. SaveData writes it
        /// back as Bildpfad.
        /// </summary>
        private string m_ProjectPicture;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button BtnDelete;
        private Button button1;
        private OpenFileDialog openFileDialog1;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox Cb_IsOnceADay;
        private CheckBox Cb_IsProxy;
        private Label label9;
        private Label label10;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel BottomPanel;
        private Button buttonCancel;
        private Button btnOk;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label15;
        private Button button7;
        private UltraTextEditor TbAnsprechpartner;
        private UltraTextEditor TbMail;
        private UltraTextEditor TbTelefax;
        private UltraTextEditor TbTelefon;
        private UltraTextEditor TbLand;
        private UltraTextEditor TbAdresse2;
        private UltraTextEditor TbAdresse1;
        private UltraTextEditor TbUnternehmen;
        private UltraTextEditor TbPort;
        private UltraTextEditor TbProxy;
        private UltraTextEditor TbProjekte;
        private UltraTextEditor TbProjektberichte;
        private UltraTextEditor TbVorlagen;
        private UltraTextEditor TbDatenbanken;
        private UltraTextEditor TbKlimadaten;
        private UltraPictureBox uPBLogo;
        private Panel DefaultPanelLadenLoeschen;
        private Button button8;
        private UltraTabPageControl ultraTabPageControl4;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lb_UnitSystem;
        private ComboBox cbx_UnitSystems;
        /// <summary>
        /// Bound to the UnitSystem type by the designer; LoadUnitSystems replaces the combo's
        /// DataSource with its own list when the unit tab is shown.
        /// </summary>
        private BindingSource unitSystemBindingSource;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSettings(int tab, IConstraintManager iConstraintManager) {
            m_ProjectPicture = "";
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            // Selecting the tab before LoadData means the requested page is already active when
            // the values arrive.
            ultraTabControl1.Tabs[tab].Selected = true;
            LoadData();
            // When the constraint manager reports this GUI item as not visible, the unit tab is
            // hidden and LoadUnitSystems is never called, so the combo keeps its designer binding.
            bool b = iConstraintManager.GuiItemVisible(eA4Xld6gd(691918));
            if (!b) {
                ultraTabControl1.Tabs[_UnitSystem].Visible = false;
            }
            else {
                LoadUnitSystems(iConstraintManager);
            }
            // With fixed database folders, the database row and the climate data row on the folder
            // page are hidden. SaveData still writes TbDatenbanken and TbKlimadaten, which then
            // hold the unchanged values LoadData put there.
            b = !(iConstraintManager.IsFixDBFolders());
            if (!b) {
                this.label13.Visible = false;
                this.TbDatenbanken.Visible = false;
                this.button5.Visible = false;
                this.label12.Visible = false;
                this.TbKlimadaten.Visible = false;
                this.button4.Visible = false;
            }
        }
        
        /// <summary>
        /// Renames the shared UnitSystem objects in place with localized names, then offers only
        /// the systems the constraint manager allows, in the order Metric, US, USmetric.
        /// Enumerable.First throws InvalidOperationException if UnitExtension has no system of an
        /// allowed kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadUnitSystems(IConstraintManager iConstraintManager) {
            foreach (UnitSystem unitSystem in UnitExtension.Instance.Systems) {
                if (unitSystem.System == UnitEnum.US) {
                    unitSystem.Name = Resources.RS_UnitSystem_US;
                }
                else if (unitSystem.System == UnitEnum.USmetric) {
                    unitSystem.Name = Resources.RS_UnitSystem_USmetric;
                }
                else if (unitSystem.System == UnitEnum.Metric) {
                    unitSystem.Name = Resources.RS_UnitSystem_Metric;
                }
            }
            List<UnitSystem> availableSystems = new List<UnitSystem>();
            if (iConstraintManager.PVSOL_Units()) {
                availableSystems.Add(UnitExtension.Instance.Systems.First(s => s.System == UnitEnum.Metric));
            }
            if (iConstraintManager.US_Units()) {
                availableSystems.Add(UnitExtension.Instance.Systems.First(s => s.System == UnitEnum.US));
            }
            if (iConstraintManager.US_metric_Units()) {
                availableSystems.Add(UnitExtension.Instance.Systems.First(s => s.System == UnitEnum.USmetric));
            }
            this.cbx_UnitSystems.DataSource = availableSystems;
            // Preselects the entry whose ID, as a string, equals the stored UserUnitSystem.
            // Without a match, the selection stays as the data binding left it.
            foreach (object item in this.cbx_UnitSystems.Items) {
                UnitSystem unitSystem = (UnitSystem)item;
                if (unitSystem.ID.ToString() == IniObj.Instance.UserUnitSystem) {
                    this.cbx_UnitSystems.SelectedItem = unitSystem;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Handler for the logo open button. The selected file becomes m_ProjectPicture; a
        /// cancelled dialog leaves the previous logo unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e) {
            this.openFileDialog1.DefaultExt = eA4Xld6gd(691974);
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.InitialDirectory = ConfigManager.Instance.GetUserImages();
            this.openFileDialog1.Filter = Resources.RS_BildDateienBMP;
            this.openFileDialog1.RestoreDirectory = true;
            bool b = this.openFileDialog1.ShowDialog(this) == DialogResult.OK;
            if (b) {
                this.m_ProjectPicture = openFileDialog1.FileName;
                LoadPicture();
            }
        }
        
        /// <summary>
        /// Copies stored values into the editors. It must run after InitializeComponent because it
        /// writes directly into the controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadData() {
            IniObj.Benutzerdaten userData = IniObj.Instance.UserData;
            this.TbAnsprechpartner.Text = userData.Ansprechpartner;
            this.TbUnternehmen.Text = userData.Unternehmen;
            this.TbAdresse1.Text = userData.Adresse1;
            this.TbAdresse2.Text = userData.Adresse2;
            this.TbLand.Text = userData.Land;
            this.TbTelefon.Text = userData.Telefon;
            this.TbTelefax.Text = userData.Telefax;
            this.TbMail.Text = userData.EMail;
            this.m_ProjectPicture = userData.Bildpfad;
            IniObj.Internet_Update update = IniObj.Instance.Update;
            this.Cb_IsOnceADay.Checked = update.IsOnceADay;
            this.Cb_IsProxy.Checked = update.IsProxy;
            this.TbProxy.Text = update.ProxyURL;
            this.TbPort.Text = update.ProxyPort;
            LoadPicture();
            this.TbProjekte.Text = ConfigManager.Instance.GetUserProjects();
            this.TbProjektberichte.Text = ConfigManager.Instance.GetUserReports();
            this.TbDatenbanken.Text = ConfigManager.Instance.GetDatabaseFolder();
            this.TbKlimadaten.Text = ConfigManager.Instance.MeteoFolder();
            // Happens when the form opens, so it takes effect whether the dialog later ends with
            // OK or Cancel.
            PersistierungsObj.MeteoDir = (ConfigManager.Instance.MeteoFolder());
            this.TbVorlagen.Text = ConfigManager.Instance.GetUserTemplates();
            // Needed here because Cb_IsProxy_CheckedChanged ignores the programmatic Checked
            // assignment above, so the proxy fields would otherwise keep their default enabled
            // state.
            SetProxyEditState();
            // Runs before LoadUnitSystems, so when the unit tab is shown that method's own
            // selection from UserUnitSystem is the one that remains.
            foreach (UnitSystem allSystem in UnitExtension.Instance.Systems) {
                bool b = allSystem.System == UnitExtension.Instance.CurrentSystem;
                if (b) {
                    this.cbx_UnitSystems.SelectedItem = allSystem;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Shows the logo only when the path is non-empty and the file exists. Otherwise the image
        /// is cleared, so a missing file is treated like having no logo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPicture() {
            bool flag;
            if (!((this.m_ProjectPicture == ""))) {
                flag = File.Exists(this.m_ProjectPicture);
            }
            else {
                flag = false;
            }
            bool b = flag;
            Bitmap image;
            if (!b) {
                this.uPBLogo.Image = null;
            }
            else {
                image = new Bitmap(this.m_ProjectPicture);
                this.uPBLogo.Image = image;
            }
            SetDeleteButton();
        }
        
        /// <summary>
        /// Enables the delete button only while a logo is displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetDeleteButton() {
            this.BtnDelete.Enabled = !((this.uPBLogo.Image == null));
        }
        
        /// <summary>
        /// Wired to BtnDelete: clearing the path makes LoadPicture remove the image and disable the
        /// button, and SaveData then stores an empty Bildpfad.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button2_Click(object sender, EventArgs e) {
            this.m_ProjectPicture = "";
            LoadPicture();
        }
        
        /// <summary>
        /// Opens the folder browser preset to OldPath and returns the selected folder with a
        /// trailing separator added by IncludeSlash. The dialog result is not checked, so after
        /// Cancel the preset OldPath comes back through IncludeSlash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetNewPath(string OldPath) {
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            this.folderBrowserDialog1.Description = Resources.RS_WaehlenSieDasNeueVerzeichnisAus + eA4Xld6gd(691986);
            this.folderBrowserDialog1.SelectedPath = OldPath;
            this.folderBrowserDialog1.ShowDialog(this);
            string newVal = FileFunctions.IncludeSlash(this.folderBrowserDialog1.SelectedPath);
            return newVal;
        }
        
        /// <summary>
        /// The folder text boxes are read-only, so these five buttons are the only way to change
        /// the folders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button3_Click(object sender, EventArgs e) {
            this.TbProjekte.Text = GetNewPath(this.TbProjekte.Text);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button4_Click(object sender, EventArgs e) {
            this.TbKlimadaten.Text = GetNewPath(this.TbKlimadaten.Text);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button5_Click(object sender, EventArgs e) {
            this.TbDatenbanken.Text = GetNewPath(this.TbDatenbanken.Text);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button6_Click(object sender, EventArgs e) {
            this.TbProjektberichte.Text = GetNewPath(this.TbProjektberichte.Text);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button7_Click(object sender, EventArgs e) {
            this.TbVorlagen.Text = GetNewPath(this.TbVorlagen.Text);
        }
        
        /// <summary>
        /// btnOk's DialogResult is OK, so the form closes after this handler. SaveData must run
        /// first so that IniObj.Save persists the edited values; Cancel has no handler and writes
        /// nothing back to IniObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, EventArgs e) {
            SaveData();
            IniObj.Instance.Save();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveData() {
            IniObj.Benutzerdaten userData = IniObj.Instance.UserData;
            userData.Ansprechpartner = this.TbAnsprechpartner.Text;
            userData.Unternehmen = this.TbUnternehmen.Text;
            userData.Adresse1 = this.TbAdresse1.Text;
            userData.Adresse2 = this.TbAdresse2.Text;
            userData.Land = this.TbLand.Text;
            userData.Telefon = this.TbTelefon.Text;
            userData.Telefax = this.TbTelefax.Text;
            userData.EMail = this.TbMail.Text;
            userData.Bildpfad = this.m_ProjectPicture;
            IniObj.Internet_Update update = IniObj.Instance.Update;
            update.IsOnceADay = this.Cb_IsOnceADay.Checked;
            update.IsProxy = this.Cb_IsProxy.Checked;
            update.ProxyURL = this.TbProxy.Text;
            update.ProxyPort = this.TbPort.Text;
            IniObj.Instance.Projekte = this.TbProjekte.Text;
            IniObj.Instance.Projektberichte = this.TbProjektberichte.Text;
            IniObj.Instance.Bibliotheken = this.TbDatenbanken.Text;
            IniObj.Instance.Klimadaten = this.TbKlimadaten.Text;
            IniObj.Instance.Vorlagen = this.TbVorlagen.Text;
            // A null selection, for example when no unit system is allowed, leaves UserUnitSystem
            // as it was.
            bool b = !(this.cbx_UnitSystems.SelectedItem == null);
            if (b) {
                UnitSystem unitSystem = ((UnitSystem)(this.cbx_UnitSystems.SelectedItem));
                IniObj.Instance.UserUnitSystem = (unitSystem.ID.ToString());
            }
        }
        
        /// <summary>
        /// Reacts only while the checkbox has focus, that is, to user clicks rather than to
        /// assignments in code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Cb_IsProxy_CheckedChanged(object sender, EventArgs e) {
            bool b = this.Cb_IsProxy.Focused;
            if (b) {
                SetProxyEditState();
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetProxyEditState() {
            this.TbPort.Enabled = this.Cb_IsProxy.Checked;
            this.TbProxy.Enabled = this.Cb_IsProxy.Checked;
        }
        
        /// <summary>
        /// The help button and F1 (HelpRequested) open the same help topic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button8_Click(object sender, EventArgs e) {
            ConfigManager.Instance.ShowHelp(HelpIDs.Optionen);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormSettings_HelpRequested(object sender, HelpEventArgs hlpevent) {
            ConfigManager.Instance.ShowHelp(HelpIDs.Optionen);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays out the four tab pages and binds events, applying texts and
        /// layout from the form's resources. The folder editors are set read-only here, and the OK
        /// and Cancel buttons get their DialogResult values here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSettings));
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            UltraTab ultraTab4 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.TbMail = new UltraTextEditor();
            this.uPBLogo = new UltraPictureBox();
            this.TbTelefax = new UltraTextEditor();
            this.TbTelefon = new UltraTextEditor();
            this.TbLand = new UltraTextEditor();
            this.TbAdresse2 = new UltraTextEditor();
            this.TbAdresse1 = new UltraTextEditor();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.TbAnsprechpartner = new UltraTextEditor();
            this.TbUnternehmen = new UltraTextEditor();
            this.label8 = new Label();
            this.DefaultPanelLadenLoeschen = new Panel();
            this.BtnDelete = new Button();
            this.button1 = new Button();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.Cb_IsOnceADay = new CheckBox();
            this.Cb_IsProxy = new CheckBox();
            this.label10 = new Label();
            this.TbProxy = new UltraTextEditor();
            this.TbPort = new UltraTextEditor();
            this.label9 = new Label();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label11 = new Label();
            this.button3 = new Button();
            this.label14 = new Label();
            this.label13 = new Label();
            this.button6 = new Button();
            this.button5 = new Button();
            this.label15 = new Label();
            this.button7 = new Button();
            this.label12 = new Label();
            this.button4 = new Button();
            this.TbProjekte = new UltraTextEditor();
            this.TbProjektberichte = new UltraTextEditor();
            this.TbVorlagen = new UltraTextEditor();
            this.TbDatenbanken = new UltraTextEditor();
            this.TbKlimadaten = new UltraTextEditor();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.lb_UnitSystem = new Label();
            this.cbx_UnitSystems = new ComboBox();
            this.unitSystemBindingSource = new BindingSource(this.components);
            this.openFileDialog1 = new OpenFileDialog();
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.BottomPanel = new Panel();
            this.button8 = new Button();
            this.buttonCancel = new Button();
            this.btnOk = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.TbMail)).BeginInit();
            ((ISupportInitialize)(this.TbTelefax)).BeginInit();
            ((ISupportInitialize)(this.TbTelefon)).BeginInit();
            ((ISupportInitialize)(this.TbLand)).BeginInit();
            ((ISupportInitialize)(this.TbAdresse2)).BeginInit();
            ((ISupportInitialize)(this.TbAdresse1)).BeginInit();
            ((ISupportInitialize)(this.TbAnsprechpartner)).BeginInit();
            ((ISupportInitialize)(this.TbUnternehmen)).BeginInit();
            this.DefaultPanelLadenLoeschen.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.TbProxy)).BeginInit();
            ((ISupportInitialize)(this.TbPort)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)(this.TbProjekte)).BeginInit();
            ((ISupportInitialize)(this.TbProjektberichte)).BeginInit();
            ((ISupportInitialize)(this.TbVorlagen)).BeginInit();
            ((ISupportInitialize)(this.TbDatenbanken)).BeginInit();
            ((ISupportInitialize)(this.TbKlimadaten)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)(this.unitSystemBindingSource)).BeginInit();
            ((ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraTabPageControl1, eA4Xld6gd(691992));
            this.ultraTabPageControl1.Name = eA4Xld6gd(692036);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, eA4Xld6gd(692080));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = eA4Xld6gd(692118);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, eA4Xld6gd(692156));
            this.tableLayoutPanel2.Controls.Add(this.TbMail, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.uPBLogo, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.TbTelefax, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.TbTelefon, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.TbLand, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.TbAdresse2, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.TbAdresse1, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label4, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label6, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.TbAnsprechpartner, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.TbUnternehmen, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label8, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.DefaultPanelLadenLoeschen, 3, 9);
            this.tableLayoutPanel2.Name = eA4Xld6gd(692194);
            // 
            // TbMail
            // 
            resources.ApplyResources(this.TbMail, eA4Xld6gd(692232));
            this.TbMail.Name = eA4Xld6gd(692248);
            // 
            // uPBLogo
            // 
            resources.ApplyResources(this.uPBLogo, eA4Xld6gd(692264));
            this.uPBLogo.BorderShadowColor = Color.Empty;
            this.uPBLogo.Name = eA4Xld6gd(692282);
            // 
            // TbTelefax
            // 
            resources.ApplyResources(this.TbTelefax, eA4Xld6gd(692300));
            this.TbTelefax.Name = eA4Xld6gd(692322);
            // 
            // TbTelefon
            // 
            resources.ApplyResources(this.TbTelefon, eA4Xld6gd(692344));
            this.TbTelefon.Name = eA4Xld6gd(692366);
            // 
            // TbLand
            // 
            resources.ApplyResources(this.TbLand, eA4Xld6gd(692388));
            this.TbLand.Name = eA4Xld6gd(692404);
            // 
            // TbAdresse2
            // 
            this.TbAdresse2.AcceptsReturn = true;
            resources.ApplyResources(this.TbAdresse2, eA4Xld6gd(692420));
            this.TbAdresse2.Name = eA4Xld6gd(692444);
            // 
            // TbAdresse1
            // 
            resources.ApplyResources(this.TbAdresse1, eA4Xld6gd(692468));
            this.TbAdresse1.Name = eA4Xld6gd(692492);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, eA4Xld6gd(692516));
            this.label1.Name = eA4Xld6gd(692532);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, eA4Xld6gd(692548));
            this.label2.Name = eA4Xld6gd(692564);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, eA4Xld6gd(692580));
            this.label3.Name = eA4Xld6gd(692596);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, eA4Xld6gd(692612));
            this.label4.Name = eA4Xld6gd(692628);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, eA4Xld6gd(692644));
            this.label5.Name = eA4Xld6gd(692660);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, eA4Xld6gd(692676));
            this.label6.Name = eA4Xld6gd(692692);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, eA4Xld6gd(692708));
            this.label7.Name = eA4Xld6gd(692724);
            // 
            // TbAnsprechpartner
            // 
            resources.ApplyResources(this.TbAnsprechpartner, eA4Xld6gd(692740));
            this.TbAnsprechpartner.Name = eA4Xld6gd(692778);
            // 
            // TbUnternehmen
            // 
            resources.ApplyResources(this.TbUnternehmen, eA4Xld6gd(692816));
            this.TbUnternehmen.Name = eA4Xld6gd(692846);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, eA4Xld6gd(692876));
            this.label8.Name = eA4Xld6gd(692892);
            // 
            // DefaultPanelLadenLoeschen
            // 
            this.DefaultPanelLadenLoeschen.Controls.Add(this.BtnDelete);
            this.DefaultPanelLadenLoeschen.Controls.Add(this.button1);
            resources.ApplyResources(this.DefaultPanelLadenLoeschen, eA4Xld6gd(692908));
            this.DefaultPanelLadenLoeschen.Name = eA4Xld6gd(692962);
            // 
            // BtnDelete
            // 
            resources.ApplyResources(this.BtnDelete, eA4Xld6gd(693016));
            this.BtnDelete.Image = Images.loeschen;
            this.BtnDelete.Name = eA4Xld6gd(693038);
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, eA4Xld6gd(693060));
            this.button1.Image = Images.projekt_oeffnen;
            this.button1.Name = eA4Xld6gd(693078);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ultraTabPageControl2, eA4Xld6gd(693096));
            this.ultraTabPageControl2.Name = eA4Xld6gd(693140);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, eA4Xld6gd(693184));
            this.tableLayoutPanel3.Controls.Add(this.Cb_IsOnceADay, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.Cb_IsProxy, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label10, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.TbProxy, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.TbPort, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label9, 1, 5);
            this.tableLayoutPanel3.Name = eA4Xld6gd(693222);
            // 
            // Cb_IsOnceADay
            // 
            resources.ApplyResources(this.Cb_IsOnceADay, eA4Xld6gd(693260));
            this.tableLayoutPanel3.SetColumnSpan(this.Cb_IsOnceADay, 2);
            this.Cb_IsOnceADay.Name = eA4Xld6gd(693290);
            this.Cb_IsOnceADay.UseVisualStyleBackColor = true;
            // 
            // Cb_IsProxy
            // 
            resources.ApplyResources(this.Cb_IsProxy, eA4Xld6gd(693320));
            this.tableLayoutPanel3.SetColumnSpan(this.Cb_IsProxy, 2);
            this.Cb_IsProxy.Name = eA4Xld6gd(693344);
            this.Cb_IsProxy.UseVisualStyleBackColor = true;
            this.Cb_IsProxy.CheckedChanged += new EventHandler(this.Cb_IsProxy_CheckedChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, eA4Xld6gd(693368));
            this.label10.Name = eA4Xld6gd(693386);
            // 
            // TbProxy
            // 
            resources.ApplyResources(this.TbProxy, eA4Xld6gd(693404));
            this.TbProxy.Name = eA4Xld6gd(693422);
            // 
            // TbPort
            // 
            resources.ApplyResources(this.TbPort, eA4Xld6gd(693440));
            this.TbPort.Name = eA4Xld6gd(693456);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, eA4Xld6gd(693472));
            this.label9.Name = eA4Xld6gd(693488);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.ultraTabPageControl3, eA4Xld6gd(693504));
            this.ultraTabPageControl3.Name = eA4Xld6gd(693548);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, eA4Xld6gd(693592));
            this.tableLayoutPanel4.Controls.Add(this.label11, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.button3, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.label14, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label13, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.button6, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.button5, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.label15, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.button7, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.label12, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.button4, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.TbProjekte, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.TbProjektberichte, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.TbVorlagen, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.TbDatenbanken, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.TbKlimadaten, 2, 5);
            this.tableLayoutPanel4.Name = eA4Xld6gd(693630);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, eA4Xld6gd(693668));
            this.label11.Name = eA4Xld6gd(693686);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, eA4Xld6gd(693704));
            this.button3.Image = Images.projekt_oeffnen;
            this.button3.Name = eA4Xld6gd(693722);
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, eA4Xld6gd(693740));
            this.label14.Name = eA4Xld6gd(693758);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, eA4Xld6gd(693776));
            this.label13.Name = eA4Xld6gd(693794);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, eA4Xld6gd(693812));
            this.button6.Image = Images.projekt_oeffnen;
            this.button6.Name = eA4Xld6gd(693830);
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, eA4Xld6gd(693848));
            this.button5.Image = Images.projekt_oeffnen;
            this.button5.Name = eA4Xld6gd(693866);
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, eA4Xld6gd(693884));
            this.label15.Name = eA4Xld6gd(693902);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, eA4Xld6gd(693920));
            this.button7.Image = Images.projekt_oeffnen;
            this.button7.Name = eA4Xld6gd(693938);
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, eA4Xld6gd(693956));
            this.label12.Name = eA4Xld6gd(693974);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, eA4Xld6gd(693992));
            this.button4.Image = Images.projekt_oeffnen;
            this.button4.Name = eA4Xld6gd(694010);
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // TbProjekte
            // 
            resources.ApplyResources(this.TbProjekte, eA4Xld6gd(694028));
            this.TbProjekte.Name = eA4Xld6gd(694052);
            this.TbProjekte.ReadOnly = true;
            // 
            // TbProjektberichte
            // 
            resources.ApplyResources(this.TbProjektberichte, eA4Xld6gd(694076));
            this.TbProjektberichte.Name = eA4Xld6gd(694114);
            this.TbProjektberichte.ReadOnly = true;
            // 
            // TbVorlagen
            // 
            resources.ApplyResources(this.TbVorlagen, eA4Xld6gd(694152));
            this.TbVorlagen.Name = eA4Xld6gd(694176);
            this.TbVorlagen.ReadOnly = true;
            // 
            // TbDatenbanken
            // 
            resources.ApplyResources(this.TbDatenbanken, eA4Xld6gd(694200));
            this.TbDatenbanken.Name = eA4Xld6gd(694230);
            this.TbDatenbanken.ReadOnly = true;
            // 
            // TbKlimadaten
            // 
            resources.ApplyResources(this.TbKlimadaten, eA4Xld6gd(694260));
            this.TbKlimadaten.Name = eA4Xld6gd(694288);
            this.TbKlimadaten.ReadOnly = true;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.ultraTabPageControl4, eA4Xld6gd(694316));
            this.ultraTabPageControl4.Name = eA4Xld6gd(694360);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, eA4Xld6gd(694404));
            this.tableLayoutPanel5.Controls.Add(this.lb_UnitSystem, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbx_UnitSystems, 2, 1);
            this.tableLayoutPanel5.Name = eA4Xld6gd(694442);
            // 
            // lb_UnitSystem
            // 
            resources.ApplyResources(this.lb_UnitSystem, eA4Xld6gd(694480));
            this.lb_UnitSystem.Name = eA4Xld6gd(694510);
            // 
            // cbx_UnitSystems
            // 
            resources.ApplyResources(this.cbx_UnitSystems, eA4Xld6gd(694540));
            this.cbx_UnitSystems.DataSource = this.unitSystemBindingSource;
            this.cbx_UnitSystems.DisplayMember = eA4Xld6gd(694574);
            this.cbx_UnitSystems.FormattingEnabled = true;
            this.cbx_UnitSystems.Name = eA4Xld6gd(694586);
            this.cbx_UnitSystems.ValueMember = eA4Xld6gd(694620);
            // 
            // unitSystemBindingSource
            // 
            this.unitSystemBindingSource.DataSource = typeof(UnitSystem);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = eA4Xld6gd(694636);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            resources.ApplyResources(this.ultraTabControl1, eA4Xld6gd(694670));
            this.ultraTabControl1.Name = eA4Xld6gd(694706);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.TabButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, eA4Xld6gd(694742));
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, eA4Xld6gd(694764));
            ultraTab2.ForceApplyResources = "";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, eA4Xld6gd(694786));
            ultraTab3.ForceApplyResources = "";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab4, eA4Xld6gd(694808));
            ultraTab4.ForceApplyResources = "";
            this.ultraTabControl1.Tabs.AddRange(new UltraTab[] {
                ultraTab1,
                ultraTab2,
                ultraTab3,
                ultraTab4});
            this.ultraTabControl1.ViewStyle = ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, eA4Xld6gd(694830));
            this.ultraTabSharedControlsPage1.Name = eA4Xld6gd(694888);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.button8);
            this.BottomPanel.Controls.Add(this.buttonCancel);
            this.BottomPanel.Controls.Add(this.btnOk);
            resources.ApplyResources(this.BottomPanel, eA4Xld6gd(694946));
            this.BottomPanel.Name = eA4Xld6gd(694972);
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, eA4Xld6gd(694998));
            this.button8.Image = Images.help;
            this.button8.Name = eA4Xld6gd(695016);
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, eA4Xld6gd(695034));
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = eA4Xld6gd(695062);
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, eA4Xld6gd(695090));
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = eA4Xld6gd(695104);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FormSettings
            // 
            resources.ApplyResources(this, eA4Xld6gd(695118));
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = eA4Xld6gd(695132);
            this.HelpRequested += new HelpEventHandler(this.FormSettings_HelpRequested);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)(this.TbMail)).EndInit();
            ((ISupportInitialize)(this.TbTelefax)).EndInit();
            ((ISupportInitialize)(this.TbTelefon)).EndInit();
            ((ISupportInitialize)(this.TbLand)).EndInit();
            ((ISupportInitialize)(this.TbAdresse2)).EndInit();
            ((ISupportInitialize)(this.TbAdresse1)).EndInit();
            ((ISupportInitialize)(this.TbAnsprechpartner)).EndInit();
            ((ISupportInitialize)(this.TbUnternehmen)).EndInit();
            this.DefaultPanelLadenLoeschen.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.TbProxy)).EndInit();
            ((ISupportInitialize)(this.TbPort)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((ISupportInitialize)(this.TbProjekte)).EndInit();
            ((ISupportInitialize)(this.TbProjektberichte)).EndInit();
            ((ISupportInitialize)(this.TbVorlagen)).EndInit();
            ((ISupportInitialize)(this.TbDatenbanken)).EndInit();
            ((ISupportInitialize)(this.TbKlimadaten)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((ISupportInitialize)(this.unitSystemBindingSource)).EndInit();
            ((ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
