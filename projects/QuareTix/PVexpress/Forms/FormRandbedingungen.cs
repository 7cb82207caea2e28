/*
 * Shows and edits the inverter wiring limits held in
 * ModelClass.Instance.InverterData.Verschaltungsgrenzen, spread over two tab pages. The
 * constructor builds the designer controls, LoadOnce adds the bar and four-value panels, and
 * LoadData, LoadDimFak and LoadG_T then fill them. Factors appear as percentages, and temperatures
 * are converted from gradC into the unit group's display unit. WriteValues runs the reverse
 * conversions back into the same limits object on OK or before saving as standard, while Cancel
 * restores only the dimensioning factor values captured by SaveStartState. The IsLoading flag
 * stops the meteo temperature checkbox handler from acting while values are pushed into the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.Forms 
{
    /// <summary>
    /// The form reads and writes the limits object directly, so a change made by the dimensioning
    /// factor checkbox reaches the model before OK or Cancel is pressed.
    /// </summary>
    public class FormRandbedingungen : Form
    {
        /// <summary>
        /// Taken from ModelClass.Instance in the constructor; every Load and Write method reads or
        /// writes through it.
        /// </summary>
        private readonly VerschaltungsGrenzen m_Data;

        // Balken in den Komponenten
        private QuareTix.Common.Balken_Zwei_Zahlen B_Max_I;
        /// <summary>
        /// Four-value bar for the dimensioning factors, created in LoadOnce and placed at column 2,
        /// row 0 of the first tab's layout.
        /// </summary>
        private QuareTix.Common.Balken_Vier_Zahlen BVZ;
        private QuareTix.Common.Balken_Zwei_Zahlen B_MaxMPP_U;
        private QuareTix.Common.Balken_Zwei_Zahlen B_MinMPP_U;

        /// <summary>
        /// Irradiance/temperature panel for the minimum MPP voltage; it is set up first and then
        /// copied for P_MaxMPP_U and P_Leer_U, so all three share its captions, limits and units.
        /// </summary>
        private QuareTix.Common.Panel_Vier_Werte P_MinMPP_U;
        private QuareTix.Common.Panel_Vier_Werte P_MaxMPP_U;
        private QuareTix.Common.Panel_Vier_Werte P_Leer_U;

        /// <summary>
        /// Holds the object from the last GetNECTemperatures call that got as far as the location
        /// lookup.
        /// </summary>
        private TemperaturbereichStaedte TemperaturBereich;

        /// <summary>
        /// True while code fills the controls; cB_MeteoTemperatures_CheckedChanged returns early
        /// while it is set, so setting Checked from code does not start a temperature lookup.
        /// </summary>
        private bool IsLoading;

        /// <summary>
        /// Unit group of the temperature values, parsed in LoadOnce from TMinMPP_U.UnitGroupID.
        /// </summary>
        private Guid unitGroup;  // Klima
        /// <summary>
        /// Passed by ref to every Value call; it supplies the unit sign and is the source unit when
        /// WriteValues converts edited temperatures back.
        /// </summary>
        private Guid unitID;  // Klima

        private System.ComponentModel.IContainer components;
        private Panel BottomPanel;
        private Button buttonCancel;
        private Button btnOk;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Panel panel2;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private CheckBox cb_CalcDimFak;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label ProgLabel;
        private Button buttonAlsStandard;
        private Button buttonStandard;
        private Panel Pa_Legend;
        private Label SmallLabel2;
        private Panel Pa_Red;
        private Panel Pa_Orange;
        private Label SmallLabel1;
        private Label SmallLabel;
        private Panel Pa_Green;
        private Label label6;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label ProgLabel1;
        private Label label13;
        private Label label14;
        private Label label15;
        private CheckBox cbIsSchieflast;
        private Panel PaSchieflast;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNESchieflast;
        private Label Lb_Einheit;
        private Button button8;
        private CheckBox cB_MeteoTemperatures;
        private Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNESystemspannung;
        private Label LbEinheitSystemspannung;
        private CheckBox cBSystemspannung;

        public FormRandbedingungen()
        {
            IsLoading = false;
            components = null;

            // Set before InitializeComponent, so any CheckedChanged raised while the controls are
            // built and filled is ignored by the meteo handler; it is cleared again at the end.
            IsLoading = true;
            InitializeComponent();

            QuareTix.Common.GUIConfigClass.Instance.ConfigureControls(this);

            tableLayoutPanel2.BackColor =QuareTix.Properties.Settings.Default.BackColor;
            m_Data = ModelClass.Instance.InverterData.Verschaltungsgrenzen;

            // NEC 690.7(A5): Datenbank soll die Temperaturen angeben
            DB.PV.ConstraintSerializer constraintSerializer = new DB.PV.ConstraintSerializer();
            // The constraints file is loaded each time the form is constructed; when it reports
            // that the min/max temperatures come from meteo data, the checkbox for location-based
            // temperatures is hidden.
            DB.IConstraintManager constraints = constraintSerializer.Load(ConfigManager.Instance.ConstraintsFileName);
            cB_MeteoTemperatures.Visible = !constraints.IsMinMaxTemperatureFromMeteo();

            LoadOnce();
            IsLoading = false;
        }

        #region Event-Funktionen

        /// <summary>
        /// Writes the flag into the model at once, without the IsLoading guard, and redraws the
        /// factor bar so it is editable only for manual factors; Cancel reverts this write from the
        /// saved start state.
        /// </summary>
        private void cb_CalcDimFak_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            m_Data.IstDimFaktorBerechnen = cb_CalcDimFak.Checked;
            LoadDimFak();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both the unbalanced-load checkbox and its editor panel are hidden when the consumption
        /// data is single-phase.
        /// </summary>
        private void SchieflastAusblendenBei1Phase()
        {
            PaSchieflast.Visible = !ModelClass.Instance.VerbrauchData.IsEinPhasig;
            cbIsSchieflast.Visible = !ModelClass.Instance.VerbrauchData.IsEinPhasig;
        }

        /// <summary>
        /// Runs once from the constructor: it adds the runtime controls to the layouts, sets editor
        /// limits and legend colors, then loads the values; LoadData relies on the bars and panels
        /// created here.
        /// </summary>
        private void LoadOnce()
        {
            uNESystemspannung.Enabled = cBSystemspannung.Checked;
            uNESchieflast.Enabled = cbIsSchieflast.Checked;

            SchieflastAusblendenBei1Phase();

            #region Balken

            // Vier ZahlenBalken für die Standardwerte der Einstrahlung, Vormodulzahl und Dimensionierungsfaktor
            BVZ = new QuareTix.Common.Balken_Vier_Zahlen();
            tableLayoutPanel2.Controls.Add(BVZ, 2, 0);

            // ZahlenBalken für die Eingangsspannung
            B_MaxMPP_U = new QuareTix.Common.Balken_Zwei_Zahlen();
            tableLayoutPanel2.Controls.Add(B_MaxMPP_U, 2, 6);

            // ZahlenBalken für die Eingangsspannung
            B_MinMPP_U = new QuareTix.Common.Balken_Zwei_Zahlen();
            tableLayoutPanel2.Controls.Add(B_MinMPP_U, 2, 4);

            // ZahlenBalken für den Eingangsstrom
            B_Max_I = new QuareTix.Common.Balken_Zwei_Zahlen();
            tableLayoutPanel2.Controls.Add(B_Max_I, 2, 8);

            #endregion

            #region PanelVierWerte

            P_MinMPP_U = new QuareTix.Common.Panel_Vier_Werte();
            P_MinMPP_U.Text1 = m_Data.GMinMPP_U.Caption;
            P_MinMPP_U.Min1 = QuareTix.Common.FileFunctions.RoundToDouble(m_Data.GMinMPP_U.Min);
            P_MinMPP_U.Max1 = QuareTix.Common.FileFunctions.RoundToDouble(m_Data.GMinMPP_U.Max);
            P_MinMPP_U.Unit1 = m_Data.GMinMPP_U.Unit;

            P_MinMPP_U.Text2 = m_Data.TMinMPP_U.Caption;
            // new Guid throws if UnitGroupID is not a valid GUID string, which aborts construction
            // of the form.
            unitGroup = new Guid(m_Data.TMinMPP_U.UnitGroupID);

            // The return value is discarded; only the ref unitID argument carries an effect from
            // this call into the lines below.
            QuareTix.Common.UnitExtension.Instance.Value(m_Data.TMinMPP_U.Value, 2, unitGroup, ref unitID);

            // Temperature limits are stored in gradC; each one is turned into a basic value and
            // then into the group's display unit, rounded to 2 digits.
            double min = QuareTix.Common.FileFunctions.ToDouble(m_Data.TMinMPP_U.Min);
            double basicMin = QuareTix.Common.UnitExtension.Instance.GetBasicValue(min, VES_Units.gradC);
            double max = QuareTix.Common.FileFunctions.ToDouble(m_Data.TMinMPP_U.Max);
            double basicMax = QuareTix.Common.UnitExtension.Instance.GetBasicValue(max, VES_Units.gradC);
            P_MinMPP_U.Min2 = QuareTix.Common.UnitExtension.Instance.Value(basicMin, 2, unitGroup, ref unitID);
            P_MinMPP_U.Max2 = QuareTix.Common.UnitExtension.Instance.Value(basicMax, 2, unitGroup, ref unitID);
            P_MinMPP_U.Unit2 = QuareTix.Common.UnitExtension.Instance.UnitSign(unitID);

            // Schieflast

            Lb_Einheit.Text = m_Data.Schieflast.Unit;
            uNESchieflast.MinValue = QuareTix.Common.FileFunctions.RoundToDouble(m_Data.Schieflast.Min);
            uNESchieflast.MaxValue = m_Data.Schieflast.Max;

            uNESystemspannung.MinValue = m_Data.MaxSystemSpannung.Min;
            uNESystemspannung.MaxValue = m_Data.MaxSystemSpannung.Max;
            LbEinheitSystemspannung.Text = m_Data.MaxSystemSpannung.Unit;

            tableLayoutPanel3.Controls.Add(P_MinMPP_U, 2, 4);
            // The copies are taken after every caption, limit and unit is set, so the max-MPP and
            // open-circuit panels inherit the min-MPP limits; their own values are filled in
            // LoadG_T.
            P_MaxMPP_U = P_MinMPP_U.Copy();
            tableLayoutPanel3.Controls.Add(P_MaxMPP_U, 2, 5);
            P_Leer_U = P_MinMPP_U.Copy();
            tableLayoutPanel3.Controls.Add(P_Leer_U, 2, 6);

            #endregion
            Pa_Green.BackColor = QuareTix.Properties.Settings.Default.Green;
            Pa_Orange.BackColor= QuareTix.Properties.Settings.Default.DarkYellow;
            Pa_Red.BackColor= QuareTix.Properties.Settings.Default.SoftRed;
            Pa_Legend.BackColor = QuareTix.Properties.Settings.Default.VeryLightBlue;

            // Set while IsLoading is still true, so the handler does nothing here; LoadData sets
            // it again.
            cB_MeteoTemperatures.Checked = m_Data.NEC_Temperatures;

            LoadData();
        }

        /// <summary>
        /// Start values captured by SaveStartState on each LoadData and restored by
        /// buttonCancel_Click.
        /// </summary>
        private bool CalcDimFakStartZustand;
        private double AbsMinDimFaktor;
        private double RelMinDimFaktor;
        private double RelMaxDimFaktor;
        private double AbsMaxDimFaktor;
        private void SaveStartState()
        {
            CalcDimFakStartZustand = m_Data.IstDimFaktorBerechnen;
            AbsMinDimFaktor = m_Data.AbsMinDimFaktor.Value;
            RelMinDimFaktor = m_Data.RelMinDimFaktor.Value;
            RelMaxDimFaktor = m_Data.RelMaxDimFaktor.Value;
            AbsMaxDimFaktor = m_Data.AbsMaxDimFaktor.Value;
        }

        /// <summary>
        /// Refreshes all controls from m_Data; it runs at start and after the defaults are
        /// reloaded, and re-captures the start state each time, so Cancel returns to the state of
        /// the last load.
        /// </summary>
        private void LoadData()
        {
            IsLoading = true;

            SaveStartState();

            cb_CalcDimFak.Checked = m_Data.IstDimFaktorBerechnen;
            cBSystemspannung.Checked = m_Data.IstMaxSystemSpannung;
            uNESystemspannung.Value = m_Data.MaxSystemSpannung.Value;
            cB_MeteoTemperatures.Checked = m_Data.NEC_Temperatures;

            LoadDimFak();

            // The model keeps fractions and the bars show percentages: a RelMaxMPP_U_Faktor.Min of
            // 0.8 and an AbsMaxMPP_U_Faktor.Max of 1.2 give a bar from 80 to 120, spanning from
            // the relative limit's minimum to the absolute limit's maximum.
            B_MaxMPP_U.From = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.RelMaxMPP_U_Faktor.Min)) * 100;
            B_MaxMPP_U.To = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.AbsMaxMPP_U_Faktor.Max)) * 100;
            B_MaxMPP_U.RelVal = (m_Data.RelMaxMPP_U_Faktor.Value * 100);
            B_MaxMPP_U.AbsVal = (m_Data.AbsMaxMPP_U_Faktor.Value * 100);
            B_MaxMPP_U.PaintModulanzahl();

            B_MinMPP_U.From = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.RelMinMPP_U_Faktor.Min)) * 100;
            B_MinMPP_U.To = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.AbsMinMPP_U_Faktor.Max)) * 100;
            B_MinMPP_U.RelVal = m_Data.RelMinMPP_U_Faktor.Value * 100;
            B_MinMPP_U.AbsVal = (m_Data.AbsMinMPP_U_Faktor.Value * 100);
            B_MinMPP_U.PaintModulanzahl();

            B_Max_I.From = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.RelMax_I_WR.Min)) * 100;
            B_Max_I.To = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.AbsMax_I_WR.Max)) * 100;
            B_Max_I.RelVal = (m_Data.RelMax_I_WR.Value * 100);
            B_Max_I.AbsVal = (m_Data.AbsMax_I_WR.Value * 100);
            B_Max_I.PaintModulanzahl();

            // LoadG_T clears IsLoading itself, so anything placed after this call runs with the
            // flag already false.
            LoadG_T();  // Temperaturen

            IsLoading = false;
        }

        private void LoadDimFak()
        {

            BVZ.From = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.AbsMinDimFaktor.Min) * 100);
            BVZ.To = (QuareTix.Common.FileFunctions.RoundToDouble(m_Data.AbsMaxDimFaktor.Max) * 100);
            BVZ.AbsMin = m_Data.AbsMinDimFaktor.Value * 100;
            BVZ.RelMin = (m_Data.RelMinDimFaktor.Value * 100);
            BVZ.RelMax = m_Data.RelMaxDimFaktor.Value * 100;
            BVZ.AbsMax = m_Data.AbsMaxDimFaktor.Value * 100;
            // The bar is editable only when the factor is not computed automatically.
            BVZ.IsEnabled = !(cb_CalcDimFak.Checked);
            BVZ.PaintModulanzahl();
        }

        /// <summary>
        /// With location temperatures active, the stored temperatures are replaced through
        /// SetToNECTemperatures, and the temperature editors are enabled only when that option is
        /// off.
        /// </summary>
        private void LoadG_T()
        {

            IsLoading = true;

            // Schieflast
            cbIsSchieflast.Checked = m_Data.IstSchieflast;
            uNESchieflast.Value = m_Data.Schieflast.Value;

            P_MinMPP_U.Value1 = m_Data.GMinMPP_U.Value;

            P_MaxMPP_U.Value1 = m_Data.GMaxMPP_U.Value;

            P_Leer_U.Value1 = m_Data.GLeerU.Value;

            // Uses the checkbox state that LoadData has just set from NEC_Temperatures.
            if (!cB_MeteoTemperatures.Checked)
            {
                double basicValue01 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(m_Data.TMinMPP_U.Value, VES_Units.gradC);
                P_MinMPP_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue01, 2, unitGroup, ref unitID);

                double basicValue02 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(m_Data.TMaxMPP_U.Value, VES_Units.gradC);
                P_MaxMPP_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue02, 2, unitGroup, ref unitID);

                double basicValue03 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(m_Data.TLeerU.Value, VES_Units.gradC);
                P_Leer_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue03, 2, unitGroup, ref unitID);
            }
            else
                SetToNECTemperatures();

            // Evaluated after SetToNECTemperatures, which clears the checkbox when the lookup
            // fails; in that case the edits end up enabled.
            P_MinMPP_U.SecondEditIsEnabled = !cB_MeteoTemperatures.Checked;
            P_MaxMPP_U.SecondEditIsEnabled = !cB_MeteoTemperatures.Checked;
            P_Leer_U.SecondEditIsEnabled = !cB_MeteoTemperatures.Checked;

            IsLoading = false;
        }

        /// <summary>
        /// Wenn Temperaturen von NEC übernommen werden sollen, müssen diese mit den Standorteinstellungen ermittelt werden.
        /// Danach müssen sie aktualisiert werden.
        /// </summary>
        private double[] GetNECTemperatures()
        {
            // RechneRandtemperaturen fills slots 0 to 2; SetToNECTemperatures uses slot 2 for min
            // MPP, slot 1 for max MPP and slot 0 for open circuit.
            double[] temp = new Double[3];

            // The mounting situation value from the module field is passed to
            // TemperaturbereichStaedte together with the coordinates.
            int modTemp = ModelClass.Instance.PVModule.Modulfeld.Einbausituation.Value;
            GeoServices gs = new GeoServices();

            // Suche nach einer Ziel-ZipCode-Nummer
            string zp = ModelClass.Instance.ProjectData.AnlagenStandort.ZIPCode.Value;

            // Only the empty string is caught here: a message is shown and null is returned, which
            // makes the caller fall back to fixed temperatures.
            if (zp == "")
            {
                MessageBox.Show(string.Format(QuareTix.Properties.Resources.RS_DerEingegebeneZipCodeIstFalsch, zp));
                return null;
            }

            try
            {
                // The address keeps the country's ISO code; the postal code search takes its
                // two-letter code.
                string country = ModelClass.Instance.ProjectData.AnlagenStandort.Country.Value;
                // If no country record has the stored ISO code, the raw stored value goes to the
                // postal search instead of the two-letter code.
                QuareTix.DB.ICountry iso = QuareTix.DB.PV3.ProductRepositoryFactory.GetRepositoryForProductType<QuareTix.DB.PV3.Products_PVModule>().GetAllCountries().FirstOrDefault(c => c.IsoCode == country);
                var loc = gs.SearchLocationFor(iso == null ? country : iso.IsoCode2, ModelClass.Instance.ProjectData.AnlagenStandort.ZIPCode.Value);
                double lon = loc.Lon;
                double lat = loc.Lat;

                TemperaturBereich = new TemperaturbereichStaedte(lat, lon, modTemp);

                TemperaturBereich.RechneRandtemperaturen(out temp[0], out temp[1], out temp[2]);

                return temp;
            }
            catch (Exception)
            {
                // Any failure in the repository, geo search or temperature calculation yields null
                // without a message, and the caller handles it the same way as an empty postal
                // code.
                return null;
            }
        }

        /// <summary>
        /// Reloads the stored standard values into m_Data, then refreshes every control; unsaved
        /// edits in the form are overwritten.
        /// </summary>
        private void buttonStandard_Click(object sender, EventArgs e)
        {
            m_Data.LoadValues();
            LoadData();
        }

        /// <summary>
        /// Wired to buttonAlsStandard: it first copies the control values into m_Data, then saves
        /// them as the new standard.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            WriteValues();
            m_Data.SaveValues();
        }

        /// <summary>
        /// Inverse of LoadData: percentages are divided by 100.0, so a bar value of 110 becomes
        /// 1.1, and each temperature goes from unitID back to a basic value and then to gradC with
        /// 5 digits.
        /// </summary>
        private void WriteValues()
        {

            m_Data.AbsMinDimFaktor.Value = BVZ.AbsMin / 100.0;
            m_Data.RelMinDimFaktor.Value = BVZ.RelMin / 100.0;
            m_Data.RelMaxDimFaktor.Value = BVZ.RelMax / 100.0;
            m_Data.AbsMaxDimFaktor.Value = BVZ.AbsMax / 100.0;

            m_Data.RelMaxMPP_U_Faktor.Value = B_MaxMPP_U.RelVal / 100.0;
            m_Data.AbsMaxMPP_U_Faktor.Value = B_MaxMPP_U.AbsVal / 100.0;
            m_Data.RelMinMPP_U_Faktor.Value = B_MinMPP_U.RelVal / 100.0;
            m_Data.AbsMinMPP_U_Faktor.Value = B_MinMPP_U.AbsVal / 100.0;

            m_Data.RelMax_I_WR.Value = B_Max_I.RelVal / 100.0;
            m_Data.AbsMax_I_WR.Value = B_Max_I.AbsVal / 100.0;

            m_Data.GMinMPP_U.Value = P_MinMPP_U.Value1;
            double temp = P_MinMPP_U.Value2;
            temp = QuareTix.Common.UnitExtension.Instance.GetBasicValue(temp, unitID);
            m_Data.TMinMPP_U.Value = QuareTix.Common.UnitExtension.Instance.ValueFIX(temp, 5, unitGroup, VES_Units.gradC);

            m_Data.MaxSystemSpannung.Value = Convert.ToDouble(uNESystemspannung.Value);
            m_Data.IstMaxSystemSpannung = cBSystemspannung.Checked;

            m_Data.GMaxMPP_U.Value = P_MaxMPP_U.Value1;
            temp = P_MaxMPP_U.Value2;
            temp = QuareTix.Common.UnitExtension.Instance.GetBasicValue(temp, unitID);
            m_Data.TMaxMPP_U.Value = QuareTix.Common.UnitExtension.Instance.ValueFIX(temp, 5, unitGroup, VES_Units.gradC);

            m_Data.GLeerU.Value = P_Leer_U.Value1;
            temp = P_Leer_U.Value2;
            temp = QuareTix.Common.UnitExtension.Instance.GetBasicValue(temp, unitID);
            m_Data.TLeerU.Value = QuareTix.Common.UnitExtension.Instance.ValueFIX(temp, 5, unitGroup, VES_Units.gradC);

            m_Data.IstSchieflast = cbIsSchieflast.Checked;
            m_Data.Schieflast.Value = Convert.ToDouble(uNESchieflast.Value);

            m_Data.NEC_Temperatures = cB_MeteoTemperatures.Checked;
        }

        /// <summary>
        /// Alle veränderten Werte werden übernommen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form closes through btnOk's DialogResult; this handler only writes the values
            // back.
            WriteValues();
        }

        private void cb_IsSchieflast_CheckedChanged(object sender, EventArgs e)
        {
            uNESchieflast.Enabled = cbIsSchieflast.Checked;
        }

        /// <summary>
        /// Brings the form forward before opening the help topic; F1 on the form or on this button
        /// opens the same topic without that step.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {

            BringToFront();

            ConfigManager.Instance.ShowHelp(HelpIDs.Verschaltungsgrenzen);
        }

        private void button8_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.Verschaltungsgrenzen);
        }

        /// <summary>
        /// Only the dimensioning factor flag and values are restored, because the checkbox handler
        /// writes IstDimFaktorBerechnen into the model immediately; other controls reach the model
        /// only through WriteValues.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_Data.IstDimFaktorBerechnen = CalcDimFakStartZustand;
            m_Data.AbsMinDimFaktor.Value = AbsMinDimFaktor;
            m_Data.RelMinDimFaktor.Value = RelMinDimFaktor;
            m_Data.RelMaxDimFaktor.Value = RelMaxDimFaktor;
            m_Data.AbsMaxDimFaktor.Value = AbsMaxDimFaktor;
        }

        private void cB_MeteoTemperatures_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made while loading, including those from LoadOnce and LoadData.
            if (IsLoading)
                return;
            if (cB_MeteoTemperatures.Checked)
            {
                SetToNECTemperatures();
            }
            P_MinMPP_U.SecondEditIsEnabled = !cB_MeteoTemperatures.Checked;
            P_MaxMPP_U.SecondEditIsEnabled = !cB_MeteoTemperatures.Checked;
            P_Leer_U.SecondEditIsEnabled = !cB_MeteoTemperatures.Checked;
        }

        private void cBSystemspannung_CheckedChanged(object sender, EventArgs e)
        {
            uNESystemspannung.Enabled = cBSystemspannung.Checked;
        }
        #endregion Event-Funktionen

        /// <summary>
        /// A null result from GetNECTemperatures makes the indexing throw, so lookup failures and
        /// conversion errors both end in the catch branch.
        /// </summary>
        private void SetToNECTemperatures()
        {
            double[] temperaturen = GetNECTemperatures();
            // Etwas schwierig, wenn die Temperaturen ungültig sind. Wir schreiben für diesen Fall die allgemeinen Grenzwertangaben der GUCT
            try
            {
                double basicValue01 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(temperaturen[2], VES_Units.gradC);
                P_MinMPP_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue01, 2, unitGroup, ref unitID);

                double basicValue02 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(temperaturen[1], VES_Units.gradC);
                P_MaxMPP_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue02, 2, unitGroup, ref unitID);

                double basicValue03 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(temperaturen[0], VES_Units.gradC);
                P_Leer_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue03, 2, unitGroup, ref unitID);
            }
            catch (Exception)
            {
                // Fixed fallback values given in gradC and converted the same way as the looked-up
                // ones.
                double basicValue01 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(70.0, VES_Units.gradC);
                P_MinMPP_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue01, 2, unitGroup, ref unitID);

                double basicValue02 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(15.0, VES_Units.gradC);
                P_MaxMPP_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue02, 2, unitGroup, ref unitID);

                double basicValue03 = QuareTix.Common.UnitExtension.Instance.GetBasicValue(-10.0, VES_Units.gradC);
                P_Leer_U.Value2 = QuareTix.Common.UnitExtension.Instance.Value(basicValue03, 2, unitGroup, ref unitID);

                // Clearing the checkbox raises its CheckedChanged handler; outside loading, that
                // handler re-enables the temperature edits, and during loading LoadG_T does so
                // afterwards.
                cB_MeteoTemperatures.Checked = false;
            }
            
        }

        #region dispose

        /// <summary>
        /// Disposes the designer container, which holds toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Texts and layout come from the form's resources; the event handlers are wired here,
        /// including buttonAlsStandard to button2_Click and the form's HelpRequested to
        /// button8_HelpRequested.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRandbedingungen));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel2 = new Panel();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            cb_CalcDimFak = new CheckBox();
            label4 = new Label();
            ProgLabel = new Label();
            Pa_Legend = new Panel();
            Pa_Red = new Panel();
            label6 = new Label();
            SmallLabel2 = new Label();
            Pa_Orange = new Panel();
            SmallLabel1 = new Label();
            SmallLabel = new Label();
            Pa_Green = new Panel();
            label2 = new Label();
            label3 = new Label();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tableLayoutPanel3 = new TableLayoutPanel();
            panel3 = new Panel();
            uNESystemspannung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            LbEinheitSystemspannung = new Label();
            ProgLabel1 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            cbIsSchieflast = new CheckBox();
            PaSchieflast = new Panel();
            uNESchieflast = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            Lb_Einheit = new Label();
            cB_MeteoTemperatures = new CheckBox();
            cBSystemspannung = new CheckBox();
            BottomPanel = new Panel();
            button8 = new Button();
            buttonAlsStandard = new Button();
            buttonStandard = new Button();
            buttonCancel = new Button();
            btnOk = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            toolTip1 = new ToolTip(components);
            ultraTabPageControl1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            Pa_Legend.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uNESystemspannung)).BeginInit();
            PaSchieflast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uNESchieflast)).BeginInit();
            BottomPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl1)).BeginInit();
            ultraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(tableLayoutPanel2);
            resources.ApplyResources(ultraTabPageControl1, "ultraTabPageControl1");
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(panel2, 1, 0);
            tableLayoutPanel2.Controls.Add(cb_CalcDimFak, 2, 1);
            tableLayoutPanel2.Controls.Add(label4, 1, 8);
            tableLayoutPanel2.Controls.Add(ProgLabel, 1, 3);
            tableLayoutPanel2.Controls.Add(Pa_Legend, 2, 9);
            tableLayoutPanel2.Controls.Add(label2, 1, 6);
            tableLayoutPanel2.Controls.Add(label3, 1, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel2
            // 
            panel2.Controls.Add(pictureBox1);
            panel2.Controls.Add(label1);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Images.meldungen_info;
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            toolTip1.SetToolTip(pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cb_CalcDimFak
            // 
            resources.ApplyResources(cb_CalcDimFak, "cb_CalcDimFak");
            cb_CalcDimFak.Name = "cb_CalcDimFak";
            cb_CalcDimFak.UseVisualStyleBackColor = true;
            cb_CalcDimFak.CheckedChanged += new EventHandler(cb_CalcDimFak_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // ProgLabel
            // 
            resources.ApplyResources(ProgLabel, "ProgLabel");
            tableLayoutPanel2.SetColumnSpan(ProgLabel, 2);
            ProgLabel.Name = "ProgLabel";
            // 
            // Pa_Legend
            // 
            resources.ApplyResources(Pa_Legend, "Pa_Legend");
            Pa_Legend.BackColor = System.Drawing.Color.Transparent;
            Pa_Legend.Controls.Add(Pa_Red);
            Pa_Legend.Controls.Add(label6);
            Pa_Legend.Controls.Add(SmallLabel2);
            Pa_Legend.Controls.Add(Pa_Orange);
            Pa_Legend.Controls.Add(SmallLabel1);
            Pa_Legend.Controls.Add(SmallLabel);
            Pa_Legend.Controls.Add(Pa_Green);
            Pa_Legend.Name = "Pa_Legend";
            // 
            // Pa_Red
            // 
            resources.ApplyResources(Pa_Red, "Pa_Red");
            Pa_Red.Name = "Pa_Red";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // SmallLabel2
            // 
            resources.ApplyResources(SmallLabel2, "SmallLabel2");
            SmallLabel2.Name = "SmallLabel2";
            // 
            // Pa_Orange
            // 
            resources.ApplyResources(Pa_Orange, "Pa_Orange");
            Pa_Orange.Name = "Pa_Orange";
            // 
            // SmallLabel1
            // 
            resources.ApplyResources(SmallLabel1, "SmallLabel1");
            SmallLabel1.Name = "SmallLabel1";
            // 
            // SmallLabel
            // 
            resources.ApplyResources(SmallLabel, "SmallLabel");
            SmallLabel.Name = "SmallLabel";
            // 
            // Pa_Green
            // 
            resources.ApplyResources(Pa_Green, "Pa_Green");
            Pa_Green.Name = "Pa_Green";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(tableLayoutPanel3);
            resources.ApplyResources(ultraTabPageControl2, "ultraTabPageControl2");
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(panel3, 2, 9);
            tableLayoutPanel3.Controls.Add(ProgLabel1, 1, 3);
            tableLayoutPanel3.Controls.Add(label13, 1, 4);
            tableLayoutPanel3.Controls.Add(label14, 1, 5);
            tableLayoutPanel3.Controls.Add(label15, 1, 6);
            tableLayoutPanel3.Controls.Add(cbIsSchieflast, 1, 1);
            tableLayoutPanel3.Controls.Add(PaSchieflast, 2, 1);
            tableLayoutPanel3.Controls.Add(cB_MeteoTemperatures, 1, 7);
            tableLayoutPanel3.Controls.Add(cBSystemspannung, 1, 9);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel3
            // 
            panel3.Controls.Add(uNESystemspannung);
            panel3.Controls.Add(LbEinheitSystemspannung);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // uNESystemspannung
            // 
            resources.ApplyResources(uNESystemspannung, "uNESystemspannung");
            uNESystemspannung.Name = "uNESystemspannung";
            uNESystemspannung.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            uNESystemspannung.PromptChar = ' ';
            // 
            // LbEinheitSystemspannung
            // 
            resources.ApplyResources(LbEinheitSystemspannung, "LbEinheitSystemspannung");
            LbEinheitSystemspannung.Name = "LbEinheitSystemspannung";
            // 
            // ProgLabel1
            // 
            resources.ApplyResources(ProgLabel1, "ProgLabel1");
            tableLayoutPanel3.SetColumnSpan(ProgLabel1, 2);
            ProgLabel1.Name = "ProgLabel1";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // cbIsSchieflast
            // 
            resources.ApplyResources(cbIsSchieflast, "cbIsSchieflast");
            cbIsSchieflast.Name = "cbIsSchieflast";
            cbIsSchieflast.UseVisualStyleBackColor = true;
            cbIsSchieflast.CheckedChanged += new EventHandler(cb_IsSchieflast_CheckedChanged);
            // 
            // PaSchieflast
            // 
            PaSchieflast.Controls.Add(uNESchieflast);
            PaSchieflast.Controls.Add(Lb_Einheit);
            resources.ApplyResources(PaSchieflast, "PaSchieflast");
            PaSchieflast.Name = "PaSchieflast";
            // 
            // uNESchieflast
            // 
            resources.ApplyResources(uNESchieflast, "uNESchieflast");
            uNESchieflast.Name = "uNESchieflast";
            uNESchieflast.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            uNESchieflast.PromptChar = ' ';
            // 
            // Lb_Einheit
            // 
            resources.ApplyResources(Lb_Einheit, "Lb_Einheit");
            Lb_Einheit.Name = "Lb_Einheit";
            // 
            // cB_MeteoTemperatures
            // 
            resources.ApplyResources(cB_MeteoTemperatures, "cB_MeteoTemperatures");
            tableLayoutPanel3.SetColumnSpan(cB_MeteoTemperatures, 2);
            cB_MeteoTemperatures.Name = "cB_MeteoTemperatures";
            cB_MeteoTemperatures.UseVisualStyleBackColor = true;
            cB_MeteoTemperatures.CheckedChanged += new EventHandler(cB_MeteoTemperatures_CheckedChanged);
            // 
            // cBSystemspannung
            // 
            resources.ApplyResources(cBSystemspannung, "cBSystemspannung");
            cBSystemspannung.Name = "cBSystemspannung";
            cBSystemspannung.UseVisualStyleBackColor = true;
            cBSystemspannung.CheckedChanged += new EventHandler(cBSystemspannung_CheckedChanged);
            // 
            // BottomPanel
            // 
            BottomPanel.Controls.Add(button8);
            BottomPanel.Controls.Add(buttonAlsStandard);
            BottomPanel.Controls.Add(buttonStandard);
            BottomPanel.Controls.Add(buttonCancel);
            BottomPanel.Controls.Add(btnOk);
            resources.ApplyResources(BottomPanel, "BottomPanel");
            BottomPanel.Name = "BottomPanel";
            // 
            // button8
            // 
            resources.ApplyResources(button8, "button8");
            button8.Image = Images.help;
            button8.Name = "button8";
            button8.UseVisualStyleBackColor = true;
            button8.Click += new EventHandler(button8_Click);
            button8.HelpRequested += new HelpEventHandler(button8_HelpRequested);
            // 
            // buttonAlsStandard
            // 
            resources.ApplyResources(buttonAlsStandard, "buttonAlsStandard");
            buttonAlsStandard.Name = "buttonAlsStandard";
            buttonAlsStandard.UseVisualStyleBackColor = true;
            buttonAlsStandard.Click += new EventHandler(button2_Click);
            // 
            // buttonStandard
            // 
            resources.ApplyResources(buttonStandard, "buttonStandard");
            buttonStandard.Name = "buttonStandard";
            buttonStandard.UseVisualStyleBackColor = true;
            buttonStandard.Click += new EventHandler(buttonStandard_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(ultraTabControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(BottomPanel, 0, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraTabControl1
            // 
            ultraTabControl1.Controls.Add(ultraTabSharedControlsPage1);
            ultraTabControl1.Controls.Add(ultraTabPageControl2);
            ultraTabControl1.Controls.Add(ultraTabPageControl1);
            resources.ApplyResources(ultraTabControl1, "ultraTabControl1");
            ultraTabControl1.Name = "ultraTabControl1";
            ultraTabControl1.SharedControlsPage = ultraTabSharedControlsPage1;
            ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            ultraTab1.TabPage = ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // toolTip1
            // 
            toolTip1.AutomaticDelay = 300;
            toolTip1.AutoPopDelay = 20000;
            toolTip1.InitialDelay = 300;
            toolTip1.ReshowDelay = 0;
            toolTip1.ToolTipTitle = QuareTix.Properties.Resources.RS_Dimensionierungsfaktor;
            // 
            // FormRandbedingungen
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormRandbedingungen";
            HelpRequested += new HelpEventHandler(button8_HelpRequested);
            ultraTabPageControl1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            Pa_Legend.ResumeLayout(false);
            Pa_Legend.PerformLayout();
            ultraTabPageControl2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uNESystemspannung)).EndInit();
            PaSchieflast.ResumeLayout(false);
            PaSchieflast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uNESchieflast)).EndInit();
            BottomPanel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl1)).EndInit();
            ultraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
