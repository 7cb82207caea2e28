/*
 * Lays out the inverter page: a group box holding a split container, with the tree and its tool
 * strip on the left. On the right are two panels that ultraTree1_AfterSelect shows one at a time,
 * one for a wiring's module areas and one for a single inverter with its tracker grid. It creates
 * the tree's three column sets and two placeholder nodes, which LoadMenu clears. It wires the
 * events to handlers in the other files of the class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.MainPages
{
  #region Class Definitions
  partial class ucInverters
  {
    #region Function

    /// <summary>
    /// Disposes the components container, which holds the context menu, image list and tool tip,
    /// before the base class disposes the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInverters));
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet9 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn17 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn18 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn19 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet10 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn20 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn21 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn22 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet11 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
      Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn23 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
      Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet12 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
      Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
      Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
      Infragistics.Win.UltraWinTree.Override _override5 = new Infragistics.Win.UltraWinTree.Override();
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tSSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.modulflächenGemeinsamVerschaltenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.modulflächenGetrenntVerschaltenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.panel2 = new System.Windows.Forms.Panel();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
      this.tSSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsZusammenschalten = new System.Windows.Forms.ToolStripButton();
      this.tsAuseinanderschalten = new System.Windows.Forms.ToolStripButton();
      this.Pa_Inverter = new System.Windows.Forms.Panel();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.Lb_Leistung = new System.Windows.Forms.Label();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.Lb_Typ = new System.Windows.Forms.Label();
      this.Btn_WRUebernehmen = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.dGVVerschaltung = new System.Windows.Forms.DataGridView();
      this.MPPs = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.uCEParallelbetrieb = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.label1 = new System.Windows.Forms.Label();
      this.Pa_Modulflaeche = new System.Windows.Forms.Panel();
      this.uGBInformation = new Infragistics.Win.Misc.UltraGroupBox();
      this.LbAnzahlWR = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.Lb_DerWRs = new System.Windows.Forms.Label();
      this.Lb_Toleranzbereich = new System.Windows.Forms.Label();
      this.Lb_VerschaltungIm = new System.Windows.Forms.Label();
      this.Lb_Modul = new System.Windows.Forms.Label();
      this.LbAnzahlWRText = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.Lb_Modulanzahl = new System.Windows.Forms.Label();
      this.Lb_ModulzahlPV = new System.Windows.Forms.Label();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.Lb_Waehlen = new System.Windows.Forms.Label();
      this.buttonAuswahl = new System.Windows.Forms.Button();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.uGB_Verschaltung1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.LbHint = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.Pa_Inverter.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dGVVerschaltung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCEParallelbetrieb)).BeginInit();
      this.Pa_Modulflaeche.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uGBInformation)).BeginInit();
      this.uGBInformation.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel6.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung1)).BeginInit();
      this.uGB_Verschaltung1.SuspendLayout();
      this.SuspendLayout();
      //
      // splitContainer1
      //
      this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.splitContainer1, "splitContainer1");
      this.splitContainer1.Name = "splitContainer1";
      //
      // splitContainer1.Panel1
      //
      this.splitContainer1.Panel1.BackColor = Color.White;
      this.splitContainer1.Panel1.Controls.Add(this.ultraTree1);
      this.splitContainer1.Panel1.Controls.Add(this.panel2);
      this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
      //
      // splitContainer1.Panel2
      //
      resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
      this.splitContainer1.Panel2.BackColor = Color.White;
      this.splitContainer1.Panel2.Controls.Add(this.Pa_Inverter);
      this.splitContainer1.Panel2.Controls.Add(this.Pa_Modulflaeche);
      //
      // ultraTree1
      //
      appearance66.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(appearance66.FontData, "appearance66.FontData");
      resources.ApplyResources(appearance66, "appearance66");
      appearance66.ForceApplyResources = "";
      this.ultraTree1.Appearance = appearance66;
      this.ultraTree1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.ultraTree1.ColumnSettings.AllowColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
      this.ultraTree1.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      this.ultraTree1.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded4;
      this.ultraTree1.ColumnSettings.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
      appearance67.BackColor = System.Drawing.Color.White;
      appearance67.BackColor2 = System.Drawing.Color.White;
      appearance67.BorderColor = System.Drawing.Color.White;
      appearance67.BorderColor2 = System.Drawing.Color.White;
      appearance67.BorderColor3DBase = System.Drawing.Color.White;
      appearance67.ForeColor = System.Drawing.Color.White;
      resources.ApplyResources(appearance67.FontData, "appearance67.FontData");
      resources.ApplyResources(appearance67, "appearance67");
      appearance67.ForceApplyResources = "";
      this.ultraTree1.ColumnSettings.ColumnHeaderAppearance = appearance67;
      ultraTreeColumnSet9.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Columns;
      ultraTreeColumnSet9.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
      appearance68.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance68.FontData, "appearance68.FontData");
      resources.ApplyResources(appearance68, "appearance68");
      appearance68.ForceApplyResources = "";
      ultraTreeNodeColumn17.ActiveCellAppearance = appearance68;
      ultraTreeNodeColumn17.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellUsingKeyboard;
      ultraTreeNodeColumn17.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      ultraTreeNodeColumn17.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.Header;
      ultraTreeNodeColumn17.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
      appearance69.BorderColor = System.Drawing.Color.DarkGray;
      appearance69.Cursor = System.Windows.Forms.Cursors.IBeam;
      resources.ApplyResources(appearance69.FontData, "appearance69.FontData");
      resources.ApplyResources(appearance69, "appearance69");
      appearance69.ForceApplyResources = "";
      ultraTreeNodeColumn17.CellAppearance = appearance69;
      ultraTreeNodeColumn17.Key = "Column1";
      ultraTreeNodeColumn17.LayoutInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
      appearance70.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance70.FontData, "appearance70.FontData");
      resources.ApplyResources(appearance70, "appearance70");
      appearance70.ForceApplyResources = "";
      ultraTreeNodeColumn18.ActiveCellAppearance = appearance70;
      ultraTreeNodeColumn18.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellOnClick;
      ultraTreeNodeColumn18.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      appearance71.BorderColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance71.FontData, "appearance71.FontData");
      resources.ApplyResources(appearance71, "appearance71");
      appearance71.ForceApplyResources = "";
      ultraTreeNodeColumn18.CellAppearance = appearance71;
      ultraTreeNodeColumn18.Key = "Column2";
      ultraTreeNodeColumn18.LayoutInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
      appearance72.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance72.FontData, "appearance72.FontData");
      resources.ApplyResources(appearance72, "appearance72");
      appearance72.ForceApplyResources = "";
      ultraTreeNodeColumn19.ActiveCellAppearance = appearance72;
      ultraTreeNodeColumn19.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellOnClick;
      ultraTreeNodeColumn19.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      ultraTreeNodeColumn19.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
      ultraTreeNodeColumn19.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
      appearance73.BorderColor = System.Drawing.Color.Transparent;
      appearance73.Cursor = System.Windows.Forms.Cursors.Arrow;
      resources.ApplyResources(appearance73.FontData, "appearance73.FontData");
      resources.ApplyResources(appearance73, "appearance73");
      appearance73.ForceApplyResources = "";
      ultraTreeNodeColumn19.CellAppearance = appearance73;
      ultraTreeNodeColumn19.Key = "Column3";
      ultraTreeNodeColumn19.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Columns;
      ultraTreeNodeColumn19.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Columns;
      ultraTreeNodeColumn19.LayoutInfo.MinimumCellSize = new System.Drawing.Size(95, 0);
      ultraTreeColumnSet9.Columns.Add(ultraTreeNodeColumn17);
      ultraTreeColumnSet9.Columns.Add(ultraTreeNodeColumn18);
      ultraTreeColumnSet9.Columns.Add(ultraTreeNodeColumn19);
      ultraTreeColumnSet9.Key = "SubColumnSet16";
      ultraTreeColumnSet10.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
      ultraTreeNodeColumn20.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellOnClick;
      ultraTreeNodeColumn20.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      ultraTreeNodeColumn20.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.Header;
      ultraTreeNodeColumn20.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
      appearance74.BorderColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance74.FontData, "appearance74.FontData");
      resources.ApplyResources(appearance74, "appearance74");
      appearance74.ForceApplyResources = "";
      ultraTreeNodeColumn20.CellAppearance = appearance74;
      ultraTreeNodeColumn20.Key = "Column1";
      ultraTreeNodeColumn20.LayoutInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
      ultraTreeNodeColumn21.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellOnClick;
      ultraTreeNodeColumn21.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      appearance75.BorderColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance75.FontData, "appearance75.FontData");
      resources.ApplyResources(appearance75, "appearance75");
      appearance75.ForceApplyResources = "";
      ultraTreeNodeColumn21.CellAppearance = appearance75;
      ultraTreeNodeColumn21.Key = "Column2";
      ultraTreeNodeColumn21.LayoutInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
      ultraTreeNodeColumn22.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellOnClick;
      ultraTreeNodeColumn22.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
      ultraTreeNodeColumn22.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
      ultraTreeNodeColumn22.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
      appearance76.BorderColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance76.FontData, "appearance76.FontData");
      resources.ApplyResources(appearance76, "appearance76");
      appearance76.ForceApplyResources = "";
      ultraTreeNodeColumn22.CellAppearance = appearance76;
      ultraTreeNodeColumn22.Key = "Column3";
      ultraTreeNodeColumn22.LayoutInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
      ultraTreeColumnSet10.Columns.Add(ultraTreeNodeColumn20);
      ultraTreeColumnSet10.Columns.Add(ultraTreeNodeColumn21);
      ultraTreeColumnSet10.Columns.Add(ultraTreeNodeColumn22);
      ultraTreeColumnSet10.Key = "SubColumnSet4";
      ultraTreeNodeColumn23.ActiveCellAppearance = appearance72;
      ultraTreeNodeColumn23.Key = "Column1";
      ultraTreeColumnSet11.Columns.Add(ultraTreeNodeColumn23);
      ultraTreeColumnSet11.Key = "SubColumnSet1";
      this.ultraTree1.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet9);
      this.ultraTree1.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet10);
      this.ultraTree1.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet11);
      this.ultraTree1.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.Office2007;
      this.ultraTree1.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.Right;
      ultraTreeColumnSet12.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraTreeColumnSet12.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
      ultraTreeColumnSet12.HeaderStyle = Infragistics.Win.HeaderStyle.Office2007;
      ultraTreeColumnSet12.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
      this.ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet12;
      this.ultraTree1.ColumnSettings.ShowBandNodes = Infragistics.Win.UltraWinTree.ShowBandNodes.AllNodes;
      this.ultraTree1.ColumnSettings.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
      this.ultraTree1.ContextMenuStrip = this.contextMenuStrip1;
      resources.ApplyResources(this.ultraTree1, "ultraTree1");
      this.ultraTree1.FullRowSelect = true;
      this.ultraTree1.HideSelection = false;
      this.ultraTree1.ImageList = this.imageList1;
      this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.ultraTree1.Name = "ultraTree1";
      this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
      this.ultraTree1.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.NonRoot;
      ultraTreeNode2.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.EditCellOnClick;
      ultraTreeNode2.LeftImages.Add("ultraTreeNode2.LeftImages");
      resources.ApplyResources(ultraTreeNode2, "ultraTreeNode2");
      ultraTreeNode2.ForceApplyResources = "";
      ultraTreeNode3.LeftImages.Add("ultraTreeNode3.LeftImages");
      resources.ApplyResources(ultraTreeNode3, "ultraTreeNode3");
      ultraTreeNode3.ForceApplyResources = "";
      this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2, ultraTreeNode3});
      appearance77.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(appearance77.FontData, "appearance77.FontData");
      resources.ApplyResources(appearance77, "appearance77");
      appearance77.ForceApplyResources = "";
      _override5.ActiveNodeAppearance = appearance77;
      appearance78.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(appearance78.FontData, "appearance78.FontData");
      resources.ApplyResources(appearance78, "appearance78");
      appearance78.ForceApplyResources = "";
      _override5.SelectedNodeAppearance = appearance78;
      this.ultraTree1.Override = _override5;
      this.ultraTree1.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.Row;
      this.ultraTree1.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Office2007;
      this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
      this.ultraTree1.BeforeCellExitEditMode += new Infragistics.Win.UltraWinTree.BeforeCellExitEditModeEventHandler(this.ultraTree1_BeforeCellExitEditMode);
      this.ultraTree1.CellValueChanged += new Infragistics.Win.UltraWinTree.CellValueChangedEventHandler(this.ultraTree1_CellValueChanged);
      this.ultraTree1.MouseDown += new MouseEventHandler(this.ultraTree1_MouseDown);
      //
      // contextMenuStrip1
      //
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                    this.neuToolStripMenuItem,
                    this.kopierenToolStripMenuItem,
                    this.löschenToolStripMenuItem,
                    this.tSSeparator3,
                    this.modulflächenGemeinsamVerschaltenToolStripMenuItem,
                    this.modulflächenGetrenntVerschaltenToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
      this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
      //
      // neuToolStripMenuItem
      //
      resources.ApplyResources(this.neuToolStripMenuItem, "neuToolStripMenuItem");
      this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
      this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
      //
      // kopierenToolStripMenuItem
      //
      resources.ApplyResources(this.kopierenToolStripMenuItem, "kopierenToolStripMenuItem");
      this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
      this.kopierenToolStripMenuItem.Click += new System.EventHandler(this.kopierenToolStripMenuItem_Click);
      //
      // löschenToolStripMenuItem
      //
      this.löschenToolStripMenuItem.Image = Images.loeschen;
      this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
      resources.ApplyResources(this.löschenToolStripMenuItem, "löschenToolStripMenuItem");
      this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
      //
      // tSSeparator3
      //
      this.tSSeparator3.Name = "tSSeparator3";
      resources.ApplyResources(this.tSSeparator3, "tSSeparator3");
      //
      // modulflächenGemeinsamVerschaltenToolStripMenuItem
      //
      this.modulflächenGemeinsamVerschaltenToolStripMenuItem.Name = "modulflächenGemeinsamVerschaltenToolStripMenuItem";
      resources.ApplyResources(this.modulflächenGemeinsamVerschaltenToolStripMenuItem, "modulflächenGemeinsamVerschaltenToolStripMenuItem");
      this.modulflächenGemeinsamVerschaltenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton8_Click);
      //
      // modulflächenGetrenntVerschaltenToolStripMenuItem
      //
      this.modulflächenGetrenntVerschaltenToolStripMenuItem.Name = "modulflächenGetrenntVerschaltenToolStripMenuItem";
      resources.ApplyResources(this.modulflächenGetrenntVerschaltenToolStripMenuItem, "modulflächenGetrenntVerschaltenToolStripMenuItem");
      this.modulflächenGetrenntVerschaltenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton9_Click);
      //
      // imageList1
      //
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "microelectronics-icon_24x24.png");
      //
      // panel2
      //
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      //
      // toolStrip1
      //
      this.toolStrip1.BackColor = Color.White;
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                    this.toolStripButton5,
                    this.toolStripButton6,
                    this.toolStripButton7,
                    this.tSSeparator2,
                    this.tsZusammenschalten,
                    this.tsAuseinanderschalten});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      resources.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      //
      // toolStripButton5
      //
      this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
      this.toolStripButton5.Name = "toolStripButton5";
      this.toolStripButton5.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
      //
      // toolStripButton6
      //
      this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
      this.toolStripButton6.Name = "toolStripButton6";
      this.toolStripButton6.Click += new System.EventHandler(this.kopierenToolStripMenuItem_Click);
      //
      // toolStripButton7
      //
      this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton7.Image = Images.loeschen;
      resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
      this.toolStripButton7.Name = "toolStripButton7";
      this.toolStripButton7.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
      //
      // tSSeparator2
      //
      this.tSSeparator2.Name = "tSSeparator2";
      resources.ApplyResources(this.tSSeparator2, "tSSeparator2");
      //
      // tsZusammenschalten
      //
      this.tsZusammenschalten.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsZusammenschalten.Image = Images.anlage_hinzufuegen;
      resources.ApplyResources(this.tsZusammenschalten, "tsZusammenschalten");
      this.tsZusammenschalten.Name = "tsZusammenschalten";
      this.tsZusammenschalten.Click += new System.EventHandler(this.toolStripButton8_Click);
      //
      // tsAuseinanderschalten
      //
      this.tsAuseinanderschalten.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsAuseinanderschalten.Image = Images.anlage_entfernen;
      resources.ApplyResources(this.tsAuseinanderschalten, "tsAuseinanderschalten");
      this.tsAuseinanderschalten.Name = "tsAuseinanderschalten";
      this.tsAuseinanderschalten.Click += new System.EventHandler(this.toolStripButton9_Click);
      //
      // Pa_Inverter
      //
      resources.ApplyResources(this.Pa_Inverter, "Pa_Inverter");
      this.Pa_Inverter.Controls.Add(this.tableLayoutPanel2);
      this.Pa_Inverter.Name = "Pa_Inverter";
      //
      // tableLayoutPanel2
      //
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.Controls.Add(this.panel4, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.Btn_WRUebernehmen, 3, 0);
      this.tableLayoutPanel2.Controls.Add(this.label5, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.dGVVerschaltung, 1, 2);
      this.tableLayoutPanel2.Controls.Add(this.ultraGroupBox1, 1, 4);
      this.tableLayoutPanel2.Controls.Add(this.uCEParallelbetrieb, 2, 1);
      this.tableLayoutPanel2.Controls.Add(this.label1, 1, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      //
      // panel4
      //
      this.panel4.Controls.Add(this.Lb_Leistung);
      this.panel4.Controls.Add(this.pictureBox2);
      this.panel4.Controls.Add(this.Lb_Typ);
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Name = "panel4";
      //
      // Lb_Leistung
      //
      resources.ApplyResources(this.Lb_Leistung, "Lb_Leistung");
      this.Lb_Leistung.Name = "Lb_Leistung";
      //
      // pictureBox2
      //
      this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox2.Image = Images.meldungen_info;
      resources.ApplyResources(this.pictureBox2, "pictureBox2");
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.TabStop = false;
      //
      // Lb_Typ
      //
      resources.ApplyResources(this.Lb_Typ, "Lb_Typ");
      this.Lb_Typ.AutoEllipsis = true;
      this.Lb_Typ.Name = "Lb_Typ";
      //
      // Btn_WRUebernehmen
      //
      resources.ApplyResources(this.Btn_WRUebernehmen, "Btn_WRUebernehmen");
      this.Btn_WRUebernehmen.ImageList = this.imageList1;
      this.Btn_WRUebernehmen.Name = "Btn_WRUebernehmen";
      this.Btn_WRUebernehmen.UseVisualStyleBackColor = true;
      this.Btn_WRUebernehmen.Click += new EventHandler(this.Btn_WRUebernehmen_Click);
      //
      // label5
      //
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      //
      // dGVVerschaltung
      //
      this.dGVVerschaltung.AllowUserToAddRows = false;
      this.dGVVerschaltung.AllowUserToDeleteRows = false;
      this.dGVVerschaltung.AllowUserToResizeColumns = false;
      this.dGVVerschaltung.AllowUserToResizeRows = false;
      this.dGVVerschaltung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGVVerschaltung.Columns.AddRange(new DataGridViewColumn[] {
                            this.MPPs});
      this.tableLayoutPanel2.SetColumnSpan(this.dGVVerschaltung, 4);
      resources.ApplyResources(this.dGVVerschaltung, "dGVVerschaltung");
      this.dGVVerschaltung.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dGVVerschaltung.Name = "dGVVerschaltung";
      this.dGVVerschaltung.RowHeadersVisible = false;
      this.dGVVerschaltung.RowTemplate.Height = 31;
      this.dGVVerschaltung.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dGVVerschaltung_EditingControlShowing);
      this.dGVVerschaltung.MouseClick += new MouseEventHandler(this.dGVVerschaltung_MouseClick);
      this.dGVVerschaltung.MouseMove += new MouseEventHandler(this.dGVVerschaltung_MouseMove);
      //
      // MPPs
      //
      resources.ApplyResources(this.MPPs, "MPPs");
      this.MPPs.Name = "MPPs";
      //
      // ultraGroupBox1
      //
      this.tableLayoutPanel2.SetColumnSpan(this.ultraGroupBox1, 4);
      this.ultraGroupBox1.Controls.Add(this.linkLabel1);
      this.ultraGroupBox1.Controls.Add(this.pictureBox1);
      this.ultraGroupBox1.Controls.Add(this.panel3);
      this.ultraGroupBox1.Controls.Add(this.label4);
      resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.tableLayoutPanel2.SetRowSpan(this.ultraGroupBox1, 3);
      //
      // linkLabel1
      //
      resources.ApplyResources(this.linkLabel1, "linkLabel1");
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Click += new EventHandler(this.button1_Click);
      //
      // pictureBox1
      //
      this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox1.Image = Images.meldungen_info;
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Click += new EventHandler(this.button3_Click);
      //
      // panel3
      //
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      //
      // label4
      //
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      //
      // uCEParallelbetrieb
      //
      resources.ApplyResources(this.uCEParallelbetrieb, "uCEParallelbetrieb");
      this.uCEParallelbetrieb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uCEParallelbetrieb.Name = "uCEParallelbetrieb";
      this.uCEParallelbetrieb.ValueChanged += new System.EventHandler(this.uCEParallelbetrieb_ValueChanged);
      //
      // label1
      //
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      //
      // Pa_Modulflaeche
      //
      this.Pa_Modulflaeche.Controls.Add(this.uGBInformation);
      this.Pa_Modulflaeche.Controls.Add(this.tableLayoutPanel3);
      resources.ApplyResources(this.Pa_Modulflaeche, "Pa_Modulflaeche");
      this.Pa_Modulflaeche.Name = "Pa_Modulflaeche";
      //
      // uGBInformation
      //
      this.uGBInformation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
      this.uGBInformation.Controls.Add(this.LbAnzahlWR);
      this.uGBInformation.Controls.Add(this.panel5);
      this.uGBInformation.Controls.Add(this.Lb_Modul);
      this.uGBInformation.Controls.Add(this.LbAnzahlWRText);
      this.uGBInformation.Controls.Add(this.panel6);
      resources.ApplyResources(this.uGBInformation, "uGBInformation");
      this.uGBInformation.Name = "uGBInformation";
      this.uGBInformation.UseAppStyling = false;
      //
      // LbAnzahlWR
      //
      resources.ApplyResources(this.LbAnzahlWR, "LbAnzahlWR");
      this.LbAnzahlWR.Name = "LbAnzahlWR";
      //
      // panel5
      //
      this.panel5.Controls.Add(this.Lb_DerWRs);
      this.panel5.Controls.Add(this.Lb_Toleranzbereich);
      this.panel5.Controls.Add(this.Lb_VerschaltungIm);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      //
      // Lb_DerWRs
      //
      resources.ApplyResources(this.Lb_DerWRs, "Lb_DerWRs");
      this.Lb_DerWRs.Name = "Lb_DerWRs";
      //
      // Lb_Toleranzbereich
      //
      resources.ApplyResources(this.Lb_Toleranzbereich, "Lb_Toleranzbereich");
      this.Lb_Toleranzbereich.Name = "Lb_Toleranzbereich";
      //
      // Lb_VerschaltungIm
      //
      resources.ApplyResources(this.Lb_VerschaltungIm, "Lb_VerschaltungIm");
      this.Lb_VerschaltungIm.Name = "Lb_VerschaltungIm";
      //
      // Lb_Modul
      //
      resources.ApplyResources(this.Lb_Modul, "Lb_Modul");
      this.Lb_Modul.Name = "Lb_Modul";
      //
      // LbAnzahlWRText
      //
      resources.ApplyResources(this.LbAnzahlWRText, "LbAnzahlWRText");
      this.LbAnzahlWRText.Name = "LbAnzahlWRText";
      //
      // panel6
      //
      this.panel6.Controls.Add(this.Lb_Modulanzahl);
      this.panel6.Controls.Add(this.Lb_ModulzahlPV);
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Name = "panel6";
      //
      // Lb_Modulanzahl
      //
      resources.ApplyResources(this.Lb_Modulanzahl, "Lb_Modulanzahl");
      this.Lb_Modulanzahl.Name = "Lb_Modulanzahl";
      //
      // Lb_ModulzahlPV
      //
      resources.ApplyResources(this.Lb_ModulzahlPV, "Lb_ModulzahlPV");
      this.Lb_ModulzahlPV.Name = "Lb_ModulzahlPV";
      //
      // tableLayoutPanel3
      //
      resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
      this.tableLayoutPanel3.Controls.Add(this.Lb_Waehlen, 1, 1);
      this.tableLayoutPanel3.Controls.Add(this.buttonAuswahl, 2, 1);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      //
      // Lb_Waehlen
      //
      resources.ApplyResources(this.Lb_Waehlen, "Lb_Waehlen");
      this.Lb_Waehlen.Name = "Lb_Waehlen";
      //
      // buttonAuswahl
      //
      resources.ApplyResources(this.buttonAuswahl, "buttonAuswahl");
      this.buttonAuswahl.Image = Images.modulverschaltung;
      this.buttonAuswahl.Name = "buttonAuswahl";
      this.buttonAuswahl.UseVisualStyleBackColor = true;
      this.buttonAuswahl.Click += new EventHandler(this.buttonAuswahl_Click);
      //
      // toolStripSeparator1
      //
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      //
      // toolStripButton1
      //
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
      //
      // toolStripButton2
      //
      this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
      this.toolStripButton2.Name = "toolStripButton2";
      this.toolStripButton2.Click += new System.EventHandler(this.kopierenToolStripMenuItem_Click);
      //
      // toolStripButton3
      //
      this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
      this.toolStripButton3.Name = "toolStripButton3";
      this.toolStripButton3.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
      //
      // toolStripButton4
      //
      this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
      this.toolStripButton4.Name = "toolStripButton4";
      //
      // tableLayoutPanel1
      //
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.uGB_Verschaltung1, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.LbHint, 1, 4);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      //
      // uGB_Verschaltung1
      //
      resources.ApplyResources(this.uGB_Verschaltung1, "uGB_Verschaltung1");
      this.uGB_Verschaltung1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
      this.tableLayoutPanel1.SetColumnSpan(this.uGB_Verschaltung1, 4);
      this.uGB_Verschaltung1.Controls.Add(this.splitContainer1);
      this.uGB_Verschaltung1.Name = "uGB_Verschaltung1";
      this.tableLayoutPanel1.SetRowSpan(this.uGB_Verschaltung1, 3);
      //
      // LbHint
      //
      this.tableLayoutPanel1.SetColumnSpan(this.LbHint, 4);
      resources.ApplyResources(this.LbHint, "LbHint");
      this.LbHint.Name = "LbHint";
      //
      // ucInverters
      //
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.HighlightText;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "ucInverters";
      this.Tag = "Wechselrichter";
      this.Load += new EventHandler(this.ucInverters_Load);
      this.Leave += new EventHandler(this.ucInverters_Leave);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.Pa_Inverter.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dGVVerschaltung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uCEParallelbetrieb)).EndInit();
      this.Pa_Modulflaeche.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uGBInformation)).EndInit();
      this.uGBInformation.ResumeLayout(false);
      this.uGBInformation.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung1)).EndInit();
      this.uGB_Verschaltung1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region Controls

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Image 0 is the inverter icon LoadMenu puts on each inverter node and name cell.
    /// </summary>
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label Lb_Waehlen;
    private System.Windows.Forms.Button buttonAuswahl;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Label Lb_Modulanzahl;
    private System.Windows.Forms.Label Lb_Modul;
    /// <summary>
    /// Column set 0 is used for inverter nodes whose IsAnlagenWR is false, set 1 for the others;
    /// the constructor recolours their first columns.
    /// </summary>
    private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
    /// <summary>
    /// Item order must match the index constants in ucInverters.cs.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem kopierenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
    /// <summary>
    /// Shown instead of Pa_Modulflaeche when a child node is selected.
    /// </summary>
    private System.Windows.Forms.Panel Pa_Inverter;
    /// <summary>
    /// Item order must match the same index constants as the context menu.
    /// </summary>
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button Btn_WRUebernehmen;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label Lb_Leistung;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.Label Lb_Typ;
    private System.Windows.Forms.Label label4;
    private Infragistics.Win.Misc.UltraGroupBox uGB_Verschaltung1;
    private System.Windows.Forms.Label Lb_ModulzahlPV;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Label LbAnzahlWRText;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label Lb_Toleranzbereich;
    private System.Windows.Forms.Label Lb_VerschaltungIm;
    private System.Windows.Forms.Label Lb_DerWRs;
    private Infragistics.Win.Misc.UltraGroupBox uGBInformation;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Panel Pa_Modulflaeche;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.ToolStripSeparator tSSeparator2;
    private System.Windows.Forms.ToolStripButton tsZusammenschalten;
    private System.Windows.Forms.ToolStripButton tsAuseinanderschalten;
    private System.Windows.Forms.ToolStripSeparator tSSeparator3;
    private System.Windows.Forms.ToolStripMenuItem modulflächenGemeinsamVerschaltenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem modulflächenGetrenntVerschaltenToolStripMenuItem;
    private System.Windows.Forms.Label LbHint;
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// DropDownList style; filled and shown by UpdateBetriebsart.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor uCEParallelbetrieb;
    /// <summary>
    /// Only the tracker column is created here; LoadVerschaltungsTable adds the others at run time.
    /// </summary>
    private System.Windows.Forms.DataGridView dGVVerschaltung;
    /// <summary>
    /// Empty in the designer; the constructor adds the constraints view as its only control.
    /// </summary>
    private System.Windows.Forms.Panel panel3;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private System.Windows.Forms.DataGridViewTextBoxColumn MPPs;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label LbAnzahlWR;

    #endregion
  }
}

  #endregion
