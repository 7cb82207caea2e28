using System.Linq;
using QuareTix.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
namespace QuareTix.PVexpress.Forms
{
    public class FormModulEdit : System.Windows.Forms.Form, QuareTix.DB.IDBModulEditView
    {
        private System.ComponentModel.IContainer components = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormModulEdit(QuareTix.DB.IDBPVModulEditPresenter iDBPVModulEditPresenter)
        {
            InitializeComponent();
            QuareTix.Common.GUIConfigClass.Instance.ConfigureControls(this);
            buttonNewCompany.Text = string.Concat(QuareTix.Properties.Resources.RS_Neu, QuareTix.Common.RSAccessNet.Instance.GetString("639202"));
            UL1.Appearance.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.DarkBlue;
            UL2.Appearance.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.DarkBlue;
            ultraLabel29.Appearance.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.DarkBlue;
            ultraLabel32.Appearance.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.DarkBlue;
            IDBPVModulEditPresenter = iDBPVModulEditPresenter;
            SetTagsInControls();
            SetAdvancedSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModulEdit));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelBezugsflaeche = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUnternehmen = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTyp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelNegProz = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericLEistungsToleranzUnten = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericLeistungstoleranzOben_ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelLeistungstoleranzOben = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCellType = new Infragistics.Win.Misc.UltraLabel();
            this.checkBoxNurTrafoWR = new System.Windows.Forms.CheckBox();
            this.ultraLabelBreite = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelHoehe = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorBreite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorHoehe = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.comboBoxCellTypes = new System.Windows.Forms.ComboBox();
            this.ultraLabelBruttoFlaeche = new Infragistics.Win.Misc.UltraLabel();
            this.comboBoxCompany = new System.Windows.Forms.ComboBox();
            this.textBoxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonNewCompany = new System.Windows.Forms.Button();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraNumericEditorNennleistung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorModulwirkungsgrad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorErhoehung_U0 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorKurzschlussstrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorLeerLaufspannung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorStrom_im_MPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelStromMpp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorSpannungMpp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelSpannungMpp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLeerlaufspannung = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelKurzschlussstrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFuellFaktorSTC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12Erhoehung_U0 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11NennLeistung = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13Modulwirkungsgrad = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraNumericEditor10Isc_TL = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorImpp_TL = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorUoc_TL = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorUmpp_TL = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorG2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabeleuoc1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UL2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelG2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUmpp2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUo2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFF_TL = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelImpp2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEta_TL = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelIsc2 = new Infragistics.Win.Misc.UltraLabel();
            this.checkBoxStdTeilastverhalten = new System.Windows.Forms.CheckBox();
            this.ultraLabelModTemp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelMpp_STC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabeluoc_STC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFF_STC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelImpp_STC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelIsc_STC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelETA1000_STC = new Infragistics.Win.Misc.UltraLabel();
            this.UL1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWinkelk = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWinkelkorrekturfaktor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonMV = new System.Windows.Forms.RadioButton();
            this.ultraNumericEditorSpannungskoeffizient = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorUocdTProz = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.radioButtonUProz = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonIMA = new System.Windows.Forms.RadioButton();
            this.radioButtonIProz = new System.Windows.Forms.RadioButton();
            this.ultraNumericEditorStromKoeffizient = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorIscdTProz = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelLeistungsKoeff = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorLeistungsKoeff = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorMax_Systemspannung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorModKap = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorAlpha = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorEpsilon = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorGewicht = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.ultraLabelHinweis = new Infragistics.Win.Misc.UltraLabel();
            this.button8 = new System.Windows.Forms.Button();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraValidator1 = new Infragistics.Win.Misc.UltraValidator(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericLEistungsToleranzUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericLeistungstoleranzOben_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBreite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescription)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennleistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorModulwirkungsgrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorErhoehung_U0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorKurzschlussstrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLeerLaufspannung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStrom_im_MPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSpannungMpp)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor10Isc_TL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorImpp_TL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUoc_TL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUmpp_TL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorG2)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWinkelk)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSpannungskoeffizient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUocdTProz)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStromKoeffizient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIscdTProz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLeistungsKoeff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMax_Systemspannung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorModKap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEpsilon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGewicht)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelBezugsflaeche, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelUnternehmen, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelTyp, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelNegProz, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericLEistungsToleranzUnten, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericLeistungstoleranzOben_, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelLeistungstoleranzOben, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelCellType, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxNurTrafoWR, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelBreite, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelHoehe, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorBreite, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorHoehe, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxCellTypes, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelBruttoFlaeche, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxCompany, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxDescription, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel9, 4, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ultraLabelBezugsflaeche
            // 
            resources.ApplyResources(this.ultraLabelBezugsflaeche, "ultraLabelBezugsflaeche");
            this.ultraLabelBezugsflaeche.Name = "ultraLabelBezugsflaeche";
            // 
            // ultraLabelUnternehmen
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelUnternehmen.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabelUnternehmen, "ultraLabelUnternehmen");
            this.ultraLabelUnternehmen.Name = "ultraLabelUnternehmen";
            // 
            // ultraLabelTyp
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelTyp.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabelTyp, "ultraLabelTyp");
            this.ultraLabelTyp.Name = "ultraLabelTyp";
            // 
            // ultraLabelNegProz
            // 
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.ultraLabelNegProz.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabelNegProz, "ultraLabelNegProz");
            this.ultraLabelNegProz.Name = "ultraLabelNegProz";
            this.ultraLabelNegProz.Tag = "";
            // 
            // ultraNumericLEistungsToleranzUnten
            // 
            resources.ApplyResources(this.ultraNumericLEistungsToleranzUnten, "ultraNumericLEistungsToleranzUnten");
            this.ultraNumericLEistungsToleranzUnten.Name = "ultraNumericLEistungsToleranzUnten";
            this.ultraNumericLEistungsToleranzUnten.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericLEistungsToleranzUnten.PromptChar = ' ';
            this.ultraNumericLEistungsToleranzUnten.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericLEistungsToleranzUnten.Tag = "";
            this.ultraNumericLEistungsToleranzUnten.Leave += new System.EventHandler(this.ultraNumericLEistungsToleranzUnten_Leave);
            // 
            // ultraNumericLeistungstoleranzOben_
            // 
            resources.ApplyResources(appearance28, "appearance28");
            appearance28.ForceApplyResources = "";
            this.ultraNumericLeistungstoleranzOben_.Appearance = appearance28;
            this.ultraNumericLeistungstoleranzOben_.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedInset;
            resources.ApplyResources(this.ultraNumericLeistungstoleranzOben_, "ultraNumericLeistungstoleranzOben_");
            this.ultraNumericLeistungstoleranzOben_.Name = "ultraNumericLeistungstoleranzOben_";
            this.ultraNumericLeistungstoleranzOben_.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericLeistungstoleranzOben_.PromptChar = ' ';
            this.ultraNumericLeistungstoleranzOben_.Tag = "";
            this.ultraNumericLeistungstoleranzOben_.Leave += new System.EventHandler(this.ultraNumericLeistungstoleranzOben__Leave);
            // 
            // ultraLabelLeistungstoleranzOben
            // 
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "";
            this.ultraLabelLeistungstoleranzOben.Appearance = appearance27;
            resources.ApplyResources(this.ultraLabelLeistungstoleranzOben, "ultraLabelLeistungstoleranzOben");
            this.ultraLabelLeistungstoleranzOben.Name = "ultraLabelLeistungstoleranzOben";
            this.ultraLabelLeistungstoleranzOben.Tag = "";
            // 
            // ultraLabelCellType
            // 
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.ultraLabelCellType.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabelCellType, "ultraLabelCellType");
            this.ultraLabelCellType.Name = "ultraLabelCellType";
            // 
            // checkBoxNurTrafoWR
            // 
            resources.ApplyResources(this.checkBoxNurTrafoWR, "checkBoxNurTrafoWR");
            this.checkBoxNurTrafoWR.Name = "checkBoxNurTrafoWR";
            this.checkBoxNurTrafoWR.Tag = "";
            this.checkBoxNurTrafoWR.UseVisualStyleBackColor = true;
            this.checkBoxNurTrafoWR.Leave += new System.EventHandler(this.checkBoxNurTrafoWR_Leave);
            // 
            // ultraLabelBreite
            // 
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.ultraLabelBreite.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabelBreite, "ultraLabelBreite");
            this.ultraLabelBreite.Name = "ultraLabelBreite";
            this.ultraLabelBreite.Tag = "";
            // 
            // ultraLabelHoehe
            // 
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "";
            this.ultraLabelHoehe.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabelHoehe, "ultraLabelHoehe");
            this.ultraLabelHoehe.Name = "ultraLabelHoehe";
            this.ultraLabelHoehe.Tag = "";
            // 
            // ultraNumericEditorBreite
            // 
            resources.ApplyResources(this.ultraNumericEditorBreite, "ultraNumericEditorBreite");
            this.ultraNumericEditorBreite.Name = "ultraNumericEditorBreite";
            this.ultraNumericEditorBreite.PromptChar = ' ';
            this.ultraNumericEditorBreite.Tag = "";
            this.ultraNumericEditorBreite.Leave += new System.EventHandler(this.ultraNumericEditorBreite_Leave);
            // 
            // ultraNumericEditorHoehe
            // 
            resources.ApplyResources(this.ultraNumericEditorHoehe, "ultraNumericEditorHoehe");
            this.ultraNumericEditorHoehe.Name = "ultraNumericEditorHoehe";
            this.ultraNumericEditorHoehe.PromptChar = ' ';
            this.ultraNumericEditorHoehe.Tag = "";
            this.ultraNumericEditorHoehe.Leave += new System.EventHandler(this.ultraNumericEditorHoehe_Leave);
            // 
            // comboBoxCellTypes
            // 
            resources.ApplyResources(this.comboBoxCellTypes, "comboBoxCellTypes");
            this.comboBoxCellTypes.FormattingEnabled = true;
            this.comboBoxCellTypes.Name = "comboBoxCellTypes";
            this.comboBoxCellTypes.Tag = "";
            this.comboBoxCellTypes.SelectedValueChanged += new System.EventHandler(this.comboBoxCellTypes_SelectedValueChanged);
            // 
            // ultraLabelBruttoFlaeche
            // 
            resources.ApplyResources(this.ultraLabelBruttoFlaeche, "ultraLabelBruttoFlaeche");
            this.ultraLabelBruttoFlaeche.Name = "ultraLabelBruttoFlaeche";
            // 
            // comboBoxCompany
            // 
            resources.ApplyResources(this.comboBoxCompany, "comboBoxCompany");
            this.comboBoxCompany.FormattingEnabled = true;
            this.comboBoxCompany.Name = "comboBoxCompany";
            this.comboBoxCompany.Tag = "";
            this.comboBoxCompany.SelectedValueChanged += new System.EventHandler(this.comboBoxCompany_SelectedValueChanged);
            // 
            // textBoxDescription
            // 
            resources.ApplyResources(this.textBoxDescription, "textBoxDescription");
            this.textBoxDescription.MaxLength = 255;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Leave += new System.EventHandler(this.textBoxDescription_Leave);
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.buttonNewCompany, 1, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // buttonNewCompany
            // 
            resources.ApplyResources(this.buttonNewCompany, "buttonNewCompany");
            this.buttonNewCompany.Image = global::QuareTix.Images.projekt_oeffnen;
            this.buttonNewCompany.Name = "buttonNewCompany";
            this.buttonNewCompany.UseVisualStyleBackColor = true;
            this.buttonNewCompany.Click += new System.EventHandler(this.buttonNewCompany_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorNennleistung, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorModulwirkungsgrad, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorErhoehung_U0, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorKurzschlussstrom, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorLeerLaufspannung, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorStrom_im_MPP, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabelStromMpp, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorSpannungMpp, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabelSpannungMpp, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabelLeerlaufspannung, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabelKurzschlussstrom, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabelFuellFaktorSTC, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel12Erhoehung_U0, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel11NennLeistung, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel13Modulwirkungsgrad, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel4, 1, 5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // ultraNumericEditorNennleistung
            // 
            resources.ApplyResources(this.ultraNumericEditorNennleistung, "ultraNumericEditorNennleistung");
            this.ultraNumericEditorNennleistung.Name = "ultraNumericEditorNennleistung";
            this.ultraNumericEditorNennleistung.PromptChar = ' ';
            this.ultraNumericEditorNennleistung.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorNennleistung.Tag = "";
            this.ultraNumericEditorNennleistung.Leave += new System.EventHandler(this.ultraNumericEditorNennleistung_Leave);
            // 
            // ultraNumericEditorModulwirkungsgrad
            // 
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            editorButton1.Appearance = appearance24;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.ultraNumericEditorModulwirkungsgrad.ButtonsRight.Add(editorButton1);
            resources.ApplyResources(this.ultraNumericEditorModulwirkungsgrad, "ultraNumericEditorModulwirkungsgrad");
            this.ultraNumericEditorModulwirkungsgrad.Name = "ultraNumericEditorModulwirkungsgrad";
            this.ultraNumericEditorModulwirkungsgrad.PromptChar = ' ';
            this.ultraNumericEditorModulwirkungsgrad.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorModulwirkungsgrad.Tag = "";
            this.ultraNumericEditorModulwirkungsgrad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraNumericEditor5_EditorButtonClick);
            this.ultraNumericEditorModulwirkungsgrad.Leave += new System.EventHandler(this.ultraNumericEditorModulwirkungsgrad_Leave);
            // 
            // ultraNumericEditorErhoehung_U0
            // 
            resources.ApplyResources(this.ultraNumericEditorErhoehung_U0, "ultraNumericEditorErhoehung_U0");
            this.ultraNumericEditorErhoehung_U0.Name = "ultraNumericEditorErhoehung_U0";
            this.ultraNumericEditorErhoehung_U0.PromptChar = ' ';
            this.ultraNumericEditorErhoehung_U0.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorErhoehung_U0.Tag = "";
            this.ultraNumericEditorErhoehung_U0.Leave += new System.EventHandler(this.ultraNumericEditorErhoehung_U0_Leave);
            // 
            // ultraNumericEditorKurzschlussstrom
            // 
            resources.ApplyResources(this.ultraNumericEditorKurzschlussstrom, "ultraNumericEditorKurzschlussstrom");
            this.ultraNumericEditorKurzschlussstrom.Name = "ultraNumericEditorKurzschlussstrom";
            this.ultraNumericEditorKurzschlussstrom.PromptChar = ' ';
            this.ultraNumericEditorKurzschlussstrom.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorKurzschlussstrom.Tag = "";
            this.ultraNumericEditorKurzschlussstrom.Leave += new System.EventHandler(this.ultraNumericEditorKurzschlussstrom_Leave);
            // 
            // ultraNumericEditorLeerLaufspannung
            // 
            resources.ApplyResources(this.ultraNumericEditorLeerLaufspannung, "ultraNumericEditorLeerLaufspannung");
            this.ultraNumericEditorLeerLaufspannung.Name = "ultraNumericEditorLeerLaufspannung";
            this.ultraNumericEditorLeerLaufspannung.PromptChar = ' ';
            this.ultraNumericEditorLeerLaufspannung.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorLeerLaufspannung.Tag = "";
            this.ultraNumericEditorLeerLaufspannung.Leave += new System.EventHandler(this.ultraNumericEditorLeerLaufspannung_Leave);
            // 
            // ultraNumericEditorStrom_im_MPP
            // 
            resources.ApplyResources(this.ultraNumericEditorStrom_im_MPP, "ultraNumericEditorStrom_im_MPP");
            this.ultraNumericEditorStrom_im_MPP.Name = "ultraNumericEditorStrom_im_MPP";
            this.ultraNumericEditorStrom_im_MPP.PromptChar = ' ';
            this.ultraNumericEditorStrom_im_MPP.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorStrom_im_MPP.Tag = "";
            this.ultraNumericEditorStrom_im_MPP.Leave += new System.EventHandler(this.ultraNumericEditorStrom_im_MPP_Leave);
            // 
            // ultraLabelStromMpp
            // 
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "";
            this.ultraLabelStromMpp.Appearance = appearance15;
            resources.ApplyResources(this.ultraLabelStromMpp, "ultraLabelStromMpp");
            this.ultraLabelStromMpp.Name = "ultraLabelStromMpp";
            this.ultraLabelStromMpp.Tag = "";
            // 
            // ultraNumericEditorSpannungMpp
            // 
            resources.ApplyResources(this.ultraNumericEditorSpannungMpp, "ultraNumericEditorSpannungMpp");
            this.ultraNumericEditorSpannungMpp.Name = "ultraNumericEditorSpannungMpp";
            this.ultraNumericEditorSpannungMpp.PromptChar = ' ';
            this.ultraNumericEditorSpannungMpp.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorSpannungMpp.Tag = "";
            this.ultraNumericEditorSpannungMpp.Leave += new System.EventHandler(this.ultraNumericEditorSpannungMpp_Leave);
            // 
            // ultraLabelSpannungMpp
            // 
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "";
            this.ultraLabelSpannungMpp.Appearance = appearance16;
            resources.ApplyResources(this.ultraLabelSpannungMpp, "ultraLabelSpannungMpp");
            this.ultraLabelSpannungMpp.Name = "ultraLabelSpannungMpp";
            this.ultraLabelSpannungMpp.Tag = "";
            // 
            // ultraLabelLeerlaufspannung
            // 
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "";
            this.ultraLabelLeerlaufspannung.Appearance = appearance17;
            resources.ApplyResources(this.ultraLabelLeerlaufspannung, "ultraLabelLeerlaufspannung");
            this.ultraLabelLeerlaufspannung.Name = "ultraLabelLeerlaufspannung";
            this.ultraLabelLeerlaufspannung.Tag = "";
            // 
            // ultraLabelKurzschlussstrom
            // 
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "";
            this.ultraLabelKurzschlussstrom.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabelKurzschlussstrom, "ultraLabelKurzschlussstrom");
            this.ultraLabelKurzschlussstrom.Name = "ultraLabelKurzschlussstrom";
            this.ultraLabelKurzschlussstrom.Tag = "";
            // 
            // ultraLabelFuellFaktorSTC
            // 
            resources.ApplyResources(this.ultraLabelFuellFaktorSTC, "ultraLabelFuellFaktorSTC");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "";
            this.ultraLabelFuellFaktorSTC.Appearance = appearance19;
            this.ultraLabelFuellFaktorSTC.Name = "ultraLabelFuellFaktorSTC";
            this.ultraLabelFuellFaktorSTC.Tag = "";
            // 
            // ultraLabel12Erhoehung_U0
            // 
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "";
            this.ultraLabel12Erhoehung_U0.Appearance = appearance20;
            resources.ApplyResources(this.ultraLabel12Erhoehung_U0, "ultraLabel12Erhoehung_U0");
            this.ultraLabel12Erhoehung_U0.Name = "ultraLabel12Erhoehung_U0";
            this.ultraLabel12Erhoehung_U0.Tag = "";
            // 
            // ultraLabel11NennLeistung
            // 
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "";
            this.ultraLabel11NennLeistung.Appearance = appearance21;
            resources.ApplyResources(this.ultraLabel11NennLeistung, "ultraLabel11NennLeistung");
            this.ultraLabel11NennLeistung.Name = "ultraLabel11NennLeistung";
            this.ultraLabel11NennLeistung.Tag = "";
            // 
            // ultraLabel13Modulwirkungsgrad
            // 
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "";
            this.ultraLabel13Modulwirkungsgrad.Appearance = appearance22;
            resources.ApplyResources(this.ultraLabel13Modulwirkungsgrad, "ultraLabel13Modulwirkungsgrad");
            this.ultraLabel13Modulwirkungsgrad.Name = "ultraLabel13Modulwirkungsgrad";
            this.ultraLabel13Modulwirkungsgrad.Tag = "";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "";
            this.ultraLabel4.Appearance = appearance23;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.ultraNumericEditor10Isc_TL, 4, 9);
            this.tableLayoutPanel5.Controls.Add(this.ultraNumericEditorImpp_TL, 4, 8);
            this.tableLayoutPanel5.Controls.Add(this.ultraNumericEditorUoc_TL, 2, 9);
            this.tableLayoutPanel5.Controls.Add(this.ultraNumericEditorUmpp_TL, 2, 8);
            this.tableLayoutPanel5.Controls.Add(this.ultraNumericEditorG2, 2, 7);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel15, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabeleuoc1, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel19, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel16, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel18, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel20, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.UL2, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelG2, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelUmpp2, 1, 8);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelUo2, 1, 9);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelFF_TL, 2, 10);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelImpp2, 3, 8);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelEta_TL, 4, 10);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelIsc2, 3, 9);
            this.tableLayoutPanel5.Controls.Add(this.checkBoxStdTeilastverhalten, 3, 6);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelModTemp, 4, 7);
            this.tableLayoutPanel5.Controls.Add(this.ultraButton1, 1, 11);
            this.tableLayoutPanel5.Controls.Add(this.ultraButton2, 2, 11);
            this.tableLayoutPanel5.Controls.Add(this.ultraButton3, 3, 11);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelMpp_STC, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabeluoc_STC, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelFF_STC, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelImpp_STC, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelIsc_STC, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabelETA1000_STC, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.UL1, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel2, 1, 10);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel3, 3, 10);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel1, 3, 7);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // ultraNumericEditor10Isc_TL
            // 
            resources.ApplyResources(this.ultraNumericEditor10Isc_TL, "ultraNumericEditor10Isc_TL");
            this.ultraNumericEditor10Isc_TL.Name = "ultraNumericEditor10Isc_TL";
            this.ultraNumericEditor10Isc_TL.PromptChar = ' ';
            this.ultraNumericEditor10Isc_TL.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditor10Isc_TL.Tag = "";
            this.ultraNumericEditor10Isc_TL.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ultraNumericEditor10Isc_TL.Leave += new System.EventHandler(this.ultraNumericEditor10Isc2_Leave);
            // 
            // ultraNumericEditorImpp_TL
            // 
            resources.ApplyResources(this.ultraNumericEditorImpp_TL, "ultraNumericEditorImpp_TL");
            this.ultraNumericEditorImpp_TL.Name = "ultraNumericEditorImpp_TL";
            this.ultraNumericEditorImpp_TL.PromptChar = ' ';
            this.ultraNumericEditorImpp_TL.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorImpp_TL.Tag = "";
            this.ultraNumericEditorImpp_TL.Leave += new System.EventHandler(this.ultraNumericEditorImpp2_Leave);
            // 
            // ultraNumericEditorUoc_TL
            // 
            resources.ApplyResources(this.ultraNumericEditorUoc_TL, "ultraNumericEditorUoc_TL");
            this.ultraNumericEditorUoc_TL.Name = "ultraNumericEditorUoc_TL";
            this.ultraNumericEditorUoc_TL.PromptChar = ' ';
            this.ultraNumericEditorUoc_TL.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorUoc_TL.Tag = "";
            this.ultraNumericEditorUoc_TL.Leave += new System.EventHandler(this.ultraNumericEditorUoc2_Leave);
            // 
            // ultraNumericEditorUmpp_TL
            // 
            resources.ApplyResources(this.ultraNumericEditorUmpp_TL, "ultraNumericEditorUmpp_TL");
            this.ultraNumericEditorUmpp_TL.Name = "ultraNumericEditorUmpp_TL";
            this.ultraNumericEditorUmpp_TL.PromptChar = ' ';
            this.ultraNumericEditorUmpp_TL.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorUmpp_TL.Tag = "";
            this.ultraNumericEditorUmpp_TL.Leave += new System.EventHandler(this.ultraNumericEditorUmpp2_Leave);
            // 
            // ultraNumericEditorG2
            // 
            resources.ApplyResources(this.ultraNumericEditorG2, "ultraNumericEditorG2");
            this.ultraNumericEditorG2.Name = "ultraNumericEditorG2";
            this.ultraNumericEditorG2.PromptChar = ' ';
            this.ultraNumericEditorG2.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
            this.ultraNumericEditorG2.Tag = "";
            this.ultraNumericEditorG2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ultraNumericEditorG2.Leave += new System.EventHandler(this.ultraNumericEditorG2_Leave);
            // 
            // ultraLabel15
            // 
            resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Tag = "";
            // 
            // ultraLabeleuoc1
            // 
            resources.ApplyResources(this.ultraLabeleuoc1, "ultraLabeleuoc1");
            this.ultraLabeleuoc1.Name = "ultraLabeleuoc1";
            this.ultraLabeleuoc1.Tag = "";
            // 
            // ultraLabel19
            // 
            resources.ApplyResources(this.ultraLabel19, "ultraLabel19");
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Tag = "";
            // 
            // ultraLabel16
            // 
            resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Tag = "";
            // 
            // ultraLabel18
            // 
            resources.ApplyResources(this.ultraLabel18, "ultraLabel18");
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Tag = "";
            // 
            // ultraLabel20
            // 
            resources.ApplyResources(this.ultraLabel20, "ultraLabel20");
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Tag = "";
            // 
            // UL2
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.UL2, 2);
            resources.ApplyResources(this.UL2, "UL2");
            this.UL2.Name = "UL2";
            this.UL2.Tag = "";
            // 
            // ultraLabelG2
            // 
            resources.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "";
            this.ultraLabelG2.Appearance = appearance31;
            resources.ApplyResources(this.ultraLabelG2, "ultraLabelG2");
            this.ultraLabelG2.Name = "ultraLabelG2";
            this.ultraLabelG2.Tag = "";
            // 
            // ultraLabelUmpp2
            // 
            resources.ApplyResources(appearance32, "appearance32");
            appearance32.ForceApplyResources = "";
            this.ultraLabelUmpp2.Appearance = appearance32;
            resources.ApplyResources(this.ultraLabelUmpp2, "ultraLabelUmpp2");
            this.ultraLabelUmpp2.Name = "ultraLabelUmpp2";
            this.ultraLabelUmpp2.Tag = "";
            // 
            // ultraLabelUo2
            // 
            resources.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "";
            this.ultraLabelUo2.Appearance = appearance33;
            resources.ApplyResources(this.ultraLabelUo2, "ultraLabelUo2");
            this.ultraLabelUo2.Name = "ultraLabelUo2";
            this.ultraLabelUo2.Tag = "";
            // 
            // ultraLabelFF_TL
            // 
            resources.ApplyResources(appearance36, "appearance36");
            appearance36.ForceApplyResources = "";
            this.ultraLabelFF_TL.Appearance = appearance36;
            resources.ApplyResources(this.ultraLabelFF_TL, "ultraLabelFF_TL");
            this.ultraLabelFF_TL.Name = "ultraLabelFF_TL";
            this.ultraLabelFF_TL.Tag = "";
            // 
            // ultraLabelImpp2
            // 
            resources.ApplyResources(appearance34, "appearance34");
            appearance34.ForceApplyResources = "";
            this.ultraLabelImpp2.Appearance = appearance34;
            resources.ApplyResources(this.ultraLabelImpp2, "ultraLabelImpp2");
            this.ultraLabelImpp2.Name = "ultraLabelImpp2";
            this.ultraLabelImpp2.Tag = "";
            // 
            // ultraLabelEta_TL
            // 
            resources.ApplyResources(appearance35, "appearance35");
            appearance35.ForceApplyResources = "";
            this.ultraLabelEta_TL.Appearance = appearance35;
            resources.ApplyResources(this.ultraLabelEta_TL, "ultraLabelEta_TL");
            this.ultraLabelEta_TL.Name = "ultraLabelEta_TL";
            this.ultraLabelEta_TL.Tag = "";
            // 
            // ultraLabelIsc2
            // 
            resources.ApplyResources(appearance38, "appearance38");
            appearance38.ForceApplyResources = "";
            this.ultraLabelIsc2.Appearance = appearance38;
            resources.ApplyResources(this.ultraLabelIsc2, "ultraLabelIsc2");
            this.ultraLabelIsc2.Name = "ultraLabelIsc2";
            this.ultraLabelIsc2.Tag = "";
            // 
            // checkBoxStdTeilastverhalten
            // 
            resources.ApplyResources(this.checkBoxStdTeilastverhalten, "checkBoxStdTeilastverhalten");
            this.tableLayoutPanel5.SetColumnSpan(this.checkBoxStdTeilastverhalten, 2);
            this.checkBoxStdTeilastverhalten.Name = "checkBoxStdTeilastverhalten";
            this.checkBoxStdTeilastverhalten.UseVisualStyleBackColor = true;
            this.checkBoxStdTeilastverhalten.CheckedChanged += new System.EventHandler(this.checkBoxStdTeilastverhalten_CheckedChanged);
            // 
            // ultraLabelModTemp
            // 
            resources.ApplyResources(appearance55, "appearance55");
            appearance55.ForceApplyResources = "";
            this.ultraLabelModTemp.Appearance = appearance55;
            resources.ApplyResources(this.ultraLabelModTemp, "ultraLabelModTemp");
            this.ultraLabelModTemp.Name = "ultraLabelModTemp";
            this.ultraLabelModTemp.Tag = "";
            // 
            // ultraButton1
            // 
            resources.ApplyResources(this.ultraButton1, "ultraButton1");
            this.ultraButton1.Name = "ultraButton1";
            // 
            // ultraButton2
            // 
            resources.ApplyResources(this.ultraButton2, "ultraButton2");
            this.ultraButton2.Name = "ultraButton2";
            // 
            // ultraButton3
            // 
            resources.ApplyResources(this.ultraButton3, "ultraButton3");
            this.ultraButton3.Name = "ultraButton3";
            // 
            // ultraLabelMpp_STC
            // 
            resources.ApplyResources(this.ultraLabelMpp_STC, "ultraLabelMpp_STC");
            this.ultraLabelMpp_STC.Name = "ultraLabelMpp_STC";
            // 
            // ultraLabeluoc_STC
            // 
            resources.ApplyResources(this.ultraLabeluoc_STC, "ultraLabeluoc_STC");
            this.ultraLabeluoc_STC.Name = "ultraLabeluoc_STC";
            // 
            // ultraLabelFF_STC
            // 
            resources.ApplyResources(this.ultraLabelFF_STC, "ultraLabelFF_STC");
            this.ultraLabelFF_STC.Name = "ultraLabelFF_STC";
            // 
            // ultraLabelImpp_STC
            // 
            resources.ApplyResources(this.ultraLabelImpp_STC, "ultraLabelImpp_STC");
            this.ultraLabelImpp_STC.Name = "ultraLabelImpp_STC";
            // 
            // ultraLabelIsc_STC
            // 
            resources.ApplyResources(this.ultraLabelIsc_STC, "ultraLabelIsc_STC");
            this.ultraLabelIsc_STC.Name = "ultraLabelIsc_STC";
            // 
            // ultraLabelETA1000_STC
            // 
            resources.ApplyResources(this.ultraLabelETA1000_STC, "ultraLabelETA1000_STC");
            this.ultraLabelETA1000_STC.Name = "ultraLabelETA1000_STC";
            // 
            // UL1
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.UL1, 2);
            resources.ApplyResources(this.UL1, "UL1");
            this.UL1.Name = "UL1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance58, "appearance58");
            appearance58.ForceApplyResources = "";
            this.ultraLabel2.Appearance = appearance58;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance48, "appearance48");
            appearance48.ForceApplyResources = "";
            this.ultraLabel3.Appearance = appearance48;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance49, "appearance49");
            appearance49.ForceApplyResources = "";
            this.ultraLabel1.Appearance = appearance49;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel29, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorWinkelk, 3, 5);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel32, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel33, 2, 8);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel34, 2, 9);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel35, 2, 10);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel36, 2, 11);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabelWinkelkorrekturfaktor, 2, 5);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel39, 2, 6);
            this.tableLayoutPanel6.Controls.Add(this.groupBox1, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.groupBox2, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabelLeistungsKoeff, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorLeistungsKoeff, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorMax_Systemspannung, 3, 6);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorModKap, 3, 8);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorAlpha, 3, 9);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorEpsilon, 3, 10);
            this.tableLayoutPanel6.Controls.Add(this.ultraNumericEditorGewicht, 3, 11);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // ultraLabel29
            // 
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "";
            this.ultraLabel29.Appearance = appearance9;
            resources.ApplyResources(this.ultraLabel29, "ultraLabel29");
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Tag = "";
            // 
            // ultraNumericEditorWinkelk
            // 
            resources.ApplyResources(this.ultraNumericEditorWinkelk, "ultraNumericEditorWinkelk");
            this.ultraNumericEditorWinkelk.Name = "ultraNumericEditorWinkelk";
            this.ultraNumericEditorWinkelk.Tag = "";
            this.ultraNumericEditorWinkelk.Leave += new System.EventHandler(this.ultraNumericEditorWinkelk_Leave);
            // 
            // ultraLabel32
            // 
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance29, "appearance29");
            appearance29.ForceApplyResources = "";
            this.ultraLabel32.Appearance = appearance29;
            this.tableLayoutPanel6.SetColumnSpan(this.ultraLabel32, 2);
            resources.ApplyResources(this.ultraLabel32, "ultraLabel32");
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Tag = "";
            // 
            // ultraLabel33
            // 
            resources.ApplyResources(appearance50, "appearance50");
            appearance50.ForceApplyResources = "";
            this.ultraLabel33.Appearance = appearance50;
            resources.ApplyResources(this.ultraLabel33, "ultraLabel33");
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Tag = "";
            // 
            // ultraLabel34
            // 
            resources.ApplyResources(appearance52, "appearance52");
            appearance52.ForceApplyResources = "";
            this.ultraLabel34.Appearance = appearance52;
            resources.ApplyResources(this.ultraLabel34, "ultraLabel34");
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Tag = "";
            // 
            // ultraLabel35
            // 
            resources.ApplyResources(appearance53, "appearance53");
            appearance53.ForceApplyResources = "";
            this.ultraLabel35.Appearance = appearance53;
            resources.ApplyResources(this.ultraLabel35, "ultraLabel35");
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Tag = "";
            // 
            // ultraLabel36
            // 
            resources.ApplyResources(appearance54, "appearance54");
            appearance54.ForceApplyResources = "";
            this.ultraLabel36.Appearance = appearance54;
            resources.ApplyResources(this.ultraLabel36, "ultraLabel36");
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Tag = "";
            // 
            // ultraLabelWinkelkorrekturfaktor
            // 
            resources.ApplyResources(appearance47, "appearance47");
            appearance47.ForceApplyResources = "";
            this.ultraLabelWinkelkorrekturfaktor.Appearance = appearance47;
            resources.ApplyResources(this.ultraLabelWinkelkorrekturfaktor, "ultraLabelWinkelkorrekturfaktor");
            this.ultraLabelWinkelkorrekturfaktor.Name = "ultraLabelWinkelkorrekturfaktor";
            // 
            // ultraLabel39
            // 
            resources.ApplyResources(appearance51, "appearance51");
            appearance51.ForceApplyResources = "";
            this.ultraLabel39.Appearance = appearance51;
            resources.ApplyResources(this.ultraLabel39, "ultraLabel39");
            this.ultraLabel39.Name = "ultraLabel39";
            // 
            // groupBox1
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.radioButtonMV, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.ultraNumericEditorSpannungskoeffizient, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.ultraNumericEditorUocdTProz, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.radioButtonUProz, 2, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // radioButtonMV
            // 
            resources.ApplyResources(this.radioButtonMV, "radioButtonMV");
            this.radioButtonMV.Name = "radioButtonMV";
            this.radioButtonMV.TabStop = true;
            this.radioButtonMV.UseVisualStyleBackColor = true;
            this.radioButtonMV.CheckedChanged += new System.EventHandler(this.radioButtonMV_CheckedChanged);
            // 
            // ultraNumericEditorSpannungskoeffizient
            // 
            resources.ApplyResources(this.ultraNumericEditorSpannungskoeffizient, "ultraNumericEditorSpannungskoeffizient");
            this.ultraNumericEditorSpannungskoeffizient.Name = "ultraNumericEditorSpannungskoeffizient";
            this.ultraNumericEditorSpannungskoeffizient.Tag = "";
            this.ultraNumericEditorSpannungskoeffizient.Leave += new System.EventHandler(this.ultraNumericEditorSpannungskoeffizient_Leave);
            // 
            // ultraNumericEditorUocdTProz
            // 
            resources.ApplyResources(this.ultraNumericEditorUocdTProz, "ultraNumericEditorUocdTProz");
            this.ultraNumericEditorUocdTProz.Name = "ultraNumericEditorUocdTProz";
            this.ultraNumericEditorUocdTProz.Leave += new System.EventHandler(this.ultraNumericEditorUocdTProz_Leave);
            // 
            // radioButtonUProz
            // 
            resources.ApplyResources(this.radioButtonUProz, "radioButtonUProz");
            this.radioButtonUProz.Name = "radioButtonUProz";
            this.radioButtonUProz.TabStop = true;
            this.radioButtonUProz.UseVisualStyleBackColor = true;
            this.radioButtonUProz.CheckedChanged += new System.EventHandler(this.radioButtonUProz_CheckedChanged);
            // 
            // groupBox2
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.groupBox2, 4);
            this.groupBox2.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.radioButtonIMA, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.radioButtonIProz, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.ultraNumericEditorStromKoeffizient, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.ultraNumericEditorIscdTProz, 3, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // radioButtonIMA
            // 
            resources.ApplyResources(this.radioButtonIMA, "radioButtonIMA");
            this.radioButtonIMA.Name = "radioButtonIMA";
            this.radioButtonIMA.TabStop = true;
            this.radioButtonIMA.UseVisualStyleBackColor = true;
            this.radioButtonIMA.CheckedChanged += new System.EventHandler(this.radioButtonIMA_CheckedChanged);
            // 
            // radioButtonIProz
            // 
            resources.ApplyResources(this.radioButtonIProz, "radioButtonIProz");
            this.radioButtonIProz.Name = "radioButtonIProz";
            this.radioButtonIProz.TabStop = true;
            this.radioButtonIProz.UseVisualStyleBackColor = true;
            this.radioButtonIProz.CheckedChanged += new System.EventHandler(this.radioButtonIProz_CheckedChanged);
            // 
            // ultraNumericEditorStromKoeffizient
            // 
            resources.ApplyResources(this.ultraNumericEditorStromKoeffizient, "ultraNumericEditorStromKoeffizient");
            this.ultraNumericEditorStromKoeffizient.Name = "ultraNumericEditorStromKoeffizient";
            this.ultraNumericEditorStromKoeffizient.Leave += new System.EventHandler(this.ultraNumericEditorStromKoeffizient_Leave);
            // 
            // ultraNumericEditorIscdTProz
            // 
            resources.ApplyResources(this.ultraNumericEditorIscdTProz, "ultraNumericEditorIscdTProz");
            this.ultraNumericEditorIscdTProz.Name = "ultraNumericEditorIscdTProz";
            this.ultraNumericEditorIscdTProz.Leave += new System.EventHandler(this.ultraNumericEditorIscdTProz_Leave);
            // 
            // ultraLabelLeistungsKoeff
            // 
            resources.ApplyResources(appearance56, "appearance56");
            appearance56.ForceApplyResources = "";
            this.ultraLabelLeistungsKoeff.Appearance = appearance56;
            resources.ApplyResources(this.ultraLabelLeistungsKoeff, "ultraLabelLeistungsKoeff");
            this.ultraLabelLeistungsKoeff.Name = "ultraLabelLeistungsKoeff";
            // 
            // ultraNumericEditorLeistungsKoeff
            // 
            resources.ApplyResources(this.ultraNumericEditorLeistungsKoeff, "ultraNumericEditorLeistungsKoeff");
            this.ultraNumericEditorLeistungsKoeff.Name = "ultraNumericEditorLeistungsKoeff";
            this.ultraNumericEditorLeistungsKoeff.Tag = "";
            this.ultraNumericEditorLeistungsKoeff.Leave += new System.EventHandler(this.ultraNumericEditorLeistungsKoeff_Leave);
            // 
            // ultraNumericEditorMax_Systemspannung
            // 
            resources.ApplyResources(this.ultraNumericEditorMax_Systemspannung, "ultraNumericEditorMax_Systemspannung");
            this.ultraNumericEditorMax_Systemspannung.Name = "ultraNumericEditorMax_Systemspannung";
            this.ultraNumericEditorMax_Systemspannung.Leave += new System.EventHandler(this.ultraNumericEditorMax_Systemspannung_Leave);
            // 
            // ultraNumericEditorModKap
            // 
            resources.ApplyResources(this.ultraNumericEditorModKap, "ultraNumericEditorModKap");
            this.ultraNumericEditorModKap.Name = "ultraNumericEditorModKap";
            this.ultraNumericEditorModKap.Leave += new System.EventHandler(this.ultraNumericEditorModKap_Leave);
            // 
            // ultraNumericEditorAlpha
            // 
            resources.ApplyResources(this.ultraNumericEditorAlpha, "ultraNumericEditorAlpha");
            this.ultraNumericEditorAlpha.Name = "ultraNumericEditorAlpha";
            this.ultraNumericEditorAlpha.Leave += new System.EventHandler(this.ultraNumericEditorAlpha_Leave);
            // 
            // ultraNumericEditorEpsilon
            // 
            resources.ApplyResources(this.ultraNumericEditorEpsilon, "ultraNumericEditorEpsilon");
            this.ultraNumericEditorEpsilon.Name = "ultraNumericEditorEpsilon";
            this.ultraNumericEditorEpsilon.Leave += new System.EventHandler(this.ultraNumericEditorEpsilon_Leave);
            // 
            // ultraNumericEditorGewicht
            // 
            resources.ApplyResources(this.ultraNumericEditorGewicht, "ultraNumericEditorGewicht");
            this.ultraNumericEditorGewicht.Name = "ultraNumericEditorGewicht";
            this.ultraNumericEditorGewicht.Leave += new System.EventHandler(this.ultraNumericEditorGewicht_Leave);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraTabControl1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.button4, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.buttonOk, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.ultraLabelHinweis, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.button8, 5, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ultraLabelHinweis
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.ultraLabelHinweis, 4);
            resources.ApplyResources(this.ultraLabelHinweis, "ultraLabelHinweis");
            this.ultraLabelHinweis.Name = "ultraLabelHinweis";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Image = global::QuareTix.Images.help;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.button8_HelpRequested);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // FormModulEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormModulEdit";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericLEistungsToleranzUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericLeistungstoleranzOben_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBreite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescription)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennleistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorModulwirkungsgrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorErhoehung_U0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorKurzschlussstrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLeerLaufspannung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStrom_im_MPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSpannungMpp)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor10Isc_TL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorImpp_TL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUoc_TL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUmpp_TL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorG2)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWinkelk)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSpannungskoeffizient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUocdTProz)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStromKoeffizient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIscdTProz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLeistungsKoeff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMax_Systemspannung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorModKap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEpsilon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGewicht)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private bool _IsReadonly = false;
        private readonly System.Drawing.Color EditorColor = System.Drawing.Color.White;
        private readonly System.Drawing.Color ErrorColor = System.Drawing.Color.Red;
        private readonly QuareTix.DB.IDBPVModulEditPresenter IDBPVModulEditPresenter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraValidator ultraValidator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSpannungMpp;
        private UltraNumericEditor ultraNumericEditorStrom_im_MPP;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStromMpp;
        private UltraNumericEditor ultraNumericEditorSpannungMpp;
        private UltraNumericEditor ultraNumericEditorLeerLaufspannung;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLeerlaufspannung;
        private UltraNumericEditor ultraNumericEditorKurzschlussstrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabelKurzschlussstrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFuellFaktorSTC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12Erhoehung_U0;
        private UltraNumericEditor ultraNumericEditorErhoehung_U0;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11NennLeistung;
        private UltraNumericEditor ultraNumericEditorModulwirkungsgrad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13Modulwirkungsgrad;
        private UltraNumericEditor ultraNumericEditorNennleistung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel UL1;
        private Infragistics.Win.Misc.UltraLabel ultraLabeleuoc1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel UL2;
        private UltraNumericEditor ultraNumericEditorG2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelG2;
        private UltraNumericEditor ultraNumericEditorUmpp_TL;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUmpp2;
        private UltraNumericEditor ultraNumericEditorUoc_TL;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUo2;
        private UltraNumericEditor ultraNumericEditor10Isc_TL;
        private UltraNumericEditor ultraNumericEditorImpp_TL;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFF_TL;
        private Infragistics.Win.Misc.UltraLabel ultraLabelModTemp;
        private Infragistics.Win.Misc.UltraLabel ultraLabelImpp2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEta_TL;
        private Infragistics.Win.Misc.UltraLabel ultraLabelIsc2;
        private System.Windows.Forms.CheckBox checkBoxStdTeilastverhalten;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private UltraNumericEditor ultraNumericEditorStromKoeffizient;
        private UltraNumericEditor ultraNumericEditorIscdTProz;
        private UltraNumericEditor ultraNumericEditorLeistungsKoeff;
        private UltraNumericEditor ultraNumericEditorWinkelk;
        private UltraNumericEditor ultraNumericEditorMax_Systemspannung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private UltraNumericEditor ultraNumericEditorModKap;
        private UltraNumericEditor ultraNumericEditorAlpha;
        private UltraNumericEditor ultraNumericEditorEpsilon;
        private UltraNumericEditor ultraNumericEditorGewicht;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLeistungsKoeff;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWinkelkorrekturfaktor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private System.Windows.Forms.RadioButton radioButtonIMA;
        private System.Windows.Forms.RadioButton radioButtonIProz;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBezugsflaeche;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUnternehmen;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTyp;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNegProz;
        private UltraNumericEditor ultraNumericLEistungsToleranzUnten;
        private UltraNumericEditor ultraNumericLeistungstoleranzOben_;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLeistungstoleranzOben;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCellType;
        private System.Windows.Forms.CheckBox checkBoxNurTrafoWR;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBreite;
        private Infragistics.Win.Misc.UltraLabel ultraLabelHoehe;
        private UltraNumericEditor ultraNumericEditorBreite;
        private UltraNumericEditor ultraNumericEditorHoehe;
        private System.Windows.Forms.ComboBox comboBoxCellTypes;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBruttoFlaeche;
        private System.Windows.Forms.ComboBox comboBoxCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMpp_STC;
        private Infragistics.Win.Misc.UltraLabel ultraLabeluoc_STC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFF_STC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelImpp_STC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelIsc_STC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelETA1000_STC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.RadioButton radioButtonMV;
        private UltraNumericEditor ultraNumericEditorSpannungskoeffizient;
        private UltraNumericEditor ultraNumericEditorUocdTProz;
        private System.Windows.Forms.RadioButton radioButtonUProz;
        private Infragistics.Win.Misc.UltraLabel ultraLabelHinweis;
        private UltraTextEditor textBoxDescription;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button buttonNewCompany;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        #region Tag des Controls setzen.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetTagsInControls()
        {
            textBoxDescription.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639430");
            ultraNumericEditorBreite.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639442");
            ultraNumericLEistungsToleranzUnten.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639456");
            ultraNumericLeistungstoleranzOben_.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639484");
            comboBoxCellTypes.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639512");
            checkBoxNurTrafoWR.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639538");
            ultraNumericEditorHoehe.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639588");
            ultraLabelUnternehmen.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639604");
            ultraLabelTyp.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639622");
            ultraLabelNegProz.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639632");
            ultraLabelLeistungstoleranzOben.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639660");
            ultraLabelCellType.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639688");
            ultraLabelBreite.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639714");
            ultraLabelHoehe.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639728");
            ultraNumericEditorSpannungMpp.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639744");
            ultraNumericEditorStrom_im_MPP.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639770");
            ultraNumericEditorLeerLaufspannung.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639796");
            ultraNumericEditorNennleistung.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639836");
            ultraNumericEditorModulwirkungsgrad.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639880");
            ultraNumericEditorErhoehung_U0.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639916");
            ultraLabelStromMpp.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639940");
            ultraLabelLeerlaufspannung.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("639966");
            ultraLabelKurzschlussstrom.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640006");
            ultraLabel12Erhoehung_U0.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640048");
            ultraLabel11NennLeistung.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640072");
            ultraLabel13Modulwirkungsgrad.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640116");
            ultraLabelSpannungMpp.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640152");
            ultraNumericEditorG2.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640178");
            ultraNumericEditorUoc_TL.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640186");
            ultraNumericEditorImpp_TL.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640198");
            ultraNumericEditor10Isc_TL.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640212");
            checkBoxStdTeilastverhalten.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640224");
            ultraLabelG2.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640278");
            ultraLabelUmpp2.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640286");
            ultraLabelImpp2.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640300");
            ultraLabelIsc2.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640314");
            ultraNumericEditorStromKoeffizient.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640326");
            ultraLabelLeistungsKoeff.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640366");
            ultraNumericEditorLeistungsKoeff.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640414");
            ultraLabelWinkelkorrekturfaktor.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640462");
            ultraNumericEditorWinkelk.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640472");
            ultraLabel39.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640482");
            ultraNumericEditorMax_Systemspannung.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640512");
            ultraLabel33.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640542");
            ultraNumericEditorModKap.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640558");
            ultraLabel34.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640574");
            ultraNumericEditorAlpha.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640588");
            ultraLabel35.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640602");
            ultraNumericEditorEpsilon.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640620");
            ultraLabel36.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640638");
            ultraNumericEditorGewicht.Tag = QuareTix.Common.RSAccessNet.Instance.GetString("640654");
        }
        #endregion
        #region Implementierung der Interfaces
        #region IDBModulEditView Members
        public bool IsReadonly
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _IsReadonly = value;
                foreach (System.Windows.Forms.Control ctlInGui in QuareTix.Common.GUIConfigClass.GetAllControls(this))
                {
                    if (ctlInGui is UltraNumericEditor || ctlInGui is System.Windows.Forms.ComboBox || ctlInGui is System.Windows.Forms.ComboBox || ctlInGui is System.Windows.Forms.RadioButton || ctlInGui is System.Windows.Forms.CheckBox || ctlInGui is UltraTextEditor)
                    {
                        ctlInGui.Enabled = !value;
                    }
                }
                ultraLabelHinweis.Visible = value;
                buttonOk.Enabled = !value;
                buttonNewCompany.Enabled = !value;
            }
        }

        public string SetName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                textBoxDescription.Text = value;
            }
        }

        public float SetNennleistung
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorNennleistung.Value = value;
            }
        }

        public System.Data.DataTable SetAllCompanies
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                comboBoxCompany.BeginUpdate();
                comboBoxCompany.DataSource = value;
                comboBoxCompany.DisplayMember = QuareTix.Common.RSAccessNet.Instance.GetString("639230");
                comboBoxCompany.ValueMember = QuareTix.Common.RSAccessNet.Instance.GetString("639242");
                comboBoxCompany.EndUpdate();
            }
        }

        public float SetModulwirkungsgrad
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorModulwirkungsgrad.Value = value;
            }
        }

        public float SetSpannung_im_MPP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorSpannungMpp.Value = value;
            }
        }

        public float SetStrom_im_MPP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorStrom_im_MPP.Value = value;
            }
        }

        public float SetLaufspannung
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorLeerLaufspannung.Value = value;
            }
        }

        public float SetKurzschlussstrom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorKurzschlussstrom.Value = value;
            }
        }

        public float SetCaptionFF_STC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelFF_STC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639292"), value);
            }
        }

        public float SetCaptionFuellFaktorSTC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelFuellFaktorSTC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639320"), value);
            }
        }

        public float SetErhoehung_U0
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorErhoehung_U0.Value = value;
            }
        }

        public float SetG2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorG2.Value = value;
            }
        }

        public float SetUmpp_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorUmpp_TL.Value = value;
            }
        }

        public float SetUoc_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorUoc_TL.Value = value;
            }
        }

        public float UocdT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorSpannungskoeffizient.Value = value;
            }
        }

        public float UocdTProz
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorUocdTProz.Value = value;
            }
        }

        public float SetIsc_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditor10Isc_TL.Value = value;
            }
        }

        public float SetImpp_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorImpp_TL.Value = value;
            }
        }

        public float SetCaptionFF_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelFF_TL.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639306"), value);
            }
        }

        public float SetCaptionEta_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelEta_TL.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639264"), value);
            }
        }

        public float SetCaptionIsc_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelIsc_STC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639348"), value);
            }
        }

        public float SetCaptionImpp_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelImpp_STC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639334"), value);
            }
        }

        public float SetCaptionMpp_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelMpp_STC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639362"), value);
            }
        }

        public float SetCaptionuoc_TL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabeluoc_STC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639376"), value);
            }
        }

        public float SetCaptionETA1000
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelETA1000_STC.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639278"), value);
            }
        }


        public float SetBezugsFlaeche
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraLabelBruttoFlaeche.Text = string.Format(QuareTix.Common.RSAccessNet.Instance.GetString("639250"), value);
            }
        }

        public float SetLeistungsToleranzOben
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericLeistungstoleranzOben_.Value = value;
            }
        }

        public float SetLeistungsToleranzUnten
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericLEistungsToleranzUnten.Value = value;
            }
        }

        public float SetBreite
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorBreite.Value = value;
            }
        }

        public bool SetNurFuerTrafoWR
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                checkBoxNurTrafoWR.Checked = value;
            }
        }

        public float SetHoehe
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorHoehe.Value = value;
            }
        }

        public bool SetMitTeilastverhalten
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                checkBoxStdTeilastverhalten.Checked = value;
            }
        }

        public float ISCdT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorStromKoeffizient.Value = value;
            }
        }

        public float ISCdTProz
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorIscdTProz.Value = value;
            }
        }

        public float LeistungsKoeff
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorLeistungsKoeff.Value = value;
            }
        }

        public float Winkelk
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorWinkelk.Value = value;
            }
        }

        public float Max_Systemspannung
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorMax_Systemspannung.Value = value;
            }
        }

        public float ModKap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorModKap.Value = value;
            }
        }

        public float Alpha
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorAlpha.Value = value;
            }
        }

        public float Epsilon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorEpsilon.Value = value;
            }
        }

        public float Gewicht
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ultraNumericEditorGewicht.Value = value;
            }
        }

        public System.Data.DataTable SetAllCellTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                comboBoxCellTypes.BeginUpdate();
                comboBoxCellTypes.DataSource = value;
                comboBoxCellTypes.DisplayMember = QuareTix.Common.RSAccessNet.Instance.GetString("639210");
                comboBoxCellTypes.ValueMember = QuareTix.Common.RSAccessNet.Instance.GetString("639222");
                comboBoxCellTypes.EndUpdate();
            }
        }

        public bool IsISCdTProz
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                radioButtonIProz.Checked = value;
                radioButtonIMA.Checked = !value;
            }
        }

        public bool IsdUocdTInProz
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                radioButtonUProz.Checked = value;
                radioButtonMV.Checked = !value;
            }
        }
        #endregion
        #endregion
        #region Radiobuttons
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void radioButtonIMA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!(sender as System.Windows.Forms.Control).Focused)
                return;
            IDBPVModulEditPresenter.IsISCdTProz = !(sender as System.Windows.Forms.RadioButton).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void radioButtonIProz_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!(sender as System.Windows.Forms.Control).Focused)
                return;
            IDBPVModulEditPresenter.IsISCdTProz = (sender as System.Windows.Forms.RadioButton).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void radioButtonMV_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!(sender as System.Windows.Forms.Control).Focused)
                return;
            IDBPVModulEditPresenter.IsdUocdTInProz = !(sender as System.Windows.Forms.RadioButton).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void radioButtonUProz_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!(sender as System.Windows.Forms.Control).Focused)
                return;
            IDBPVModulEditPresenter.IsdUocdTInProz = (sender as System.Windows.Forms.RadioButton).Checked;
        }
        #endregion
        #region GUIStateForTeilast
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetGuiStateForTeilastverhalten()
        {
            ultraNumericEditorG2.Enabled = !IDBPVModulEditPresenter.MitTeilastverhalten && !_IsReadonly;
            ultraNumericEditorUmpp_TL.Enabled = !IDBPVModulEditPresenter.MitTeilastverhalten && !_IsReadonly;
            ultraNumericEditorUoc_TL.Enabled = !IDBPVModulEditPresenter.MitTeilastverhalten && !_IsReadonly;
            ultraNumericEditorImpp_TL.Enabled = !IDBPVModulEditPresenter.MitTeilastverhalten && !_IsReadonly;
            ultraNumericEditor10Isc_TL.Enabled = !IDBPVModulEditPresenter.MitTeilastverhalten && !_IsReadonly;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetGuiStateForProzentCalulation()
        {
            ultraNumericEditorSpannungskoeffizient.Enabled = !IDBPVModulEditPresenter.IsdUocdTInProz && !_IsReadonly;
            ultraNumericEditorStromKoeffizient.Enabled = !IDBPVModulEditPresenter.IsISCdTProz && !_IsReadonly;
            ultraNumericEditorUocdTProz.Enabled = IDBPVModulEditPresenter.IsdUocdTInProz && !_IsReadonly;
            ultraNumericEditorIscdTProz.Enabled = IDBPVModulEditPresenter.IsISCdTProz && !_IsReadonly;
        }

        #endregion
        #region Controlsupport
        public System.Windows.Forms.Control GetLabelControlForTag(string controlTag)
        {
            foreach (System.Windows.Forms.Control ctlInGui in QuareTix.Common.GUIConfigClass.GetAllControls(this))
            {
                if (ctlInGui is Infragistics.Win.Misc.UltraLabel && ctlInGui.Tag != null && ctlInGui.Tag.Equals(controlTag))
                    return ctlInGui;
            }
            return null;
        }

        public System.Windows.Forms.Control GetInputControlForTag(string controlTag)
        {
            foreach (System.Windows.Forms.Control ctlInGui in QuareTix.Common.GUIConfigClass.GetAllControls(this))
            {
                if (ctlInGui.Tag != null && ctlInGui.Tag.Equals(controlTag) && !(ctlInGui is Infragistics.Win.Misc.UltraLabel))
                    return ctlInGui;
            }
            return null;
        }

        public UltraNumericEditor GetUltraNumericEditorForTag(string controlTag)
        {
            foreach (System.Windows.Forms.Control ctlInGui in QuareTix.Common.GUIConfigClass.GetAllControls(this))
            {
                if (ctlInGui.Tag != null && ctlInGui.Tag.Equals(controlTag) && !(ctlInGui is Infragistics.Win.Misc.UltraLabel) && ctlInGui is UltraNumericEditor)
                    return ctlInGui as UltraNumericEditor;
            }
            return null;
        }

        /// <summary>
        /// Setzt die Caption an das Label, dass mit dem UltraNumericEditor mit dem Tag "controlTag" verknüpft ist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetLabelCaption(string labelTag, string labelText)
        {
            System.Windows.Forms.Control ctlInGui = GetLabelControlForTag(labelTag);
            if (ctlInGui != null)
                (ctlInGui as Infragistics.Win.Misc.UltraLabel).Text = labelText;
        }

        /// <summary>
        /// Sucht den Tab zu dem Control aus der Eingabemaske.
        /// </summary>
        /// <param name="control">Das Control, zu dem der Tab gesucht wird.</param>
        /// <returns>Tab zu dem das Control gehört.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private UltraTab GetUltraTabForControl(System.Windows.Forms.Control control)
        { 
            UltraTab tabReturn = ultraTabControl1.SelectedTab;

            foreach (UltraTab tabInGui in ultraTabControl1.Tabs)
            {
                foreach (System.Windows.Forms.Control ctlInTab in QuareTix.Common.GUIConfigClass.GetAllControls(tabInGui.TabPage))
                {
                    if (ctlInTab.Equals(control))
                        return tabInGui;
                }
            }
            return tabReturn;
        }
        #endregion
        #region Binding vom Modell an den Controls setzen.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SelectCelltypes(int ID)
        {
            comboBoxCellTypes.SelectedValue = ID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SelectCompany(System.Guid ID)
        {
            comboBoxCompany.SelectedValue = ID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetBinding(string controlTag, ProductFieldInfo productFieldInfo)
        {
            System.Windows.Forms.Control ctlInGui = GetUltraNumericEditorForTag(controlTag);

            if (ctlInGui != null && ctlInGui is UltraNumericEditor)
            {
                UltraNumericEditor ultraNumericEditor = ctlInGui as UltraNumericEditor;

                if (productFieldInfo.FieldType.Equals(typeof(System.Single)))
                { ultraNumericEditor.NumericType = NumericType.Double; }
                else
                { ultraNumericEditor.NumericType = NumericType.Integer; }
                ultraNumericEditor.MaskInput = productFieldInfo.FieldMask;
                ultraNumericEditor.PromptChar = ' ';
                ultraNumericEditor.Nullable = true;
                ultraNumericEditor.MaxValue = productFieldInfo.FieldMax.ToFloat();
                ultraNumericEditor.MinValue = productFieldInfo.FieldMin.ToFloat();

                ultraNumericEditor.Validating += ultraNumericEditorValidating;
                SetLabelCaption(controlTag, productFieldInfo.FieldDescriptionWithUnit);
            }

            if (ctlInGui != null && ctlInGui is System.Windows.Forms.CheckBox)
            {
                SetLabelCaption(controlTag, productFieldInfo.FieldDescriptionWithUnit);
            }
        }
        #endregion
        #region Set control state
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetInputState()
        {
            SetGuiStateForTeilastverhalten();
            SetGuiStateForProzentCalulation();
        }
        #endregion
        #region Ok, Cancel and Help Button
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            IDBPVModulEditPresenter.SaveAllChanges();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void button4_Click(object sender, System.EventArgs e)
        {
            IDBPVModulEditPresenter.CancelAllChanges();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void button8_Click(object sender, System.EventArgs e)
        {
            if (OnShowHelp != null)
                OnShowHelp(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void button8_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (OnShowHelp != null)
                OnShowHelp(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseView()
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion
        #region UltraNumericEditoren Validating-Eventhandler
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Single EingabeZahl = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
                (sender as UltraNumericEditor).Appearance.BackColor = EditorColor;
            }
            catch (System.Exception)
            {
                e.Cancel = true;
                (sender as UltraNumericEditor).Appearance.BackColor = ErrorColor;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowError(System.Collections.Generic.Dictionary<string, string> errorList)
        {
            // Die erste Fehlermeldung Anzeigen
            System.Windows.Forms.MessageBox.Show(errorList.First().Value);

            // Dazugehöriges Editfeld suchen
            System.Windows.Forms.Control ctlEingabefeld = GetUltraNumericEditorForTag(errorList.First().Key);

            if (ctlEingabefeld != null)
            {
                // Zum Tab wechseln
                ultraTabControl1.SelectedTab = GetUltraTabForControl(ctlEingabefeld);

                // Editfeld selber markieren
                (ctlEingabefeld as Infragistics.Win.UltraWinEditors.UltraNumericEditor).Appearance.BackColor = ErrorColor;
                ctlEingabefeld.Focus();
            }
        }
        #endregion
        #region UltraNumericEditoren Leave-Eventhandler
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorKurzschlussstrom_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetKurzschlussstrom = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorNennleistung_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetNennleistung = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorModulwirkungsgrad_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetModulwirkungsgrad = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorStrom_im_MPP_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetStrom_im_MPP = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorSpannungMpp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetSpannung_im_MPP = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorErhoehung_U0_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetErhoehung_U0 = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorLeerLaufspannung_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetLaufspannung = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericLeistungstoleranzOben__Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetLeistungsToleranzOben = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericLEistungsToleranzUnten_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetLeistungsToleranzUnten = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorBreite_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetBreite = System.Convert.ToSingle(ultraNumericEditorBreite.Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorHoehe_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetHoehe = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorG2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetG2 = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorUmpp2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetUmpp_TL = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorSpannungskoeffizient_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.UocdT = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorUoc2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetUoc_TL = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditor10Isc2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetIsc_TL = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorImpp2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.SetImpp_TL = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorUocdTProz_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.UocdTProz = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorStromKoeffizient_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.ISCdT = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorIscdTProz_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.ISCdTProz = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorLeistungsKoeff_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.LeistungsKoeff = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorWinkelk_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.Winkelk = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorMax_Systemspannung_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.Max_Systemspannung = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorModKap_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.ModKap = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorAlpha_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.Alpha = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorEpsilon_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.Epsilon = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditorGewicht_Leave(object sender, System.EventArgs e)
        {
            try
            {
                IDBPVModulEditPresenter.Gewicht = System.Convert.ToSingle((sender as UltraNumericEditor).Value);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion
        #region UltraNumericEditoren EditButtonClick-Eventhandler
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ultraNumericEditor5_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            IDBPVModulEditPresenter.BerechneWirkungsGrad();
        }
        #endregion
        #region Checkboxen
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBoxNurTrafoWR_Leave(object sender, System.EventArgs e)
        {
            IDBPVModulEditPresenter.SetNurFuerTrafoWR = checkBoxNurTrafoWR.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBoxStdTeilastverhalten_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!(sender as System.Windows.Forms.Control).Focused)
                return;
            IDBPVModulEditPresenter.MitTeilastverhalten = checkBoxStdTeilastverhalten.Checked;
            if (checkBoxStdTeilastverhalten.Checked)
            {
                IDBPVModulEditPresenter.BerechneTeillastVerhalten();
            }
        }

        #endregion
        #region Datei: *
        #region SelectedValueChanged-Eventhandler der ComboBoxes
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBoxCellTypes_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Focused == false)
                return;
            IDBPVModulEditPresenter.SetCellType = System.Convert.ToInt32(comboBoxCellTypes.SelectedValue);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBoxCompany_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Focused == false)
                return;
            IDBPVModulEditPresenter.SetCompany = new System.Guid(comboBoxCompany.SelectedValue.ToString());
        }
        #endregion

        #region TextBox Edit Felder
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void textBoxDescription_Leave(object sender, System.EventArgs e)
        {
            IDBPVModulEditPresenter.SetName = textBoxDescription.Text;
        }
        #endregion
        #endregion
        #region Advanced Setting
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetAdvancedSettings()
        {

            ultraNumericEditorUocdTProz.NumericType = NumericType.Double;
            ultraNumericEditorUocdTProz.MinValue = -9999f;
            ultraNumericEditorUocdTProz.MaxValue = 0;
            ultraNumericEditorUocdTProz.MaskInput = QuareTix.Common.RSAccessNet.Instance.GetString("639390");
            ultraNumericEditorUocdTProz.PromptChar = ' ';
            ultraNumericEditorUocdTProz.Enabled = false;

            ultraNumericEditorIscdTProz.NumericType = NumericType.Double;
            ultraNumericEditorIscdTProz.MinValue = -10f;
            ultraNumericEditorIscdTProz.MaxValue = 90;
            ultraNumericEditorIscdTProz.MaskInput = QuareTix.Common.RSAccessNet.Instance.GetString("639412");
            ultraNumericEditorIscdTProz.PromptChar = ' ';
            ultraNumericEditorIscdTProz.Enabled = false;
        }
        #endregion
        private QuareTix.TelriLor.Ves_ShowHelp _OnShowHelp;
        #region Interfaces
        #region IDBModulEditView Members
        public QuareTix.TelriLor.Ves_ShowHelp OnShowHelp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _OnShowHelp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _OnShowHelp = value;
            }
        }
        #endregion
        #endregion
        #region Neuer Hersteller
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void buttonNewCompany_Click(object sender, System.EventArgs e)
        {
            IDBPVModulEditPresenter.NewCompany();
        }
        #endregion
    }
}
