/*
 * Drives the inverter page. A tree lists each wiring (Verschaltung) as a root node with its
 * inverters as children, and a grid lists the MPP trackers of the selected inverter with their
 * module area and wiring. Tool strip, context menu and grid handlers change WRCalculator or
 * VerschaltungsController.Instance. They then refresh the view with LoadData (tree and status) or
 * LoadPart (inverter page and status). SelectedFatherNode and SelectedChildNode carry the
 * selection across LoadData, which clears and rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.DB.PV;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.MainPages
{
  #region Class Definitions
  public partial class ucInverters : WorkflowManager.ucBase
  {
    #region Constants

    /// <summary>
    /// Index into both toolStrip1.Items and contextMenuStrip1.Items. The designer adds the items in
    /// the same order in both, with a separator at index 3, so one constant addresses the matching
    /// button and menu entry.
    /// </summary>
    private const int _AnlagenDisWR = 5;
    private const int _AnlagenWR = 4;

    /// <summary>
    /// Copy, delete and new sit at indexes 1, 2 and 0 in both strips.
    /// </summary>
    private const int _Kopieren = 1;
    private const int _Loeschen = 2;
    private const int _Neu = 0;

    /// <summary>
    /// Column indexes of dGVVerschaltung as LoadVerschaltungsTable builds it: 0 tracker name, 1
    /// module area, 2 spacer, 3 wiring combo, 4 status, 5 edit button.
    /// </summary>
    private const int _Bearbeiten = 5;
    private const int _Modulzuordnung = 1;

    private const int _Verschaltung = 3;

    private const int _MPPTracker = 0;

    #endregion

    #region Fields

    /// <summary>
    /// Set on each mouse down in the tree; contextMenuStrip1_Opening cancels the menu while it is
    /// false.
    /// </summary>
    private bool MenuIsVisible;

    /// <summary>
    /// Last value typed into a tree cell, held until the edit ends; null means no change is
    /// pending.
    /// </summary>
    private object NewValue;

    /// <summary>
    /// Built by UpdateBetriebsart for the selected inverter; its list order gives the meaning of
    /// uCEParallelbetrieb's selected index.
    /// </summary>
    private ParallelbetriebKombinationen ParallelbetriebObj;
    private GeneratorModel PVModul;

    /// <summary>
    /// Grid row being edited, captured when the editing control appears, because the combo handlers
    /// receive only the combo as sender.
    /// </summary>
    private int TheRowIndex;
    private PVSystemBoundary WrapperObj;

    private WRObjController WRCalculator;

    /// <summary>
    /// Index of the selected root node, which is also its index in
    /// VerschaltungsController.Instance.Verschaltungen.
    /// </summary>
    private int SelectedFatherNode;
    /// <summary>
    /// Index of the selected inverter under that root, or -1 when the root itself is selected.
    /// </summary>
    private int SelectedChildNode;

    #endregion

    #region Constructor

    public ucInverters(string anIdentifier, IUpdateStatus obsStatus)
      : base(anIdentifier, obsStatus)
    {
      InitializeComponent();
      PVModul = ModelClass.Instance.PVModule;
      WrapperObj = PVSystemBoundary.Instance;
      splitContainer1.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
      splitContainer1.Panel1.BackColor = QuareTix.Properties.Settings.Default.BackColor;
      splitContainer1.Panel2.BackColor = QuareTix.Properties.Settings.Default.BackColor;
      toolStrip1.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
      uGB_Verschaltung1.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightGrey;
      uGBInformation.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightGrey;
      Lb_ModulzahlPV.ForeColor = QuareTix.Properties.Settings.Default.Red;
      LbHint.ForeColor = QuareTix.Properties.Settings.Default.DarkGrey;
      ultraTree1.ColumnSettings.ColumnSets[0].Columns[0].CellAppearance.BorderColor = ConfigManager.Instance.MiddleBlue;
      ultraTree1.ColumnSettings.ColumnSets[1].Columns[0].CellAppearance.BorderColor = System.Drawing.Color.Transparent;
      FehlerController.Instance.SendErrors();
      DisableFeatures();
      // LoadOnce sets the selection to root 0 and creates WRCalculator, which the next line needs.
      LoadOnce();
      // The view becomes panel3's only control, so PaintBars can find it at Controls[0]; it starts
      // with the first tracker of the selected inverter.
      var constraints = new InverterConstraints(WRCalculator.SelectedWR.MPPListe[0]);
      constraints.Dock = DockStyle.Fill;
      panel3.Controls.Add(constraints);
    }

    /// <summary>
    /// Shows the combine and split tools, their separators and the hint only when the constraint
    /// manager reports more than one module area; otherwise the two menu entries are also emptied
    /// of text.
    /// </summary>
    private void DisableFeatures()
    {
      var isMultipleModulArea = PVDBViewLoader.GetConstraintManager().IsMultipleModulArea();
      LbHint.Visible = isMultipleModulArea;
      tsZusammenschalten.Visible = isMultipleModulArea;
      tsAuseinanderschalten.Visible = isMultipleModulArea;
      tSSeparator2.Visible = isMultipleModulArea;
      tSSeparator3.Visible = isMultipleModulArea;
      if (!isMultipleModulArea)
      {
        modulflächenGemeinsamVerschaltenToolStripMenuItem.Text = "";
        modulflächenGetrenntVerschaltenToolStripMenuItem.Text = "";
      }
      modulflächenGemeinsamVerschaltenToolStripMenuItem.Visible = isMultipleModulArea;
      modulflächenGetrenntVerschaltenToolStripMenuItem.Visible = isMultipleModulArea;
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Lets the user pick a replacement for the selected inverter in the database grid, passing the
    /// current inverter's ID. First() needs the returned list to be non-empty. The tree's cell 2,
    /// the name column LoadMenu fills, is updated in place instead of rebuilding the tree.
    /// </summary>
    private void Btn_WRUebernehmen_Click(object sender, EventArgs e)
    {
      var dbloader = false;
      var Temp = new List<Guid>();
      Temp.Add(WRCalculator.ID);

      var loader = new PVDBViewLoader();
      var TheGuid = loader.LoadInvGridView(true, Temp, ref dbloader, DatabaseWrapper.Instance.GetFilter(true)).First().ID;
      // TheResult is the inverse of dbloader, so the branch below runs only when the loader set
      // dbloader to true.
      var TheResult = !dbloader;

      if (!TheResult)
      {
        WRCalculator.SetInverter = TheGuid;
        ultraTree1.SelectedNodes[0].Cells[2].Value = WRCalculator.Description;
        LoadPart();
      }
    }

    /// <summary>
    /// Wired to pictureBox1's click; opens the check dialog for the selected inverter.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
      var Form = new FormUeberpruefung(WRCalculator.SelectedWR);
      Form.ShowDialog();
    }

    /// <summary>
    /// The grid reuses its editing control across cells. Unsubscribing first keeps the handler from
    /// being attached more than once. A wiring or a module area is taken when the user commits a
    /// choice: Mono never focuses the editing control, so its value changes do not tell a pick from
    /// the grid's filling.
    /// </summary>
    private void dGVVerschaltung_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      var comboBox = e.Control as ComboBox;
      var theSender = (DataGridView) sender;

      // Kept for ModulValueChanged and SelectedValueChanged, which find their tracker through this
      // row's edit-button tag.
      TheRowIndex = theSender.CurrentCell.RowIndex;
      if (comboBox != null && theSender.CurrentCell.ColumnIndex == _Verschaltung)
      {
        comboBox.SelectionChangeCommitted -= SelectedValueChanged;
        comboBox.SelectionChangeCommitted += SelectedValueChanged;
      }
      if (comboBox != null && theSender.CurrentCell.ColumnIndex == _Modulzuordnung)
      {
        comboBox.SelectionChangeCommitted -= ModulValueChanged;
        comboBox.SelectionChangeCommitted += ModulValueChanged;
      }
    }

    #endregion

    #region WRAppearance

    /// <summary>
    /// Row -1 is the header, so a header click does nothing. The edit cell's Tag holds the
    /// tracker's index in MPPListe; after OK only the inverter page is reloaded.
    /// </summary>
    private void dGVVerschaltung_MouseClick(object sender, MouseEventArgs e)
    {
      var hti = dGVVerschaltung.HitTest(e.X, e.Y);
      if (hti.ColumnIndex == _Bearbeiten && hti.RowIndex >= 0) // Bearbeiten-Button wurde geklickt
      {
        var frm = new FormVSedit(WRCalculator.SelectedWR.MPPListe[Convert.ToInt32(dGVVerschaltung.Rows[hti.RowIndex].Cells[_Bearbeiten].Tag)]);
        if (frm.ShowDialog() == DialogResult.OK)
          LoadPart();
      }
    }

    /// <summary>
    /// Only the column is tested, so the hand cursor also shows over the edit column's header.
    /// </summary>
    private void dGVVerschaltung_MouseMove(object sender, MouseEventArgs e)
    {
      var hti = dGVVerschaltung.HitTest(e.X, e.Y);
      Cursor = Cursors.Default;
      if (hti.ColumnIndex == _Bearbeiten)
      {
        Cursor = Cursors.Hand;
      }
    }

    #endregion

    #region Menu

    /// <summary>
    /// Reads each selected root's Tag as an index into Verschaltungen; child nodes are skipped, and
    /// so is any wiring whose IsAnlagenWR is false. Example: roots 0 and 2 selected, only wiring 2
    /// has IsAnlagenWR set, and the result holds one item.
    /// </summary>
    private List<PVSystemObj> GetSelectedVerschaltung()
    {
      var result = new List<PVSystemObj>();

      for (var i = 0; i < ultraTree1.SelectedNodes.Count; i++)
      {
        if (ultraTree1.SelectedNodes[i].Level == 0)
        {
          var index = (int) ultraTree1.SelectedNodes[i].Tag;
          var vs = VerschaltungsController.Instance.Verschaltungen[index];
          if (!vs.IsAnlagenWR)
            continue;
          result.Add(vs);
        }
      }
      return result;
    }

    private void kopierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      WRCalculator.Copy();
      LoadData();
    }

    private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      WRCalculator.Remove();
      // Moves the selection one sibling up so LoadMenu does not index past the shortened list.
      // Example: three inverters, child 2 removed, child 1 is selected next; removing child 0
      // gives -1, which selects the root.
      SelectedChildNode -= 1;
      LoadData();
    }

    private void ModulValueChanged(object sender, EventArgs e)
    {
      // Only a choice the user commits in the module-area column goes on.
      if (dGVVerschaltung.EditingControl == null) return;
      if (dGVVerschaltung.CurrentCell.ColumnIndex != _Modulzuordnung) return;

      var anMPP = WRCalculator.SelectedWR.MPPListe[Convert.ToInt32(dGVVerschaltung.Rows[TheRowIndex].Cells[_Bearbeiten].Tag)];

      var cBox = (ComboBox) sender;
      if (cBox.SelectedIndex == -1)
        return;
      var index = cBox.SelectedIndex;
      // The combo's index addresses ModulAreaList directly, so the combo's items and ModulAreaList
      // must be in the same order.
      var NewGuid = new VerschaltungModuleAreaController(VerschaltungsController.Instance.Verschaltung).ModulAreaList[index].ModulfeldID;
      if (anMPP.ModuleAreaID == NewGuid)
        return;
      // If this tracker is the only one on its current area, the first tracker on the target area
      // is moved to the old area. Example: A on X and B on Y; choosing Y for A leaves A on Y and B
      // on X. With two trackers on X, only A moves.
      if (WRCalculator.SelectedWR.MPPListe.Where(MPP => MPP.ModuleAreaID == anMPP.ModuleAreaID).Count() == 1)
      {
        var Change = WRCalculator.SelectedWR.MPPListe.Where(MPP => MPP.ModuleAreaID == NewGuid).ToList().FirstOrDefault();
        if (Change != null)
          Change.ModuleAreaID = anMPP.ModuleAreaID;
      }
      anMPP.ModuleAreaID = NewGuid;
      WRCalculator.DifferentModulzuordnung();
      // LoadData rebuilds the whole tree, not only the grid.
      LoadData();
    }

    private void neuToolStripMenuItem_Click(object sender, EventArgs e)
    {
      WRCalculator.New();
      LoadData();
    }

    #endregion

    #region Verschaltungsart

    private void SelectedValueChanged(object sender, EventArgs e)
    {
      if (dGVVerschaltung.EditingControl == null) return;
      if (dGVVerschaltung.CurrentCell.ColumnIndex != _Verschaltung) return;

      var anMPP = WRCalculator.SelectedWR.MPPListe[Convert.ToInt32(dGVVerschaltung.Rows[TheRowIndex].Cells[_Bearbeiten].Tag)];
      var cBox = (ComboBox) sender;
      if (cBox.SelectedItem == null)
        return;
      var theString = cBox.SelectedItem.ToString();
      // Passed to SetMPP: true when IsOnlyOneUsedMPP reports false for this tracker's inverter and
      // another tracker shares this tracker's module area.
      var result = (!GrenzenFactory.GetWR(anMPP).IsOnlyOneUsedMPP()) && WRCalculator.SelectedWR.MPPListe.Where(MPP => MPP.ModuleAreaID == anMPP.ModuleAreaID).Count() > 1;
      if (anMPP.SetMPP(theString, result))
      {
        // Only an accepted change recalculates the selected inverter and reloads the page.
        VerschaltungsController.Instance.ReCalculate(false, WRCalculator.SelectedWR);
        LoadPart();
      }
      // Runs in every case, so the combo shows what the tracker holds afterwards, whether SetMPP
      // accepted the text or not.
      cBox.SelectedItem = anMPP.WriteMPPs();
    }

    /// <summary>
    /// Hands the selected wirings to GenerateAnlagenWR together with an inverter the user picks,
    /// using a filter built from the number of selected wirings.
    /// </summary>
    private void toolStripButton8_Click(object sender, EventArgs e)
    {
      var ListVerschaltungen = GetSelectedVerschaltung();
      var dbloader = false;
      var Temp = new List<Guid>();
      Temp.Add(WRCalculator.ID);

      var loader = new PVDBViewLoader();
      var TheGuid = loader.LoadInvGridView(true, Temp, ref dbloader, DatabaseWrapper.Instance.GetFilter(ListVerschaltungen.Count)).First().ID;
      var TheResult = !dbloader;

      if (!TheResult)
      {
        VerschaltungsController.Instance.GenerateAnlagenWR(ListVerschaltungen, TheGuid);
        // Clamps the root index because the list can be shorter afterwards: with 4 wirings and
        // index 3, a result of 3 wirings moves it to 2.
        if (SelectedFatherNode >= VerschaltungsController.Instance.Verschaltungen.Count)
          SelectedFatherNode = VerschaltungsController.Instance.Verschaltungen.Count - 1;
        LoadData();
        FehlerController.Instance.SendErrors();
      }
    }

    private void toolStripButton9_Click(object sender, EventArgs e)
    {
      // Creates a new wiring for each connected module area ID of the current wiring. OldObj keeps
      // the old object so it can be removed after the new ones are added.
      var OldObj = VerschaltungsController.Instance.Verschaltung;
      foreach (var id in VerschaltungsController.Instance.Verschaltung.ConnectedModulAreaIDs)
        VerschaltungsController.Instance.NewVerschaltung(id);
      VerschaltungsController.Instance.Verschaltungen.Remove(OldObj);
      LoadData();
      FehlerController.Instance.SendErrors();
    }

    private void uCEParallelbetrieb_ValueChanged(object sender, EventArgs e)
    {
      var index = uCEParallelbetrieb.SelectedIndex;
      // A true result means the conversion changed the inverter, and only then is the page
      // reloaded.
      if (ParallelbetriebObj.ConvertParallelEintrag(WRCalculator.SelectedWR, index))
      {
        LoadWRPage();
        FehlerController.Instance.SendErrors();
      }
    }

    private void ucInverters_Leave(object sender, EventArgs e)
    {
      // Writes the wiring data back whenever focus leaves the page.
      VerschaltungsController.Instance.WriteData();
    }

    #endregion

    #region Other

    private void ucInverters_Load(object sender, EventArgs e)
    {
      dGVVerschaltung.DefaultCellStyle.SelectionBackColor = QuareTix.Properties.Settings.Default.BackColor;
      dGVVerschaltung.AlternatingRowsDefaultCellStyle.SelectionBackColor = QuareTix.Properties.Settings.Default.BackColor;
      dGVVerschaltung.ColumnHeadersDefaultCellStyle.SelectionBackColor = QuareTix.Properties.Settings.Default.BackColor;
      dGVVerschaltung.ColumnHeadersDefaultCellStyle.BackColor = QuareTix.Properties.Settings.Default.BackColor;
      Lb_Toleranzbereich.Font = QuareTix.Common.GUIConfigClass.Instance.BoldFont;
    }

    /// <summary>
    /// Second half of a two-step edit: CellValueChanged stores the value, and NewHaeufigkeit
    /// decides whether the edit is kept, a false result discarding it through ApplyChanges.
    /// Resetting NewValue makes a later exit without typing a no-op.
    /// </summary>
    private void ultraTree1_BeforeCellExitEditMode(object sender, BeforeCellExitEditModeEventArgs e)
    {
      if (NewValue == null)
        return;
      e.ApplyChanges = WRCalculator.NewHaeufigkeit(NewValue);
      UpdateStatus();
      NewValue = null;
    }

    private void ultraTree1_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      NewValue = e.CurrentValue;
    }

    /// <summary>
    /// Row 1 of tableLayoutPanel2 holds label5 and the combo; it shrinks to 5 when they are hidden
    /// and grows to 30 when they are shown.
    /// </summary>
    private void UpdateBetriebsart(bool Parallelbetrieb)
    {
      uCEParallelbetrieb.Visible = Parallelbetrieb;
      label5.Visible = Parallelbetrieb;

      if (!Parallelbetrieb)
      {
        tableLayoutPanel2.RowStyles[1].Height = 5;
      }
      else
      {
        var maxModulfelder = WRCalculator.SelectedWR.Inverter.NumberOfMPPs;
        var countModulfelder = WRCalculator.SelectedWR.ConnectedModulAreaIDs.Count;
        // Combinations come from the inverter's MPP count, its number of connected module areas
        // and its parallel mode.
        ParallelbetriebObj = new ParallelbetriebKombinationen(maxModulfelder, countModulfelder, WRCalculator.SelectedWR.Inverter.ParallelMode);
        uCEParallelbetrieb.DataSource = ParallelbetriebObj.ConvertToTextListCombinations();
        uCEParallelbetrieb.SelectedIndex = ParallelbetriebObj.ReconvertParallelEintrag(WRCalculator.SelectedWR);
        // Text is taken from the same list at the selected index, so ReconvertParallelEintrag must
        // return an index inside that list.
        uCEParallelbetrieb.Text = ParallelbetriebObj.ConvertToTextListCombinations()[uCEParallelbetrieb.SelectedIndex];
        tableLayoutPanel2.RowStyles[1].Height = 30;
      }
    }

    #endregion
  }
  #endregion
}
