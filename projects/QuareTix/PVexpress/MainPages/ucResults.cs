/*
 * Shows results as a two-level tree of tables and charts, with a panel beside it that displays the
 * selected item. The constructor picks an off-grid or grid-connected presenter, takes its list of
 * result groups and builds the tree from that list. When a node is selected, its position maps
 * back into the list. A group node puts a grid into the panel and a chart node puts a chart there,
 * after the previous content is removed. The report button and the link hand their work to the
 * presenter.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using QuareTix.TelriLor;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.DB.PV;
using QuareTix.Common;
using Infragistics.Win.Misc;
using QuareTix.PVSOL;
using System.Collections.Generic;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// The presenter receives this control as its IResultsView in the constructor.
    /// </summary>
    public class ucResults : QuareTix.WorkflowManager.ucBase, IResultsView
    {
        /// <summary>
        /// Set once in the constructor, and every user action on this page is passed to it.
        /// </summary>
        private IResultsPresenter IResultsPresenter;
        /// <summary>
        /// Read from the presenter only at construction and never reloaded, so the tree and the
        /// selection handler both work from that one list.
        /// </summary>
        private List<ResultsGroup> ResultsTree;

        /// <summary>
        /// Owns the two image lists and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BtnProjectReport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.SplitContainer split;
        private Infragistics.Win.Misc.UltraGroupBox uGB_Results;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageListTree;
        private System.Windows.Forms.Panel panelErgebnisse;
        private System.Windows.Forms.Label LabelErgebnisse;
        private System.Windows.Forms.Panel panelResults;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeResults;

        public ucResults(string anIdentifier, IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {
            // Must run first, because it creates every control that the rest of the constructor
            // touches.
            InitializeComponent();
            // The presenter is chosen once here. It stays off-grid or grid-connected for the life
            // of this control.
            if (PVDBViewLoader.GetConstraintManager().OffGrid())
                IResultsPresenter = new ResultsOffGridPresenter(this);
            else
                IResultsPresenter = new ResultsOnGridPresenter(this);

            // The tree and the selection handler both read this list through later index lookups.
            ResultsTree = IResultsPresenter.ResultsTree;
            BtnProjectReport.Image = global::QuareTix.Images.projektbericht;

            // These settings colours run after InitializeComponent, so they replace the designer
            // colours.
            split.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
            split.Panel1.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            split.Panel2.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            panelErgebnisse.BackColor = QuareTix.Properties.Settings.Default.LightGrey;

            // Runs last because it needs both the controls and ResultsTree. Its initial selection
            // fills panelResults before Load fires.
            LoadTreeview();
        }

        private void LoadTreeview()
        {
            UltraTreeNode ultraTreeNodeHauptknoten = null;
            UltraTreeNode ultraTreeNodeSubKnoten = null;

            // Clearing drops the placeholder nodes added in InitializeComponent before the real
            // groups are built.
            ultraTreeResults.Nodes.Clear();
            ultraTreeResults.Override.SelectionType = SelectType.Default;

            int childNodeLevel = 0;
            // childNodeLevel counts across the whole tree, so each node gets its own key. For
            // example, two groups with two charts each get the keys "0" to "5" in tree order.
            for (int i = 0; i < ResultsTree.Count; i++)
            {
                // Hauptknoten erstellen
                ultraTreeNodeHauptknoten = ultraTreeResults.Nodes.Add(childNodeLevel.ToString());
                // "Results" and "Diagramm" must match the column set keys defined in
                // InitializeComponent.
                ultraTreeNodeHauptknoten.Override.ColumnSet = ultraTreeResults.ColumnSettings.ColumnSets["Results"];
                ultraTreeNodeHauptknoten.Cells[0].Appearance.Image = global::QuareTix.Images.tabelle;
                ultraTreeNodeHauptknoten.Cells[0].Value = ResultsTree[i].Name;
                // Group nodes take their group name as Tag, and chart nodes take their chart
                // title.
                ultraTreeNodeHauptknoten.Tag = ResultsTree[i].Name;
                ultraTreeNodeHauptknoten.Override.NodeStyle = NodeStyle.Default;
                ultraTreeNodeHauptknoten.Expanded = true;
                childNodeLevel++;

                // A group whose Diagramme list is empty gets no child nodes.
                for (int j = 0; j < ResultsTree[i].Diagramme.Count; j++)
                {
                    // Subknoten erstellen
                    ultraTreeNodeSubKnoten = ultraTreeNodeHauptknoten.Nodes.Add(childNodeLevel.ToString());
                    ultraTreeNodeSubKnoten.Tag = ResultsTree[i].Diagramme[j].Titel;
                    ultraTreeNodeSubKnoten.Override.ColumnSet = ultraTreeResults.ColumnSettings.ColumnSets["Diagramm"];
                    ultraTreeNodeSubKnoten.Cells[0].Appearance.Image = global::QuareTix.Images.grafik;
                    ultraTreeNodeSubKnoten.Cells[0].Value = ResultsTree[i].Diagramme[j].Titel;
                    childNodeLevel++;
                }
            }

            // Selecting the first group raises AfterSelect, so the page opens with that group's
            // table shown. This needs ResultsTree to hold at least one group, or there is no
            // Nodes[0].
            ultraTreeResults.Nodes[0].Selected = true;

            // Sizing happens after every node has been added.
            GUIConfigClass.SizeUltraTree(ultraTreeResults);
        }


        /// <summary>
        /// This handler is wired to BtnProjectReport and starts the project report.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the StartReport call and is set back when that call returns.
            this.Cursor = Cursors.WaitCursor;
            // The parent's handle is passed to the presenter as the owner window for the report.
            IResultsPresenter.StartReport(this.Parent.Handle);
            this.Cursor = Cursors.Default;
        }
        private void ultraTreeResults_AfterSelect(object sender, SelectEventArgs e)
        {
            // With ExplorerStyle selection the event can fire with nothing selected, so there is
            // nothing to show.
            if (ultraTreeResults.SelectedNodes.Count == 0)
                return;

            int mainIndex;
            int subIndex;

            // Dispose all child controls
            for (int i = 0; i < panelResults.Controls.Count; i++)
            {
                // Each control is removed from the panel before it is disposed. Removing alone
                // does not release its window handle.
                Control item = panelResults.Controls[i];
                panelResults.Controls.RemoveAt(i);
                if (!item.IsDisposed)
                    item.Dispose();
            }

            // Level 0 nodes are groups and level 1 nodes are charts. Node indexes line up with
            // ResultsTree and Diagramme because LoadTreeview adds the nodes in list order.
            if (ultraTreeResults.SelectedNodes[0].Level == 0)
            {
                // A root node's Index is its position in ResultsTree. For example, selecting the
                // second group (Index 1) shows ResultsTree[1].Grid.
                mainIndex = ultraTreeResults.SelectedNodes[0].Index;
                ucGridResults ucGR = new ucGridResults(ResultsTree[mainIndex].Grid);
                panelResults.Controls.Add(ucGR);
            }
            else if (ultraTreeResults.SelectedNodes[0].Level == 1)
            {
                // The parent's index picks the group and the node's own index picks the chart. For
                // example, the third chart under the first group resolves to
                // ResultsTree[0].Diagramme[2].
                mainIndex = ultraTreeResults.SelectedNodes[0].Parent.Index;
                subIndex = ultraTreeResults.SelectedNodes[0].Index;
                ucDiagrammResults ucDR = new ucDiagrammResults();
                // The chart is handed over before the control is added to the panel.
                ucDR.SetDiagramm(ResultsTree[mainIndex].Diagramme[subIndex]);
                panelResults.Controls.Add(ucDR);
            }
        }

        /// <summary>
        /// This handler is wired to linkLabel1 and opens the report settings.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            IResultsPresenter.ReportSettings();
        }

        /// <summary>
        /// This recolours only the grids present when Load fires, which is the table placed by the
        /// initial selection in LoadTreeview.
        /// </summary>
        private void ucResults_Load(object sender, EventArgs e)
        {
            // Only direct children of each ucGridResults are searched. A DataGridView nested
            // deeper is not recoloured.
            foreach (Control c in panelResults.Controls)
            {
                if (c is ucGridResults)
                {
                    ucGridResults ucGR = c as ucGridResults;
                    foreach (Control d in ucGR.Controls)
                    {
                        if (d is System.Windows.Forms.DataGridView)
                        {
                            System.Windows.Forms.DataGridView f = d as System.Windows.Forms.DataGridView;
                            // Selected cells in both normal and alternating rows take the
                            // configured background colour.
                            f.AlternatingRowsDefaultCellStyle.SelectionBackColor = QuareTix.Properties.Settings.Default.BackColor;
                            f.DefaultCellStyle.SelectionBackColor = QuareTix.Properties.Settings.Default.BackColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only components is disposed here. The child controls are left to base.Dispose.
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
        /// Builds the layout, with texts and sizes loaded from resources. It defines the "Results"
        /// and "Diagramm" column sets that LoadTreeview looks up by key, and adds two placeholder
        /// nodes that LoadTreeview clears. It also wires the button, link, AfterSelect and Load
        /// handlers, and sets ExplorerStyle selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResults));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet3 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BtnProjectReport = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.uGB_Results = new Infragistics.Win.Misc.UltraGroupBox();
            this.split = new System.Windows.Forms.SplitContainer();
            this.ultraTreeResults = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panelErgebnisse = new System.Windows.Forms.Panel();
            this.LabelErgebnisse = new System.Windows.Forms.Label();
            this.panelResults = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Results)).BeginInit();
            this.uGB_Results.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeResults)).BeginInit();
            this.panelErgebnisse.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "TreeImage0");
            this.imageListTree.Images.SetKeyName(1, "TreeImage1");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "ListImage0");
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.uGB_Results, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.BtnProjectReport, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BtnProjectReport
            // 
            resources.ApplyResources(this.BtnProjectReport, "BtnProjectReport");
            this.BtnProjectReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnProjectReport.Name = "BtnProjectReport";
            this.BtnProjectReport.UseVisualStyleBackColor = true;
            this.BtnProjectReport.Click += new System.EventHandler(this.button1_Click);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // uGB_Results
            // 
            resources.ApplyResources(this.uGB_Results, "uGB_Results");
            this.uGB_Results.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDouble;
            this.tableLayoutPanel2.SetColumnSpan(this.uGB_Results, 2);
            this.uGB_Results.Controls.Add(this.split);
            this.uGB_Results.Name = "uGB_Results";
            // 
            // split
            // 
            this.split.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.split, "split");
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.ultraTreeResults);
            this.split.Panel1.Controls.Add(this.panelErgebnisse);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.panelResults);
            // 
            // ultraTreeResults
            // 
            resources.ApplyResources(this.ultraTreeResults, "ultraTreeResults");
            appearance1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraTreeResults.Appearance = appearance1;
            this.ultraTreeResults.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraTreeResults.ColumnSettings.AllowColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraTreeResults.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTreeResults.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraTreeResults.ColumnSettings.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ultraTreeResults.ColumnSettings.ColumnHeaderAppearance = appearance2;
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            ultraTreeColumnSet1.CellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn1.ActiveCellAppearance = appearance4;
            ultraTreeNodeColumn1.Key = "Name";
            ultraTreeNodeColumn1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(150, 24);
            ultraTreeNodeColumn1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(150, 26);
            ultraTreeNodeColumn1.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn1.LayoutInfo.SpanY = 2;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Key = "Results";
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            ultraTreeColumnSet2.CellAppearance = appearance5;
            ultraTreeNodeColumn2.Key = "Name";
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet2.Key = "Diagramm";
            this.ultraTreeResults.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            this.ultraTreeResults.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet2);
            this.ultraTreeResults.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            this.ultraTreeResults.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeColumnSet3.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeColumnSet3.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeColumnSet3.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            ultraTreeColumnSet3.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTreeResults.ColumnSettings.RootColumnSet = ultraTreeColumnSet3;
            this.ultraTreeResults.ColumnSettings.ShowBandNodes = Infragistics.Win.UltraWinTree.ShowBandNodes.Never;
            this.ultraTreeResults.ColumnSettings.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTreeResults.FullRowSelect = true;
            this.ultraTreeResults.HideSelection = false;
            this.ultraTreeResults.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTreeResults.Name = "ultraTreeResults";
            this.ultraTreeResults.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTreeResults.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
            ultraTreeNode1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            ultraTreeNode1.LeftImages.Add("TreeImage0");
            resources.ApplyResources(ultraTreeNode2, "ultraTreeNode2");
            ultraTreeNode2.ForceApplyResources = "";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2});
            resources.ApplyResources(ultraTreeNode1, "ultraTreeNode1");
            ultraTreeNode1.ForceApplyResources = "";
            this.ultraTreeResults.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            appearance6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            _override1.ActiveNodeAppearance = appearance6;
            appearance7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            _override1.SelectedNodeAppearance = appearance7;
            this.ultraTreeResults.Override = _override1;
            this.ultraTreeResults.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.ExplorerStyle;
            this.ultraTreeResults.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.FreeForm;
            this.ultraTreeResults.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeResults_AfterSelect);
            // 
            // panelErgebnisse
            // 
            this.panelErgebnisse.Controls.Add(this.LabelErgebnisse);
            resources.ApplyResources(this.panelErgebnisse, "panelErgebnisse");
            this.panelErgebnisse.Name = "panelErgebnisse";
            // 
            // LabelErgebnisse
            // 
            resources.ApplyResources(this.LabelErgebnisse, "LabelErgebnisse");
            this.LabelErgebnisse.Name = "LabelErgebnisse";
            // 
            // panelResults
            // 
            resources.ApplyResources(this.panelResults, "panelResults");
            this.panelResults.Name = "panelResults";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ucResults
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "ucResults";
            this.Tag = "Results";
            this.Load += new System.EventHandler(this.ucResults_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Results)).EndInit();
            this.uGB_Results.ResumeLayout(false);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeResults)).EndInit();
            this.panelErgebnisse.ResumeLayout(false);
            this.panelErgebnisse.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
