/*
 * Handles tree selection, menu enabling and the load routines of the inverter page. Selecting a
 * root node shows the module-area panel, and selecting a child shows the inverter panel. Both set
 * SelectedFatherNode, SelectedChildNode and VerschaltungsController.Instance.AktVSIndex, then
 * enable the menu entries for that page. LoadMenu rebuilds the tree from
 * VerschaltungsController.Instance.Verschaltungen and reselects the node those indexes name.
 * LoadWRPage refills the labels, bars, tracker grid and parallel-mode row for
 * WRCalculator.SelectedWR.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Resources = QuareTix.Properties.Resources;

namespace QuareTix.PVexpress.MainPages
{
  #region Class Definitions
  partial class ucInverters
  {
    #region Event Handlers

    private void ultraTree1_MouseDown(object sender, MouseEventArgs e)
    {
      // Remembers whether any node is selected at mouse down, for contextMenuStrip1_Opening to
      // read.
      MenuIsVisible = (ultraTree1.SelectedNodes.Count != 0);
    }

    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !MenuIsVisible;
    }

    /// <summary>
    /// Wired to linkLabel1. After OK the controller recalculates without a specific inverter, and
    /// the inverter page is reloaded.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      var Form = new FormRandbedingungen();
      if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        VerschaltungsController.Instance.ReCalculate(false);
        LoadPart();
      }
    }

    private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
    {
      if (ultraTree1.SelectedNodes.Count == 0)
        return;
      // With several nodes selected, only the first decides which page is shown.
      var IsModulflaechenPage = (ultraTree1.SelectedNodes[0].Level == 0);
      Pa_Modulflaeche.Visible = IsModulflaechenPage;
      Pa_Inverter.Visible = !IsModulflaechenPage;

      if (IsModulflaechenPage)
      {
        // Root nodes carry their wiring's index in Tag. The inverter shown is the root's first
        // child, so each root needs at least one child.
        SelectedFatherNode = (int) ultraTree1.SelectedNodes[0].Tag;
        SelectedChildNode = -1;
        VerschaltungsController.Instance.AktVSIndex = SelectedFatherNode;
        WRCalculator.SelectedWR = (WRObj) ultraTree1.SelectedNodes[0].Nodes[0].Tag;
        LoadModulflaechenPage();
      }
      if (!IsModulflaechenPage)
      {
        // Child nodes carry their WRObj in Tag, and the parent's Tag gives the wiring index.
        SelectedFatherNode = (int) ultraTree1.SelectedNodes[0].Parent.Tag;
        SelectedChildNode = ultraTree1.SelectedNodes[0].Index;
        VerschaltungsController.Instance.AktVSIndex = SelectedFatherNode;
        WRCalculator.SelectedWR = (WRObj) ultraTree1.SelectedNodes[0].Tag;
        LoadWRPage();
      }
      // Runs after SelectedFatherNode and AktVSIndex are updated, since ActivateMenu reads both.
      ActivateMenu(IsModulflaechenPage);
    }

    private void LoadModulflaechenPage()
    {
      LoadInfo();
    }

    #endregion

    #region MenuClass Functions

    /// <summary>
    /// Each of these setters switches the toolbar button and the context-menu entry at the same
    /// index together.
    /// </summary>
    private void DeleteAllowed(bool IsAllowed)
    {
      toolStrip1.Items[_Loeschen].Enabled = IsAllowed;
      contextMenuStrip1.Items[_Loeschen].Enabled = IsAllowed;
    }

    private void NewAllowed(bool IsAllowed)
    {
      toolStrip1.Items[_Neu].Enabled = IsAllowed;
      contextMenuStrip1.Items[_Neu].Enabled = IsAllowed;
    }

    private void AnlagenWRAllowed(bool IsAllowed)
    {
      toolStrip1.Items[_AnlagenWR].Enabled = IsAllowed;
      contextMenuStrip1.Items[_AnlagenWR].Enabled = IsAllowed;
    }

    public void AnlagenWRDeleteAllowed(bool IsAllowed)
    {
      toolStrip1.Items[_AnlagenDisWR].Enabled = IsAllowed;
      contextMenuStrip1.Items[_AnlagenDisWR].Enabled = IsAllowed;
    }

    private void CopyAllowed(bool IsAllowed)
    {
      toolStrip1.Items[_Kopieren].Enabled = IsAllowed;
      contextMenuStrip1.Items[_Kopieren].Enabled = IsAllowed;
    }

    /// <summary>
    /// Copy and new need an inverter page and a wiring whose child count is not exactly 3: with 3
    /// children they are off, with 2 on. Delete needs a child count other than 1. All three stay
    /// off for IsAnlagenWR wirings. Combine needs the root page and more than one wiring from
    /// GetSelectedVerschaltung. Split needs the root page, an IsAnlagenWR wiring and exactly one
    /// selected node.
    /// </summary>
    private void ActivateMenu(bool IsModulflaechenPage)
    {
      CopyAllowed(!IsModulflaechenPage && ultraTree1.Nodes[SelectedFatherNode].Nodes.Count != 3 && !VerschaltungsController.Instance.Verschaltung.IsAnlagenWR);
      NewAllowed(!IsModulflaechenPage && ultraTree1.Nodes[SelectedFatherNode].Nodes.Count != 3 && !VerschaltungsController.Instance.Verschaltung.IsAnlagenWR);
      DeleteAllowed(!IsModulflaechenPage && ultraTree1.Nodes[SelectedFatherNode].Nodes.Count != 1 && !VerschaltungsController.Instance.Verschaltung.IsAnlagenWR);
      AnlagenWRAllowed(IsModulflaechenPage && GetSelectedVerschaltung().Count > 1);
      AnlagenWRDeleteAllowed(IsModulflaechenPage && VerschaltungsController.Instance.Verschaltung.IsAnlagenWR && ultraTree1.SelectedNodes.Count == 1);
    }

    private void buttonAuswahl_Click(object sender, EventArgs e)
    {
      LoadAutomaticVerschaltung();
    }

    /// <summary>
    /// On OK the current wiring is replaced by the dialog's, and WRCalculator.init() runs before
    /// LoadData rebuilds the tree. The cursors are reset whether or not the dialog was accepted,
    /// and the button gets the hand cursor back.
    /// </summary>
    private void LoadAutomaticVerschaltung()
    {
      Cursor = Cursors.WaitCursor;
      buttonAuswahl.Cursor = Cursors.WaitCursor;

      var Form = new FormVerschaltung(VerschaltungsController.Instance.Verschaltung, VerschaltungsController.Instance.RestWRListe);

      if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        VerschaltungsController.Instance.Verschaltung = Form.Verschaltung;
        WRCalculator.init();
        LoadData();
        FehlerController.Instance.SendErrors();
      }
      buttonAuswahl.Cursor = Cursors.Hand;
      Cursor = Cursors.Default;
    }

    #endregion

    #region PopUpClass Functions

    #endregion

    #region Load Functions

    /// <summary>
    /// Only the constructor calls this, so the pictureBox2 handler is attached once. The indexes
    /// and WRCalculator are set before LoadData because LoadMenu reads them.
    /// </summary>
    private void LoadOnce()
    {
      SelectedFatherNode = 0;
      SelectedChildNode = -1;

      WRCalculator = new WRObjController();

      pictureBox2.MouseClick += WechselrichterMouseEnter;

      LoadData();
    }

    private void LoadData()
    {
      LoadMenu();
      UpdateStatus();
    }

    /// <summary>
    /// Reloads only the inverter page; the tree keeps its nodes.
    /// </summary>
    private void LoadPart()
    {
      LoadWRPage();
      UpdateStatus();
    }

    private void LoadGesamtModulzahl()
    {
      var theverschaltung = VerschaltungsController.Instance.Verschaltung;
      var Info = new VerschaltungModuleAreaController(theverschaltung);
      Lb_Modulanzahl.Text = theverschaltung.Modulanzahl + Resources.RS_SSPVModulen + Info.GeneratorleistungText + ")";
      // The mismatch label shows only when the module counts differ, and it is placed right after
      // the total label's current width.
      Lb_ModulzahlPV.Visible = !Info.ModulanzahlIsEqual;
      Lb_ModulzahlPV.Text = Resources.RS_Ungleich + Info.ModulAnzahlModulfeld + Resources.RS_PVModulen + Resources.RS_SSPVModule + Resources.RS_PVModulen;
      Lb_ModulzahlPV.Left = Lb_Modulanzahl.Left + Lb_Modulanzahl.Width;
    }

    private void LoadWRPage()
    {
      LoadPopUp();
      PaintBars();
      LoadVerschaltungsTable();
      UpdateBetriebsart(WRCalculator.SelectedWR.Inverter.HasAnyParallelbetrieb);
      UpdateStatus();
    }

    private void LoadVerschaltungsTable()
    {
      dGVVerschaltung.SuspendLayout();
      dGVVerschaltung.Rows.Clear();
      // Removes from the last column down to 1, so indexes do not shift during removal and the
      // designer's tracker column 0 stays.
      for (var i = dGVVerschaltung.Columns.Count - 1; i > 0; i--)
        dGVVerschaltung.Columns.RemoveAt(i);
      var verschaltung = new VerschaltungModuleAreaController(VerschaltungsController.Instance.Verschaltung);
      dGVVerschaltung.Columns[0].ReadOnly = true;
      // For IsAnlagenWR wirings column 1 is a module-area combo; otherwise it is a narrow
      // read-only text column, so the column indexes stay the same.
      if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
      {
        var Spalte1Modulfeld = new DataGridViewComboBoxColumn();
        Spalte1Modulfeld.Width = 100;
        Spalte1Modulfeld.HeaderText = Resources.RS_Modulflaechenzuordnung;
        Spalte1Modulfeld.DataSource = verschaltung.Modulfelder;
        Spalte1Modulfeld.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        dGVVerschaltung.Columns.Add(Spalte1Modulfeld);
      }
      else
      {
        var Spalte1Modulfeld = new DataGridViewColumn(new DataGridViewTextBoxCell());
        Spalte1Modulfeld.Width = 46;
        Spalte1Modulfeld.ReadOnly = true;
        dGVVerschaltung.Columns.Add(Spalte1Modulfeld);
      }
      // Spacer that puts the wiring combo at index 3, where _Verschaltung expects it.
      var leerspalte = new DataGridViewColumn(new DataGridViewTextBoxCell());
      {
        leerspalte.Width = 5;
        leerspalte.ReadOnly = true;
        dGVVerschaltung.Columns.Add(leerspalte);
      }
      var Spalte2Verschaltung = new DataGridViewComboBoxColumn();
      Spalte2Verschaltung.Width = 142;
      if (!VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
        Spalte2Verschaltung.Width = 188;
      Spalte2Verschaltung.HeaderText = Resources.RS_Verschaltung;
      Spalte2Verschaltung.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      dGVVerschaltung.Columns.Add(Spalte2Verschaltung);
      var Spalte3SpalteOK = new DataGridViewColumn(new DataGridViewTextBoxCell());
      Spalte3SpalteOK.Width = 37;
      // The status column shrinks from 37 to 5 for IsAnlagenWR wirings, whose area column takes
      // room instead.
      if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
        Spalte3SpalteOK.Width = 5;
      Spalte3SpalteOK.ReadOnly = true;
      dGVVerschaltung.Columns.Add(Spalte3SpalteOK);
      var Spalte4Bearbeiten = new DataGridViewButtonColumn();
      Spalte4Bearbeiten.Width = 91;
      Spalte4Bearbeiten.ReadOnly = true;
      Spalte4Bearbeiten.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
      dGVVerschaltung.Columns.Add(Spalte4Bearbeiten);

      // One row per tracker of the selected inverter.
      dGVVerschaltung.RowCount = Convert.ToInt32(WRCalculator.SelectedWR.MPPListe.Count);
      for (var i = 0; i < WRCalculator.SelectedWR.MPPListe.Count; i++)
      {
        var anMPP = WRCalculator.SelectedWR.MPPListe[i];
        dGVVerschaltung.Rows[i].Cells[_MPPTracker].Value = Resources.RS_MPPTracker + " " + anMPP.BezugsText;

        if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
          dGVVerschaltung.Rows[i].Cells[_Modulzuordnung].Value = verschaltung.ModulAreaList.Where(anFeld => anFeld.ModulfeldID == anMPP.ModuleAreaID).ToList().First().ModulflaechenName;
        var comboBox = (DataGridViewComboBoxCell) dGVVerschaltung.Rows[i].Cells[_Verschaltung];
        comboBox.DataSource = new ValidationMPPTracker(anMPP).ValidCombinations;
        // The value should be one of ValidCombinations; a DataGridViewComboBoxCell whose value is
        // not among its items raises the grid's DataError event.
        comboBox.Value = anMPP.WriteMPPs();
        comboBox.DropDownWidth = 150;
        dGVVerschaltung.Rows[i].Cells[_Bearbeiten].Value = Resources.RS_Bearbeiten;
        // The tag ties the row to its tracker index for the click and combo handlers.
        dGVVerschaltung.Rows[i].Cells[_Bearbeiten].Tag = i;
      }
      if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR)
        dGVVerschaltung.AutoResizeColumn(_Modulzuordnung);
      dGVVerschaltung.ResumeLayout();
    }

    private void PaintBars()
    {
      InverterConstraints
        theControl = (InverterConstraints) panel3.Controls[0];
      theControl.MPP = WRCalculator.SelectedWR.MPPListe[0];
      theControl.PaintBars();
    }

    private void LoadInfo()
    {
      Lb_Toleranzbereich.Font = QuareTix.Common.GUIConfigClass.Instance.BoldFont;
      LbAnzahlWR.Text = VerschaltungsController.Instance.Verschaltung.GesAnzahl.ToString();
      // The order matters: each Set call places its label at the previous label's Left plus Width,
      // so that label needs its final text and AutoSize first.
      SetVerschaltungImText();
      SetToleranzbereich();
      SetDerWRsText();
      LoadGesamtModulzahl();
    }

    private void SetVerschaltungImText()
    {
      Lb_VerschaltungIm.Text = Resources.RS_DieVerschaltungLiegtIm;
      // A single inverter keeps the first text. For more, status 2 from IsInTolerance picks
      // RS_DieVerschaltungenLiegenIm and any other status picks
      // RS_MindestensEineDerVerschaltungenLiegtIm.
      if (VerschaltungsController.Instance.Verschaltung.Count > 1)
      {
        Lb_VerschaltungIm.Text = Resources.RS_MindestensEineDerVerschaltungenLiegtIm;
        if ((new VerschaltungModuleAreaController(VerschaltungsController.Instance.Verschaltung)).IsInTolerance == 2)
          Lb_VerschaltungIm.Text = Resources.RS_DieVerschaltungenLiegenIm;
      }
      Lb_VerschaltungIm.AutoSize = true;
    }

    private void SetDerWRsText()
    {
      Lb_DerWRs.Text = Resources.RS_DesWechselrichters;
      if (VerschaltungsController.Instance.Verschaltung.Count > 1)
      {
        Lb_DerWRs.Text = Resources.RS_DerWechselrichter;
      }
      Lb_DerWRs.AutoSize = true;
      Lb_DerWRs.Left = Lb_Toleranzbereich.Left + Lb_Toleranzbereich.Width;
    }

    private void SetToleranzbereich()
    {
      Lb_Toleranzbereich.Text = Resources.RS_Auslegungsbereich;
      Lb_Toleranzbereich.ForeColor = QuareTix.Properties.Settings.Default.GreenFont;
      var status = (new VerschaltungModuleAreaController(VerschaltungsController.Instance.Verschaltung)).IsInTolerance;
      // Status 1 gives RS_Toleranzbereich in yellow and 0 gives RS_Sperrbereich in red. Any other
      // value keeps RS_Auslegungsbereich in green.
      if (status == 1)
      {
        Lb_Toleranzbereich.ForeColor = QuareTix.Properties.Settings.Default.DarkFontYellow;
        Lb_Toleranzbereich.Text = Resources.RS_Toleranzbereich;
      }
      if (status == 0)
      {
        Lb_Toleranzbereich.ForeColor = QuareTix.Properties.Settings.Default.Red;
        Lb_Toleranzbereich.Text = Resources.RS_Sperrbereich;
      }
      Lb_Toleranzbereich.AutoSize = true;
      Lb_Toleranzbereich.Left = Lb_VerschaltungIm.Left + Lb_VerschaltungIm.Width;
    }

    private void LoadMenu()
    {
      UltraTreeNode
        theRootNode = null;
      UltraTreeNode
        theColumnNode;

      ultraTree1.Nodes.Clear();
      ultraTree1.Override.SelectionType = SelectType.Default;
      // Verschaltung Root Nodes
      for (var i = 0; i < VerschaltungsController.Instance.Verschaltungen.Count; i++)
      {
        ultraTree1.Override.BorderStyleNode = UIElementBorderStyle.Solid;
        ultraTree1.Override.NodeAppearance.BorderColor = System.Drawing.Color.Transparent;

        var theverschaltung = VerschaltungsController.Instance.Verschaltungen[i];
        var Info = new VerschaltungModuleAreaController(theverschaltung);
        var NodeText = Info.Bezeichnung;
        // Root key is the wiring's first connected module area ID, so each wiring needs at least
        // one; Tag holds the index i that the selection code reads.
        theRootNode = ultraTree1.Nodes.Add(theverschaltung.ConnectedModulAreaIDs[0].ToString(), NodeText);
        theRootNode.Expanded = true;
        theRootNode.LeftImages.Add(Images.modulflaeche);
        theRootNode.Tag = i;

        for (var j = 0; j < theverschaltung.Count; j++)
        {
          var theWR = theverschaltung[j];
          NodeText = theWR.Inverter.Name + Resources.RS_EckigeREingeklammert + theWR.Haeufigkeit + Resources.RS_EckigeN;
          // Child key appends j to the area ID so siblings get distinct keys. Cells 0, 1 and 2
          // hold the count, its icon and the inverter name.
          theColumnNode = theRootNode.Nodes.Add(theWR.ConnectedModulAreaIDs[0] + j.ToString(), NodeText);
          if (theWR.IsAnlagenWR)
            theColumnNode.Override.ColumnSet = ultraTree1.ColumnSettings.ColumnSets[1];
          else
            theColumnNode.Override.ColumnSet = ultraTree1.ColumnSettings.ColumnSets[0];
          // Only inverters whose IsAnlagenWR is false get the count cell editable on click.
          if (!theWR.IsAnlagenWR)
            theColumnNode.Override.CellClickAction = CellClickAction.EditCell;
          theColumnNode.Cells[0].Value = theWR.Haeufigkeit.ToString();
          theColumnNode.Cells[1].Value = Images.wechselrichterhaeufigkeit;
          theColumnNode.Cells[2].Value = theWR.Inverter.Name;
          theColumnNode.Cells[2].Appearance.Image = imageList1.Images[0];
          theColumnNode.LeftImages.Add(imageList1.Images[0]);
          theColumnNode.Tag = theWR;
          theColumnNode.Expanded = true;
        }
      }
      // SelectedFatherNode must be below the number of roots and SelectedChildNode below that
      // root's child count, or the indexing fails. Example: father 1, child -1 selects root 1 with
      // no active cell.
      if (SelectedChildNode == -1)
      {
        theColumnNode = ultraTree1.Nodes[SelectedFatherNode];
        ultraTree1.ActiveCell = null;
        ultraTree1.ActiveNode = theColumnNode;
        ultraTree1.Nodes[SelectedFatherNode].Selected = true;
      }
      else
      {
        theColumnNode = ultraTree1.Nodes[SelectedFatherNode].Nodes[SelectedChildNode];
        ultraTree1.ActiveCell = theColumnNode.Cells[0];
        ultraTree1.ActiveNode = theColumnNode;
        ultraTree1.Nodes[SelectedFatherNode].Nodes[SelectedChildNode].Selected = true;
      }
      QuareTix.Common.GUIConfigClass.SizeUltraTree(ultraTree1);
    }

    private void LoadPopUp()
    {
      Lb_Typ.Text = WRCalculator.SelectedWR.Inverter.TypenText;
      // Lb_Typ uses AutoEllipsis, so the tooltip carries the full type text when the label cuts it
      // off.
      toolTip1.SetToolTip(Lb_Typ, WRCalculator.SelectedWR.Inverter.TypenText);
      Lb_Leistung.Text = WRCalculator.SelectedWR.Inverter.LeistungsText;
    }

    /// <summary>
    /// Attached to pictureBox2's MouseClick in LoadOnce, not to a mouse-enter event.
    /// </summary>
    protected void WechselrichterMouseEnter(object sender, EventArgs e)
    {
      WRCalculator.SelectedWR.GetDescription();
    }

    #endregion
  }
}

  #endregion
