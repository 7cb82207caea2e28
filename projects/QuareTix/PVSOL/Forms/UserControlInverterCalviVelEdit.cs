/*
 * Binds a tabbed WinForms panel to an inverter view model so its data can be edited. The caller
 * first assigns a DbInverterCalviVelViewModel to DataViewModel, then calls Initialize. Initialize
 * binds each numeric editor and its label through the NumericEditViewModels entry keyed by
 * property name, and draws the efficiency chart from EfficiencyPointsSpline. It also binds the
 * curve and MPP grids, fills both combo boxes and applies the read-only state. Event handlers undo
 * invalid grid edits by restoring the cell's original value. They also push tracker count, phase
 * count and view-model commands back, then rebind the MPP grid or redraw the chart. Focus checks
 * keep loading code from triggering those write-backs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
#pragma warning disable 1591

namespace QuareTix.PVSOL.Forms {
  public partial class UserControlInverterCalviVelEdit : UserControl, QuareTix.DB.IDBEditView
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
        public UserControlInverterCalviVelEdit() {
      components = null;
      InitializeComponent();
            // GUIConfigClass runs after InitializeComponent so the controls it receives already
            // exist.
            GUIConfigClass.Instance.ConfigureControls(this);
    }

    /// <summary>
    /// Puts the caller-supplied control on the first tab page, which the designer leaves without
    /// children.
    /// </summary>
    internal void AddAllgemeineDatenUC(UserControlDBGrundDaten uc) {
      this.ultraTabControlMain.Tabs[0].TabPage.Controls.Add(uc);
    }
    #region Properties

        public object DataViewModel { get; set; }

        /// <summary>
        /// Null when DataViewModel holds another type, and every member that uses it then throws;
        /// Initialize needs a DbInverterCalviVelViewModel assigned first.
        /// </summary>
        private DbInverterCalviVelViewModel dbInverterCalviVelViewModel
        {
            get { return DataViewModel as DbInverterCalviVelViewModel; }
        }

    /// <summary>
    /// Getter um aufzufragen welche Seite gerade angezeigt wird
    /// </summary>
    public int ActivePage
    {
      get { return ultraTabControlMain.Tabs.IndexOf(ultraTabControlMain.SelectedTab); }
      // The setter indexes Tabs directly, so only 0 to 3 (the four designer tabs) are valid; any
      // other value throws. SetBindingsInCtrls binds this property to the view model's ActivePage.
      set { ultraTabControlMain.SelectedTab = ultraTabControlMain.Tabs[value]; }
    }
    #endregion

    /// <summary>
    /// Initialisiert die Bindings der Controls
    /// </summary>
    public void Initialize()
    {
      // Call once after DataViewModel is set. A second call makes the unguarded ActivePage
      // DataBindings.Add throw, because WinForms refuses two bindings to one property.
      SetBindingsInCtrls();
    }

    #region Private methods

    /// <summary>
    /// Boolean ob die Datei nur gelesen werden kann
    /// </summary>
    private bool _Readonly
    {
      // The getter reads the view model, while the setter only toggles controls and stores
      // nothing, so the two match only while the view model's ReadOnly is unchanged.
      get { return dbInverterCalviVelViewModel.ReadOnly; }
      set
      {
        var controls = GUIConfigClass.GetAllControls(this);
        foreach (var control in controls)
        {
          // Labels stay enabled so captions stay readable. Every other control from GetAllControls
          // is disabled for true and re-enabled for false.
          if (control is Label)
            continue;
          control.Enabled = !value;
        }
      }
    }


    /// <summary>
    /// Konfiguriert das Chart: Achsen, Legende, etc
    /// </summary>
    private void ConfigureUltraChart()
    {
      ultraChartWirkungsgrad.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      ultraChartWirkungsgrad.Axis.Y.NumericAxisType = Infragistics.UltraChart.Shared.Styles.NumericAxisType.Linear;
      ultraChartWirkungsgrad.Axis.X.Visible = true;
      ultraChartWirkungsgrad.TitleLeft.Visible = true;
      ultraChartWirkungsgrad.TitleBottom.Visible = true;
      ultraChartWirkungsgrad.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
      ultraChartWirkungsgrad.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
      ultraChartWirkungsgrad.TitleBottom.Text = QuareTix.Properties.Resources.RS_EtaDcDcNenn;
      ultraChartWirkungsgrad.TitleLeft.Text = "%";
      ultraChartWirkungsgrad.TitleBottom.Margins.Bottom = 2;
      ultraChartWirkungsgrad.TitleBottom.Margins.Top = 2;
      ultraChartWirkungsgrad.TitleBottom.Margins.Left = 2;
      ultraChartWirkungsgrad.TitleBottom.Margins.Right = 2;
      // All palette entries are the same dark blue, so every series draws in one colour whatever
      // its index.
      ultraChartWirkungsgrad.ColorModel.CustomPalette = new[] { ConfigManager.Instance.DarkBlue, ConfigManager.Instance.DarkBlue, ConfigManager.Instance.DarkBlue };
    }

    /// <summary>
    /// Generiert die Wirkungsgradkennlinie mit den Kennlinienpunkten
    /// </summary>
    private void GenerateCalculateEfficiencySerie()
    {
      // Replaces the designer's ScatterChart type so the chart accepts separate line and scatter
      // data sources.
      ultraChartWirkungsgrad.ChartType = ChartType.ScatterLineChart;
      //Line Data
      DataTable LineData = new DataTable();
      //Scatter Data 
      DataTable Scatter_Data = new DataTable();
      // Column order matters: ColumnX = 0 and ColumnY = 1 further down pick input power and
      // efficiency by position, not by name.
      Scatter_Data.Columns.Add("InputPower in %", typeof(double));
      Scatter_Data.Columns.Add("Efficiency in %", typeof(double));

      foreach (var value in dbInverterCalviVelViewModel.EfficiencyPointsSpline)
      {
        if (dbInverterCalviVelViewModel.EfficiencyPointsSpline.FirstOrDefault(item => item.Value1.Equals(value.Value1)) != null)    // Sonderfall 
        {
          // A spline point becomes a row with Value1 as x and Value2 rounded to two decimals, so
          // 96.347 is plotted as 96.35.
          Scatter_Data.Rows.Add(value.Value1, Math.Round(value.Value2, 2));
        }
        else
        {
          Scatter_Data.Rows.Add(0, Math.Round(value.Value2, 2));
        }
      }
      // LineData is a DataTable with no columns, so the scatter data carries the plotted points.
      ultraChartWirkungsgrad.ScatterLineChart.LineData.DataSource = LineData;
      ultraChartWirkungsgrad.ScatterLineChart.LineData.SwapRowsAndColumns = true;
      ultraChartWirkungsgrad.ScatterLineChart.LineData.DataBind();
      ultraChartWirkungsgrad.ScatterLineChart.ScatterData.DataSource = Scatter_Data;
      ultraChartWirkungsgrad.ScatterLineChart.ScatterData.DataBind();
      ultraChartWirkungsgrad.ScatterLineChart.Scatter.ColumnX = 0;
      ultraChartWirkungsgrad.ScatterLineChart.Scatter.ColumnY = 1;
      ultraChartWirkungsgrad.Data.DataBind();
      ultraChartWirkungsgrad.Axis.Y2.Visible = false;
      ultraChartWirkungsgrad.Axis.X2.Extent = 0;
      ultraChartWirkungsgrad.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.SeriesLabelXY;
      ultraChartWirkungsgrad.Tooltips.FormatString = "Efficiency";
      ultraChartWirkungsgrad.ScatterLineChart.Scatter.Icon = SymbolIcon.DiamondSolid;
      ultraChartWirkungsgrad.ScatterLineChart.Scatter.IconSize = SymbolIconSize.Medium;
      // Called last so the fixed axis ranges win over anything the binding or the designer set.
      this.SetChartMinMaxAxisValues();
    }

    /// <summary>
    /// Stellt die Grenzen in der Wirkungsgradkennlinie ein
    /// </summary>
    private void SetChartMinMaxAxisValues()
    {
      // Fixes the view to 5 to 100 on X and 80 to 98 on Y. A point at 70 % efficiency therefore
      // falls outside the plotted area. The Y maximum replaces the designer's 100.
      ultraChartWirkungsgrad.Axis.X.RangeMax = 100;
      ultraChartWirkungsgrad.Axis.X.RangeMin = 5;
      ultraChartWirkungsgrad.Axis.Y.RangeMin = 80;
      ultraChartWirkungsgrad.Axis.Y.RangeMax = 98;
    }

    /// <summary>
    /// Setzt den Binding der Numeric Editoren
    /// </summary>
    /// <param name="editor">Der Editor</param>
    /// <param name="id">Die Id</param>
    private void SetUltraNumericEditorBinding(UltraNumericEditor editor, string id)
    {
      // Any failure, such as an id missing from NumericEditViewModels, shows a message and skips
      // the remaining steps. The Binding is added last, so in that case the editor stays unbound.
      try
      {
        editor.Tag = id;
        editor.MinValue = dbInverterCalviVelViewModel.NumericEditViewModels[id].Min;
        editor.MaxValue = dbInverterCalviVelViewModel.NumericEditViewModels[id].Max;
        editor.PromptChar = ' ';
        // Nullable lets the user clear the editor, and the blank prompt char shows empty mask
        // positions as spaces.
        editor.Nullable = true;
        // Only float fields get a Double editor; every other field type, double included, is
        // edited as Integer.
        if (dbInverterCalviVelViewModel.NumericEditViewModels[id].FieldType.Equals(typeof(float)))
        {
          editor.NumericType = NumericType.Double;
        }
        else
        {
          editor.NumericType = NumericType.Integer;
        }
        editor.MaskInput = dbInverterCalviVelViewModel.NumericEditViewModels[id].FieldMask;
        // Binds the editor's Value to the view-model property named id, so id must be a property
        // name as produced by FieldName.
        editor.DataBindings.Add(new System.Windows.Forms.Binding("Value", dbInverterCalviVelViewModel, id));
      }
      catch (Exception e)
      { MessageBox.Show("Error Setting Binding to " + editor.Name + " with fieldID: " + id + Environment.NewLine + e.Message); }
    }

    /// <summary>
    /// Setzt das Label
    /// </summary>
    /// <param name="label">Das Label</param>
    /// <param name="id">Die Id</param>
    private void SetLabelCaption(Infragistics.Win.Misc.UltraLabel label, string id)
    {
      string text = "";

      try
      {
        text = dbInverterCalviVelViewModel.NumericEditViewModels[id].FieldDescriptionWithUnit;
      }
      catch (Exception)
      { MessageBox.Show("Error Setting Label caption fieldID -- " + id); }
      // Also runs after a failed lookup, so the label ends up blank instead of keeping its
      // designer text.
      label.Text = text;
    }

    /// <summary>
    /// Die Tags der des Grids und dem Chart setzen
    /// </summary>
    private void SetTagsInControls()
    {
      ultraGridMpp.Tag = "MppGrid";
      ultraGridKennlinie.Tag = "EtaKennlineGrid";
    }

    /// <summary>
    /// Setzt alle Bindings der Controls
    /// </summary>
    private void SetBindingsInCtrls()
    {
      // Bindings
      this.DataBindings.Add(new System.Windows.Forms.Binding(this.dbInverterCalviVelViewModel.FieldName(_ => _.ActivePage), dbInverterCalviVelViewModel, this.dbInverterCalviVelViewModel.FieldName(_ => _.ActivePage)));

      // Each block below gives a label and an editor the same property name, so caption, limits,
      // mask and binding all come from one NumericEditViewModels entry.
      var fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.DC_PowerRating);
      this.SetLabelCaption(this.ultraLabelNennLeistungDC, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorNennLeistungDC, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.AC_PowerRating);
      this.SetLabelCaption(this.ultraLabelNennLeistung_AC, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorNennLeistung_AC, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.StandbyConsumption);
      this.SetLabelCaption(this.ultraLabelStandBy, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditor_StandBy, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.NightConsumption);
      this.SetLabelCaption(this.ultraLabeNacht_Verbrauch, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorNacht_Verbrauch, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.MaxInputVoltageDC);
      this.SetLabelCaption(this.ultraLabelMaxSpannung_DC, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorMaxSpannung_DC, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.NominalVoltageDC);
      this.SetLabelCaption(this.ultraLabelNennspannung_DC, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorNennspannung_DC, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.MatchingEtaMPP20);
      this.SetLabelCaption(this.ultraLabel_EtaMPP_20, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditor_EtaMPP_20, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.MaxDC_Power);
      this.SetLabelCaption(this.ultraLabelDC_Eingangsleistung, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorMax_DC_Eingangsleistung, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.MaxAC_Power);
      this.SetLabelCaption(this.ultraLabelMaxLeistungAC, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorMaxLeistungAC, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.FeedInFrom);
      this.SetLabelCaption(this.ultraLabelMaxStromg_EinspeisungAb, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorMaxStromg_EinspeisungAb, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.MaxCurrentDC);
      this.SetLabelCaption(this.ultraLabelEMaxEingangsstrom, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorEMaxEingangsstrom, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.DC_InputCount);
      this.SetLabelCaption(this.ultraLabelAnzahl_Einspeisephasen, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorAnzahl_Einspeisephasen, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.MatchingEtaMPP100);
      this.SetLabelCaption(this.ultraLabelEta_MPP_100, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditorEta_MPP_100, fieldName);

      fieldName = dbInverterCalviVelViewModel.FieldName(_ => _.ChangeOfEtaDependentOnVoltage);
      this.SetLabelCaption(this.ultraLabelr_Aenderung_Eta_Eingangsspannung, fieldName);
      this.SetUltraNumericEditorBinding(this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung, fieldName);

      // Chart generieren
      this.ConfigureUltraChart();
      // ConfigureUltraChart runs first; this call then switches the chart type, binds the points
      // and sets the axis ranges.
      this.GenerateCalculateEfficiencySerie();

      // ReadOnly
      _Readonly = dbInverterCalviVelViewModel.ReadOnly;

      // Grid für Wirkungsgradkennlinie
      this.ultraGridKennlinie.DataSource = dbInverterCalviVelViewModel.EfficiencyPoints;
            // Column 0 is locked. Edits to the other cells are checked against 0 to 100 by
            // ultraGridKennlinie_BeforeExitEditMode and trigger a spline recalculation afterwards.
            ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.NoEdit;
            ultraGridKennlinie.DisplayLayout.Bands[0].Columns[0].Header.Caption = QuareTix.Properties.Resources.RS_EtaDcDcNenn;
      ultraGridKennlinie.DisplayLayout.Bands[0].Columns[1].Header.Caption = "Wirkungsgrad in %";

      this.SetUltraGridMppSettings();

      // The editor is not focused here, so its ValueChanged handler returns early and loading does
      // not run ChangeNumberOfMppTracker.
      ultraNumericEditorNumeberOfMppTracker.Value = dbInverterCalviVelViewModel.NumberOfMppTracker;
      comboBoxParalellMode.DataSource = dbInverterCalviVelViewModel.ParallelModeCaptions;
      // ParalellOperating is used directly as a list index, so it must lie within
      // ParallelModeCaptions.
      comboBoxParalellMode.SelectedIndex = dbInverterCalviVelViewModel.ParalellOperating;
      comboBoxAcAnschluss.DataSource = dbInverterCalviVelViewModel.CalviVelnectionCpations;
      // Phase count n selects index n - 1, so 3 phases selects the third caption. The DataSource
      // and SelectedIndex assignments raise SelectedIndexChanged, which the handler drops while
      // the combo is unfocused.
      comboBoxAcAnschluss.SelectedIndex = (dbInverterCalviVelViewModel.NumberOfPhases - 1);
      radioButtonMitTrafo.Checked = dbInverterCalviVelViewModel.WithTransformer;
      radioButtonTrafolos.Checked = !dbInverterCalviVelViewModel.WithTransformer;

      this.SetTagsInControls();
    }

    private void SetUltraGridMppSettings()
    {
      // Deshalb zuerst auf null setzen
      ultraGridMpp.DataSource = null;
      // Rebinding after the null assignment lets the hidden columns and captions below be
      // reapplied to the grid's current columns on every call.
      ultraGridMpp.DataSource = dbInverterCalviVelViewModel.MppTracker;
      // Columns 0 and 5 are hidden. Caption i labels column i + 1, so four captions label columns
      // 1 to 4.
      ultraGridMpp.DisplayLayout.Bands[0].Columns[0].Hidden = true;
      ultraGridMpp.DisplayLayout.Bands[0].Columns[5].Hidden = true;
      for (int i = 0; i < dbInverterCalviVelViewModel.MppGridCaptions.Count(); i++)
      {
        ultraGridMpp.DisplayLayout.Bands[0].Columns[i + 1].Header.Caption = dbInverterCalviVelViewModel.MppGridCaptions[i];
      }
    }

    #endregion

    #region Event Handler

    private void ultraGridMpp_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
    {
      
      UltraGridCell cell = ultraGridMpp.ActiveCell;
      double value = 0;
      // Text that does not parse as a double under the current culture is undone by restoring
      // OriginalValue. e.Cancel is never set, so editing still ends, with the old value.
      if (double.TryParse(cell.Text, out value) == false)
      {
        cell.Value = cell.OriginalValue;
        return;
      }

      // Accepts 0.05 to 99999 inclusive: 0.04 or 100000 reverts, 12.5 is kept.
      if ( 0.05 > value || value > 99999)
      {
        cell.Value = cell.OriginalValue;
        return;
      }
    }

    private void ultraGridKennlinie_AfterExitEditMode(object sender, EventArgs e)
    {
      // Runs after a curve point is committed: the view model rebuilds the spline and the chart is
      // redrawn from it, with grid painting held meanwhile.
      ultraGridKennlinie.BeginUpdate();
      dbInverterCalviVelViewModel.ReCalculateEfficiencyPointsSpline.Execute(null);
      GenerateCalculateEfficiencySerie();
      ultraGridKennlinie.EndUpdate();
    }

    private void ultraGridKennlinie_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
    {
      ultraGridKennlinie.BeginUpdate();
      UltraGridCell cell = ultraGridKennlinie.ActiveCell;
      double value = 0;
      if (double.TryParse(cell.Text, out value) == false)
      {
        cell.Value = cell.OriginalValue;
        // Every return path calls EndUpdate to match the BeginUpdate above; skipping one would
        // leave the grid's painting suspended.
        ultraGridKennlinie.EndUpdate();
        return;
      }

      // Efficiency must lie in 0 to 100 inclusive, so -1 or 100.5 reverts to the original value.
      if (0 > value || value > 100)
      {
        cell.Value = cell.OriginalValue;
        ultraGridKennlinie.EndUpdate();
        return;
      }
      ultraGridKennlinie.EndUpdate();
    }


    private void ultraNumericEditorNumeberOfMppTracker_ValueChanged(object sender, EventArgs e)
    {
      // Only user input passes this check; programmatic Value changes, such as the one in
      // SetBindingsInCtrls, happen without focus and are ignored.
      if (ultraNumericEditorNumeberOfMppTracker.Focused == false)
        return;


      ultraGridMpp.BeginUpdate();
      // The count is written before the command runs, so the command sees the new value.
      // SetUltraGridMppSettings then rebinds the grid and reapplies hidden columns and captions.
      dbInverterCalviVelViewModel.NumberOfMppTracker = ultraNumericEditorNumeberOfMppTracker.Value.ToInt();
      dbInverterCalviVelViewModel.ChangeNumberOfMppTracker.Execute(null);

      SetUltraGridMppSettings();

      ultraGridMpp.EndUpdate();
    }

    private void ultraButtonAlleMppGleich_Click(object sender, EventArgs e)
    {
      ultraGridMpp.BeginUpdate();
      // After the view model equalizes the tracker rows, the grid is rebound to show the changed
      // values.
      dbInverterCalviVelViewModel.EqualizeAllMppTrackerValues.Execute(null);
      SetUltraGridMppSettings();
      ultraGridMpp.EndUpdate();
    }

    private void comboBoxAcAnschluss_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Skips changes raised by the DataSource and SelectedIndex assignments during loading. The
      // sender is cast to Control for the focus test.
      if (!(sender as Control).Focused) return;
      // Index i stores i + 1 phases, so index 0 means one phase; this reverses the n - 1 mapping
      // in SetBindingsInCtrls.
      dbInverterCalviVelViewModel.NumberOfPhases = comboBoxAcAnschluss.SelectedIndex + 1;
    }
    #endregion

   
  }
      }
    
    #pragma warning restore 1591
