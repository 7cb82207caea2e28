/*
 * Shows and edits one battery inverter record through a DBBatterieInvViewModel placed in
 * DataViewModel. The constructor only builds the controls, so the host must set DataViewModel
 * before calling Initialize. Initialize then binds all eleven numeric editors, and their labels,
 * to view-model properties by name. It also draws the efficiency points from
 * EfficiencyPointsSpline as a scatter chart, binds the grid to EfficiencyPoints and binds the
 * selected tab to the view model's ActivePage. When the view model is read-only, every control
 * except labels is disabled; AddAllgemeineDatenUC lets the host put another control into the first
 * tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.UltraChart.Resources.Appearance;



using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using Infragistics.UltraChart.Resources;

namespace QuareTix.PVSOL.Forms
{
    /// <summary>
    /// Meets IDBEditView through the public DataViewModel property and Initialize.
    /// </summary>
    public class UserControlBatterieInv : UserControl, IDBEditView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds five tabs; ActivePage reads and sets the selection by its index in this control's
        /// Tabs.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlBaterieInv;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageContr;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageAusgangsGroessen;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlEingangsgroessen;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlBatterieDaten;
        /// <summary>
        /// Fifth tab page, holding standby and own-consumption editors plus the efficiency chart
        /// and grid.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelAcNennspannung;
        private System.Windows.Forms.Label labelAcDauerleistung25;
        private System.Windows.Forms.Label labelAcLeistung30Min;
        private System.Windows.Forms.Label labelAcLeistung60Min;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorAcNennspannung;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorAC_RatedPower_25C;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorAcLeistung30Min;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorAcLeistung60Min;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelMaxAcStrom;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericMaxAcStrom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label labelBatterieSpnnungObereGr;
        private System.Windows.Forms.Label labelBatterieSpannungUntereGrenze;
        private System.Windows.Forms.Label labelBatterienennspannung;
        private System.Windows.Forms.Label labelMaxBatterieladestrom;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorBatteriSpannungObereGrenze;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorBattUntereGrenze;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorBatNennSpannung;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorLadeStrom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label labelEigenverbrauch;
        private System.Windows.Forms.Label labelStandby;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorEingverbrauch;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorStandby;
        /// <summary>
        /// Starts as a LineChart in InitializeComponent and is switched to ScatterLineChart in
        /// GenerateCapacityCurrentSerie.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ultraChartWirkungsgrad;
        /// <summary>
        /// Bound to EfficiencyPoints in SetBindingsInCtrls; its InitializeLayout handler restyles
        /// it once the data source is set.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridKennlinie;
        
        #region private Properties
        /// <summary>
        /// Gibt die korrekt gecastet' DataViewModel zurück.
        /// </summary>
        private DBBatterieInvViewModel dBBatterieInvViewModel
        {
            get
            {
                // The as cast yields null when DataViewModel holds another type, and every caller
                // dereferences the result, so DataViewModel must be a DBBatterieInvViewModel
                // before any binding method runs.
                DBBatterieInvViewModel dBBatterieInvViewModel = (this.DataViewModel as DBBatterieInvViewModel);
                return dBBatterieInvViewModel;
            }
        }

        #endregion

        #region UserControlBatterie Konstruktor
        /// <summary>
        /// UserControlBatterie Konstruktor
        /// </summary>
        public UserControlBatterieInv()
        {
            components = null;

            // Must run first: ConfigureControls below and every later method use the controls
            // created here.
            InitializeComponent();

            // Set Default Control Backcolor
            GUIConfigClass.Instance.ConfigureControls(this);
        }
        #endregion UserControlBatterie Konstruktor

        /// <summary>
        /// Setzt die Text der Labels
        /// </summary>
        /// <param name="label"></param>
        /// <param name="id"></param>
        private void SetLabelCaption(Label label, string id)
        {
            // Placeholder kept on the label when the lookup below throws, for example for a field
            // name missing from NumericEditViewModels.
            string caption = "<unknown>";
            try
            {
                // The same field name that SetUltraNumericEditorBinding uses as the binding member
                // serves here as the key into NumericEditViewModels, so label and editor always
                // describe one property.
                caption = dBBatterieInvViewModel.NumericEditViewModels[id].FieldDescriptionWithUnit;
            }
            catch (Exception)
            {
                // Any exception is swallowed after the message, so a missing caption never stops
                // the rest of SetBindingsInCtrls.
                MessageBox.Show("Fehlende Ubersetzung " + id);
            }
            
            label.Text = caption;
        }

        /// <summary>
        /// Setzt die Bindings der numeric Editoren
        /// </summary>
        /// <param name="editor"></param>
        /// <param name="id"></param>
        private void SetUltraNumericEditorBinding(UltraNumericEditor editor, string id)
        {
            try
            {
                // Binds the editor's Value to the view-model property whose name is id; on failure
                // the message names the editor and field, the editor stays unbound and the
                // remaining bindings still run.
                editor.DataBindings.Add(new Binding("Value", dBBatterieInvViewModel, id));
            }
            catch (Exception)
            {
                MessageBox.Show("Bindingfehler beim Anzeigen von " + editor.Name + " an " + id);
            }
        }

        /// <summary>
        /// Setzt die bindings
        /// </summary>
        private void SetBindingsInCtrls()
        {
            //1
            string fieldName = "";
           



            // FieldName turns the lambda into the property name string, so renaming a view-model
            // property updates both caption lookup and binding.
            fieldName = dBBatterieInvViewModel.FieldName(x => x.AC_RatedVoltage);
            SetLabelCaption(this.labelAcNennspannung, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorAcNennspannung, fieldName);

            
            //2
            fieldName = dBBatterieInvViewModel.FieldName(x => x.AC_RatedPower_25C);
            SetLabelCaption(this.labelAcDauerleistung25, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorAC_RatedPower_25C, fieldName);

            
            //3
            fieldName = dBBatterieInvViewModel.FieldName(x => x.AC_MaxGenCurrent);
            SetLabelCaption(this.labelMaxAcStrom, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericMaxAcStrom, fieldName);

            
            //4
            fieldName = dBBatterieInvViewModel.FieldName(x => x.Batt_MaxInputVoltage);
            SetLabelCaption(this.labelBatterieSpnnungObereGr, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorBatteriSpannungObereGrenze, fieldName);
            
            
            //5
            fieldName = dBBatterieInvViewModel.FieldName(x => x.Batt_MinInputVoltage);
            SetLabelCaption(this.labelBatterieSpannungUntereGrenze, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorBattUntereGrenze, fieldName);

            
            //6
            fieldName = dBBatterieInvViewModel.FieldName(x => x.Batt_RatedInputVoltage);
            SetLabelCaption(this.labelBatterienennspannung, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorBatNennSpannung, fieldName);


            
            //7

            fieldName = dBBatterieInvViewModel.FieldName(x => x.Batt_MaxCurrent);
            SetLabelCaption(this.labelMaxBatterieladestrom, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorLadeStrom, fieldName);

            
            //Betriebsparameter

            
            //1

            fieldName = dBBatterieInvViewModel.FieldName(x => x.Consumption_WithoutLast);
            SetLabelCaption(this.labelEigenverbrauch, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorEingverbrauch, fieldName);

            
            //2
            fieldName = dBBatterieInvViewModel.FieldName(x => x.Consumption_Standby);
            SetLabelCaption(this.labelStandby, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorStandby, fieldName);

            
            //3
            fieldName = dBBatterieInvViewModel.FieldName(x => x.AC_30MinPower);
            SetLabelCaption(this.labelAcLeistung30Min, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorAcLeistung30Min, fieldName);

            
            //4
            fieldName = dBBatterieInvViewModel.FieldName(x => x.AC_60MinPower);
            SetLabelCaption(this.labelAcLeistung60Min, fieldName);
            SetUltraNumericEditorBinding(this.ultraNumericEditorAcLeistung60Min, fieldName);

            // Effizienz-Visualisierung
            var c = this.dBBatterieInvViewModel.EfficiencyPointsSpline.Select(o => o).OrderBy(f => f.Value2).FirstOrDefault();

            // Axis and title settings are applied before the data is bound, and the palette and
            // ranges after it.
            this.ConfigureUltraChartEffP();
            GenerateCapacityCurrentSerie();

            // Three identical entries give every series drawn from this palette the same dark
            // blue.
            this.ultraChartWirkungsgrad.ColorModel.CustomPalette = new Color[] { ConfigManager.Instance.DarkBlue, ConfigManager.Instance.DarkBlue, ConfigManager.Instance.DarkBlue };

            // x-Achse
            this.ultraChartWirkungsgrad.Axis.X.RangeMin =0;
            // X covers 0 to 100 percent; the designer sets RangeType to Custom, so these fixed
            // limits take effect.
            this.ultraChartWirkungsgrad.Axis.X.RangeMax = 100;

            // With the example above the Y axis spans 88.7 to 100, so the lowest point sits on the
            // bottom edge.
            this.ultraChartWirkungsgrad.Axis.Y.RangeMin = c.Value2 ;
            this.ultraChartWirkungsgrad.Axis.Y.RangeMax = 100;

            // Standzeiger
            fieldName = dBBatterieInvViewModel.FieldName(x => x.ActivePage);
            // Binds this control's ActivePage, the selected tab index, to the view model, so the
            // chosen tab is kept there.
            this.DataBindings.Add(new Binding("ActivePage", dBBatterieInvViewModel, fieldName));


            // Runs the setter, which enables or disables all non-label controls according to the
            // view model.
            this._Readonly = this.dBBatterieInvViewModel.ReadOnly;

            // Update Effizienzkurven
            this.ultraGridKennlinie.DataSource = this.dBBatterieInvViewModel.EfficiencyPoints;

            // Columns 0 and 1 exist only after DataSource is set above; the headers assume the
            // first column is load and the second efficiency, both in percent.
            this.ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].Header.Caption = QuareTix.Properties.Resources.RS_Auslastung + " [%]";
            this.ultraGridKennlinie.DisplayLayout.Bands[0].Columns[1].Header.Caption = QuareTix.Properties.Resources.RS_Wirkungsgrad + " [%]";

        }
        #region Generate_Capacity_Current_Serie
        /// <summary>
        /// Generiert die Leistungs-Kurve, die sich aus den Stuetzpunkten ergibt, die der Anwender manuell eingegeben hat
        /// </summary>
        private void GenerateCapacityCurrentSerie()
        {

            // Replaces the LineChart type set in InitializeComponent, so both ScatterLineChart
            // layers below are used.
            ultraChartWirkungsgrad.ChartType = ChartType.ScatterLineChart;

            // Stays without columns or rows; the line layer is bound to it, so all plotted points
            // come from datatableScatter.
            DataTable datatableLine = new DataTable();

            DataTable datatableScatter = new DataTable();
            datatableScatter.Columns.Add("X", typeof(double));
            datatableScatter.Columns.Add("Y", typeof(double));
            foreach (var o in this.dBBatterieInvViewModel.EfficiencyPointsSpline)
            {
                if (this.dBBatterieInvViewModel.EfficiencyPointsSpline.FirstOrDefault(f => f.Value1.Equals(o.Value1)) != null)
                {
                    // Adds one point per spline entry: X is Value1, Y is Value2 rounded to two
                    // decimals, so 94.567 is plotted as 94.57.
                    datatableScatter.Rows.Add(o.Value1, Math.Round(o.Value2, 2));
                }
                else
                {
                    datatableScatter.Rows.Add(0, Math.Round(o.Value2, 2));
                }
             
            }

            this.ultraChartWirkungsgrad.ScatterLineChart.LineData.DataSource = datatableLine;
            // Applies to the empty line table only, so it changes nothing that is drawn.
            this.ultraChartWirkungsgrad.ScatterLineChart.LineData.SwapRowsAndColumns = true;
            this.ultraChartWirkungsgrad.ScatterLineChart.LineData.DataBind();

            this.ultraChartWirkungsgrad.ScatterLineChart.ScatterData.DataSource = datatableScatter;
            this.ultraChartWirkungsgrad.ScatterLineChart.ScatterData.DataBind();
            // Column 0 (X) feeds the horizontal and column 1 (Y) the vertical scatter coordinate.
            this.ultraChartWirkungsgrad.ScatterLineChart.Scatter.ColumnX = 0;
            this.ultraChartWirkungsgrad.ScatterLineChart.Scatter.ColumnY = 1;
            // Rebinds the chart after both layers have new sources, so the points replace any
            // earlier data.
            this.ultraChartWirkungsgrad.Data.DataBind();
            this.ultraChartWirkungsgrad.Axis.Y2.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X2.Extent = 0;
            this.ultraChartWirkungsgrad.Tooltips.Format = TooltipStyle.Custom;

            // Tooltip shows the point's Y value with two decimals and a percent sign, e.g. " 94.57
            // %".
            this.ultraChartWirkungsgrad.Tooltips.FormatString = " <y,number:#,#0.00> %";

            this.ultraChartWirkungsgrad.ScatterLineChart.Scatter.Icon = SymbolIcon.Circle;
            this.ultraChartWirkungsgrad.ScatterLineChart.Scatter.IconSize = SymbolIconSize.Medium;
        }

        #endregion

        #region this.ConfigureUltraChartEffP
        /// <summary>
        /// Konfiguriert das Chartdiagram für den Batteriewirkungsgrad
        /// </summary>
        private void ConfigureUltraChartEffP()
        {
            // Titles shown here take their texts from the resources applied in
            // InitializeComponent; this method only sets visibility, alignment and 2-pixel
            // margins.
            this.ultraChartWirkungsgrad.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Y.NumericAxisType = NumericAxisType.Linear;

            this.ultraChartWirkungsgrad.Axis.X.Visible = true;
            this.ultraChartWirkungsgrad.TitleLeft.Visible = true;
            this.ultraChartWirkungsgrad.TitleBottom.Visible = true;
            this.ultraChartWirkungsgrad.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleBottom.Margins.Bottom = 2;
            this.ultraChartWirkungsgrad.TitleBottom.Margins.Top = 2;
            this.ultraChartWirkungsgrad.TitleBottom.Margins.Left = 2;
            this.ultraChartWirkungsgrad.TitleBottom.Margins.Right = 2;
        }

        #endregion

        /// <summary>
        /// Adds the given control to the first tab's page, which holds no controls from
        /// InitializeComponent; no docking or size is set here.
        /// </summary>
        public void AddAllgemeineDatenUC(UserControl uc)
        {
            this.ultraTabControlBaterieInv.Tabs[0].TabPage.Controls.Add(uc);
        }
        
        
        /// <summary>
        /// Aktives Tabpage auf DB Seite
        /// </summary>
        public int ActivePage
        {
            // The getter returns the selected tab's position; the setter takes an index from 0 to
            // 4, the five tabs created in InitializeComponent.
            get { return this.ultraTabControlBaterieInv.Tabs.IndexOf(this.ultraTabControlBaterieInv.SelectedTab); }
            set { this.ultraTabControlBaterieInv.SelectedTab = this.ultraTabControlBaterieInv.Tabs[value]; }
        }

        #region IDBView

        /// <summary>
        /// The getter always reads the view model; the setter stores nothing and only changes
        /// Enabled on the controls.
        /// </summary>
        private bool _Readonly
        {
            get { return this.dBBatterieInvViewModel.ReadOnly; }
            set
            {
                IEnumerable<Control> allControls = GUIConfigClass.GetAllControls(this);
                //Disable all controls without the labels
                foreach (Control cl in allControls)
                {
                    // Labels stay enabled so captions keep their normal look in read-only mode.
                    if (cl is Label)
                    {
                        continue;
                    }
                    // True disables the control, false enables it again, so setting false later
                    // undoes a read-only state.
                    cl.Enabled = !value;
                }
            }
        }

        /// <summary>
        /// Must be set to a DBBatterieInvViewModel before Initialize; nothing here reacts when it
        /// changes later.
        /// </summary>
        public object DataViewModel { get; set; }

        #endregion

        /// <summary>
        /// Intended to run once per instance: a second call adds bindings for properties that are
        /// already bound, which DataBindings rejects.
        /// </summary>
        public void Initialize()
        {
            this.SetBindingsInCtrls();
        }

        /// <summary>
        /// Fires when DataSource is set in SetBindingsInCtrls and overrides several designer
        /// settings, among them WindowsXPCommand headers and dotted cell borders. AllowUpdate false
        /// locks existing cells, while AllowAddNew still offers the template add row.
        /// </summary>
        private void ultraGridKennlinie_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.ultraGridKennlinie.DisplayLayout.Override.RowSelectorAppearance.BackColor = QuareTix.Properties.Settings.Default.SelectionBlue;
            this.ultraGridKennlinie.DisplayLayout.Override.SelectedCellAppearance.BackColor = QuareTix.Properties.Settings.Default.SelectionBlue;
            this.ultraGridKennlinie.DisplayLayout.Override.SelectedRowAppearance.BackColor = QuareTix.Properties.Settings.Default.SelectionBlue;
            this.ultraGridKennlinie.DisplayLayout.Override.RowEditTemplateUIType = Infragistics.Win.UltraWinGrid.RowEditTemplateUIType.Default;
            this.ultraGridKennlinie.DisplayLayout.Override.RowAlternateAppearance.BackColor = QuareTix.Properties.Settings.Default.VeryLightBlue;

            // Styles reached through column 0's layout; the grid needs at least one column when
            // this handler runs.
            this.ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].Layout.Override.RowSelectorAppearance.BackColor = QuareTix.Properties.Settings.Default.SelectionBlue;
            this.ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].Layout.Override.SelectedCellAppearance.BackColor = QuareTix.Properties.Settings.Default.SelectionBlue;
            this.ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].Layout.Override.SelectedRowAppearance.BackColor = QuareTix.Properties.Settings.Default.SelectionBlue;
            this.ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].Layout.Override.RowEditTemplateUIType = Infragistics.Win.UltraWinGrid.RowEditTemplateUIType.Default;

            this.ultraGridKennlinie.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridKennlinie.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            this.ultraGridKennlinie.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleTemplateAddRow = Infragistics.Win.UIElementBorderStyle.None;

            
            
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
        }

        /// <summary>
        /// Disposes the components container only during explicit disposal, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab control with five pages, each holding a table layout of labels and
        /// numeric editors. Texts, sizes and positions come from the resource file through
        /// ApplyResources, so layout changes belong there. Every BeginInit and SuspendLayout at the
        /// start is matched by EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBatterieInv));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageContr = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageAusgangsGroessen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAcNennspannung = new System.Windows.Forms.Label();
            this.labelAcDauerleistung25 = new System.Windows.Forms.Label();
            this.labelAcLeistung30Min = new System.Windows.Forms.Label();
            this.labelAcLeistung60Min = new System.Windows.Forms.Label();
            this.ultraNumericEditorAcNennspannung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorAC_RatedPower_25C = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorAcLeistung30Min = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorAcLeistung60Min = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControlEingangsgroessen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMaxAcStrom = new System.Windows.Forms.Label();
            this.ultraNumericMaxAcStrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControlBatterieDaten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBatterieSpnnungObereGr = new System.Windows.Forms.Label();
            this.labelBatterieSpannungUntereGrenze = new System.Windows.Forms.Label();
            this.labelBatterienennspannung = new System.Windows.Forms.Label();
            this.labelMaxBatterieladestrom = new System.Windows.Forms.Label();
            this.ultraNumericEditorBatteriSpannungObereGrenze = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorBattUntereGrenze = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorBatNennSpannung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorLadeStrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGridKennlinie = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraChartWirkungsgrad = new Infragistics.Win.UltraWinChart.UltraChart();
            this.labelEigenverbrauch = new System.Windows.Forms.Label();
            this.labelStandby = new System.Windows.Forms.Label();
            this.ultraNumericEditorEingverbrauch = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorStandby = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabControlBaterieInv = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageAusgangsGroessen.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAcNennspannung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAC_RatedPower_25C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAcLeistung30Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAcLeistung60Min)).BeginInit();
            this.ultraTabPageControlEingangsgroessen.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericMaxAcStrom)).BeginInit();
            this.ultraTabPageControlBatterieDaten.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBatteriSpannungObereGrenze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBattUntereGrenze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBatNennSpannung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLadeStrom)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridKennlinie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChartWirkungsgrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEingverbrauch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStandby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlBaterieInv)).BeginInit();
            this.ultraTabControlBaterieInv.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageContr
            // 
            resources.ApplyResources(this.ultraTabPageContr, "ultraTabPageContr");
            this.ultraTabPageContr.Name = "ultraTabPageContr";
            // 
            // ultraTabPageAusgangsGroessen
            // 
            this.ultraTabPageAusgangsGroessen.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraTabPageAusgangsGroessen, "ultraTabPageAusgangsGroessen");
            this.ultraTabPageAusgangsGroessen.Name = "ultraTabPageAusgangsGroessen";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelAcNennspannung, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelAcDauerleistung25, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAcLeistung30Min, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAcLeistung60Min, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorAcNennspannung, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorAC_RatedPower_25C, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorAcLeistung30Min, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorAcLeistung60Min, 2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelAcNennspannung
            // 
            resources.ApplyResources(this.labelAcNennspannung, "labelAcNennspannung");
            this.labelAcNennspannung.Name = "labelAcNennspannung";
            // 
            // labelAcDauerleistung25
            // 
            resources.ApplyResources(this.labelAcDauerleistung25, "labelAcDauerleistung25");
            this.labelAcDauerleistung25.Name = "labelAcDauerleistung25";
            // 
            // labelAcLeistung30Min
            // 
            resources.ApplyResources(this.labelAcLeistung30Min, "labelAcLeistung30Min");
            this.labelAcLeistung30Min.Name = "labelAcLeistung30Min";
            // 
            // labelAcLeistung60Min
            // 
            resources.ApplyResources(this.labelAcLeistung60Min, "labelAcLeistung60Min");
            this.labelAcLeistung60Min.Name = "labelAcLeistung60Min";
            // 
            // ultraNumericEditorAcNennspannung
            // 
            resources.ApplyResources(this.ultraNumericEditorAcNennspannung, "ultraNumericEditorAcNennspannung");
            this.ultraNumericEditorAcNennspannung.Name = "ultraNumericEditorAcNennspannung";
            // 
            // ultraNumericEditorAC_RatedPower_25C
            // 
            resources.ApplyResources(this.ultraNumericEditorAC_RatedPower_25C, "ultraNumericEditorAC_RatedPower_25C");
            this.ultraNumericEditorAC_RatedPower_25C.Name = "ultraNumericEditorAC_RatedPower_25C";
            // 
            // ultraNumericEditorAcLeistung30Min
            // 
            resources.ApplyResources(this.ultraNumericEditorAcLeistung30Min, "ultraNumericEditorAcLeistung30Min");
            this.ultraNumericEditorAcLeistung30Min.Name = "ultraNumericEditorAcLeistung30Min";
            // 
            // ultraNumericEditorAcLeistung60Min
            // 
            resources.ApplyResources(this.ultraNumericEditorAcLeistung60Min, "ultraNumericEditorAcLeistung60Min");
            this.ultraNumericEditorAcLeistung60Min.Name = "ultraNumericEditorAcLeistung60Min";
            // 
            // ultraTabPageControlEingangsgroessen
            // 
            this.ultraTabPageControlEingangsgroessen.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ultraTabPageControlEingangsgroessen, "ultraTabPageControlEingangsgroessen");
            this.ultraTabPageControlEingangsgroessen.Name = "ultraTabPageControlEingangsgroessen";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelMaxAcStrom, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericMaxAcStrom, 2, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelMaxAcStrom
            // 
            resources.ApplyResources(this.labelMaxAcStrom, "labelMaxAcStrom");
            this.labelMaxAcStrom.Name = "labelMaxAcStrom";
            // 
            // ultraNumericMaxAcStrom
            // 
            resources.ApplyResources(this.ultraNumericMaxAcStrom, "ultraNumericMaxAcStrom");
            this.ultraNumericMaxAcStrom.Name = "ultraNumericMaxAcStrom";
            // 
            // ultraTabPageControlBatterieDaten
            // 
            this.ultraTabPageControlBatterieDaten.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ultraTabPageControlBatterieDaten, "ultraTabPageControlBatterieDaten");
            this.ultraTabPageControlBatterieDaten.Name = "ultraTabPageControlBatterieDaten";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.labelBatterieSpnnungObereGr, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelBatterieSpannungUntereGrenze, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelBatterienennspannung, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelMaxBatterieladestrom, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorBatteriSpannungObereGrenze, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorBattUntereGrenze, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorBatNennSpannung, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorLadeStrom, 2, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelBatterieSpnnungObereGr
            // 
            resources.ApplyResources(this.labelBatterieSpnnungObereGr, "labelBatterieSpnnungObereGr");
            this.labelBatterieSpnnungObereGr.Name = "labelBatterieSpnnungObereGr";
            // 
            // labelBatterieSpannungUntereGrenze
            // 
            resources.ApplyResources(this.labelBatterieSpannungUntereGrenze, "labelBatterieSpannungUntereGrenze");
            this.labelBatterieSpannungUntereGrenze.Name = "labelBatterieSpannungUntereGrenze";
            // 
            // labelBatterienennspannung
            // 
            resources.ApplyResources(this.labelBatterienennspannung, "labelBatterienennspannung");
            this.labelBatterienennspannung.Name = "labelBatterienennspannung";
            // 
            // labelMaxBatterieladestrom
            // 
            resources.ApplyResources(this.labelMaxBatterieladestrom, "labelMaxBatterieladestrom");
            this.labelMaxBatterieladestrom.Name = "labelMaxBatterieladestrom";
            // 
            // ultraNumericEditorBatteriSpannungObereGrenze
            // 
            resources.ApplyResources(this.ultraNumericEditorBatteriSpannungObereGrenze, "ultraNumericEditorBatteriSpannungObereGrenze");
            this.ultraNumericEditorBatteriSpannungObereGrenze.Name = "ultraNumericEditorBatteriSpannungObereGrenze";
            // 
            // ultraNumericEditorBattUntereGrenze
            // 
            resources.ApplyResources(this.ultraNumericEditorBattUntereGrenze, "ultraNumericEditorBattUntereGrenze");
            this.ultraNumericEditorBattUntereGrenze.Name = "ultraNumericEditorBattUntereGrenze";
            // 
            // ultraNumericEditorBatNennSpannung
            // 
            resources.ApplyResources(this.ultraNumericEditorBatNennSpannung, "ultraNumericEditorBatNennSpannung");
            this.ultraNumericEditorBatNennSpannung.Name = "ultraNumericEditorBatNennSpannung";
            // 
            // ultraNumericEditorLadeStrom
            // 
            resources.ApplyResources(this.ultraNumericEditorLadeStrom, "ultraNumericEditorLadeStrom");
            this.ultraNumericEditorLadeStrom.Name = "ultraNumericEditorLadeStrom";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.ultraGridKennlinie, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.ultraChartWirkungsgrad, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.labelEigenverbrauch, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelStandby, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.ultraNumericEditorEingverbrauch, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.ultraNumericEditorStandby, 2, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // ultraGridKennlinie
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.ultraGridKennlinie, 2);
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Appearance = appearance1;
            this.ultraGridKennlinie.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridKennlinie.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridKennlinie.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.HideRowSelector;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridKennlinie.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridKennlinie.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridKennlinie.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridKennlinie.DisplayLayout.Override.CellPadding = 0;
            this.ultraGridKennlinie.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGridKennlinie.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGridKennlinie.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.ultraGridKennlinie.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ultraGridKennlinie.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridKennlinie.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ultraGridKennlinie.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGridKennlinie.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridKennlinie.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGridKennlinie, "ultraGridKennlinie");
            this.ultraGridKennlinie.Name = "ultraGridKennlinie";
            this.tableLayoutPanel4.SetRowSpan(this.ultraGridKennlinie, 2);
            this.ultraGridKennlinie.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridKennlinie_InitializeLayout);
            // 
            // ultraChartWirkungsgrad
            // 
            this.ultraChartWirkungsgrad.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChartWirkungsgrad.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChartWirkungsgrad.Axis.PE = paintElement1;
            this.ultraChartWirkungsgrad.Axis.X.Extent = 25;
            this.ultraChartWirkungsgrad.Axis.X.Labels.Flip = true;
            this.ultraChartWirkungsgrad.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X.Labels.OrientationAngle = 180;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X.RangeMax = 100D;
            this.ultraChartWirkungsgrad.Axis.X.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChartWirkungsgrad.Axis.X.Visible = true;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X2.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.X2.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y.Extent = 23;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChartWirkungsgrad.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y.RangeMax = 100D;
            this.ultraChartWirkungsgrad.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChartWirkungsgrad.Axis.Y.TickmarkInterval = 10D;
            this.ultraChartWirkungsgrad.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Y.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y2.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y2.TickmarkInterval = 20D;
            this.ultraChartWirkungsgrad.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Y2.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Z.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z2.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Z2.Visible = false;
            resources.ApplyResources(this.ultraChartWirkungsgrad, "ultraChartWirkungsgrad");
            this.ultraChartWirkungsgrad.Border.Color = System.Drawing.Color.Transparent;
            this.ultraChartWirkungsgrad.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChartWirkungsgrad.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.ultraChartWirkungsgrad.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.ultraChartWirkungsgrad.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.tableLayoutPanel4.SetColumnSpan(this.ultraChartWirkungsgrad, 2);
            this.ultraChartWirkungsgrad.Effects.Effects.Add(gradientEffect1);
            this.ultraChartWirkungsgrad.Name = "ultraChartWirkungsgrad";
            this.tableLayoutPanel4.SetRowSpan(this.ultraChartWirkungsgrad, 2);
            this.ultraChartWirkungsgrad.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleBottom.Text = resources.GetString("resource.Text");
            this.ultraChartWirkungsgrad.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleLeft.Text = resources.GetString("resource.Text1");
            this.ultraChartWirkungsgrad.TitleLeft.Visible = true;
            this.ultraChartWirkungsgrad.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleTop.Text = resources.GetString("resource.Text2");
            this.ultraChartWirkungsgrad.TitleTop.Visible = false;
            this.ultraChartWirkungsgrad.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // labelEigenverbrauch
            // 
            resources.ApplyResources(this.labelEigenverbrauch, "labelEigenverbrauch");
            this.labelEigenverbrauch.Name = "labelEigenverbrauch";
            // 
            // labelStandby
            // 
            resources.ApplyResources(this.labelStandby, "labelStandby");
            this.labelStandby.Name = "labelStandby";
            // 
            // ultraNumericEditorEingverbrauch
            // 
            resources.ApplyResources(this.ultraNumericEditorEingverbrauch, "ultraNumericEditorEingverbrauch");
            this.ultraNumericEditorEingverbrauch.Name = "ultraNumericEditorEingverbrauch";
            // 
            // ultraNumericEditorStandby
            // 
            resources.ApplyResources(this.ultraNumericEditorStandby, "ultraNumericEditorStandby");
            this.ultraNumericEditorStandby.Name = "ultraNumericEditorStandby";
            // 
            // ultraTabControlBaterieInv
            // 
            this.ultraTabControlBaterieInv.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlBaterieInv.Controls.Add(this.ultraTabPageContr);
            this.ultraTabControlBaterieInv.Controls.Add(this.ultraTabPageAusgangsGroessen);
            this.ultraTabControlBaterieInv.Controls.Add(this.ultraTabPageControlEingangsgroessen);
            this.ultraTabControlBaterieInv.Controls.Add(this.ultraTabPageControlBatterieDaten);
            this.ultraTabControlBaterieInv.Controls.Add(this.ultraTabPageControl4);
            resources.ApplyResources(this.ultraTabControlBaterieInv, "ultraTabControlBaterieInv");
            this.ultraTabControlBaterieInv.Name = "ultraTabControlBaterieInv";
            this.ultraTabControlBaterieInv.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlBaterieInv.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            ultraTab1.TabPage = this.ultraTabPageContr;
            ultraTab2.TabPage = this.ultraTabPageAusgangsGroessen;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.TabPage = this.ultraTabPageControlEingangsgroessen;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.TabPage = this.ultraTabPageControlBatterieDaten;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            this.ultraTabControlBaterieInv.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // UserControlBatterieInv
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTabControlBaterieInv);
            this.Name = "UserControlBatterieInv";
            this.ultraTabPageAusgangsGroessen.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAcNennspannung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAC_RatedPower_25C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAcLeistung30Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAcLeistung60Min)).EndInit();
            this.ultraTabPageControlEingangsgroessen.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericMaxAcStrom)).EndInit();
            this.ultraTabPageControlBatterieDaten.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBatteriSpannungObereGrenze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBattUntereGrenze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBatNennSpannung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorLadeStrom)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridKennlinie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChartWirkungsgrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEingverbrauch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStandby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlBaterieInv)).EndInit();
            this.ultraTabControlBaterieInv.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
