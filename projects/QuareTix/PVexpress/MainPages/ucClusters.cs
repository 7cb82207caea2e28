/*
 * Shows the cluster configuration as an editable tree with a system root, one node per entry in
 * Data.Clusters, and an inverter and a battery node with editable counts under each cluster, plus
 * buttons that copy or delete a cluster. LoadTreeview rebuilds the whole tree from the model after
 * each structural change. A cell edit is held in NewAnzahl until editing ends, then written to the
 * model, after which UpdateInfo redraws the totals and bars. Selection handlers store the cluster
 * index, component tag and child index in fields that ChangeAnzahl and Update_Elements read later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.WorkflowManager;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using QuareTix.Common;
using Infragistics.Shared;
using Infragistics.Win.Layout;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// Acts as the view for a ClustersPresenter, which the constructor creates with this instance
    /// and the shared Data model.
    /// </summary>
    public class ucClusters : ucBase, QuareTix.PVexpress.Deklarationen.IClustersView
    {
        #region Members
        /// <summary>
        /// Cluster list shared with the presenter and the battery editor; its list index must equal
        /// the position of the matching cluster node under the root.
        /// </summary>
        QuareTix.PVexpress.Deklarationen.ClusterkonfigurationModel Data;
        /// <summary>
        /// One battery editor is reused for every cluster; each use calls Load with the current
        /// SelectedCluster before showing it.
        /// </summary>
        ucBatterie EditBatterie;
        /// <summary>
        /// Editor for the whole system, shown when the root is selected and after every rebuild.
        /// </summary>
        ucClusterkonfiguration EditClusterKonf;
        IGuiConfigurator GuiConfigurator;
        /// <summary>
        /// Last value typed into a tree cell, or null when no change is pending.
        /// </summary>
        object NewAnzahl;
        /// <summary>
        /// Index into Data.Clusters for the selected node, or -1 after the root is selected.
        /// </summary>
        int SelectedCluster;
        /// <summary>
        /// Tag string of the selected inverter or battery node; ChangeAnzahl compares it with the
        /// same resource strings that LoadTreeview writes into the tags.
        /// </summary>
        string SelectedComponent;
        /// <summary>
        /// Supplies the IsEinPhasig flag for the copy button and the consumption maximum for the
        /// power bar.
        /// </summary>
        Deklarationen.VerbrauchModel VerbrauchData;
        /// <summary>
        /// Source of the total generator power that sets the battery bar's maximum.
        /// </summary>
        Deklarationen.GeneratorModel ModulData;
        /// <summary>
        /// Position of the selected node among its siblings, used by Update_Elements to reselect it
        /// after a rebuild.
        /// </summary>
        private int _selectedSubnode;
        #endregion
        #region Public Interface

        IClustersPresenter m_anIClustersPresenter;

        /// <summary>
        /// Private holder for the presenter; the same instance is handed to the
        /// cluster-configuration editor, so both work through one presenter.
        /// </summary>
        IClustersPresenter IClustersPresenter
        {
            get { return m_anIClustersPresenter; }
            set { m_anIClustersPresenter = value; }
        }

        #endregion

        #region Controls
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gBInfo;
        /// <summary>
        /// Holds the battery-energy bar that UpdateInfo recreates on each call.
        /// </summary>
        private Panel panel5;
        /// <summary>
        /// Tree with three levels: the root at 0, clusters at 1, and an inverter and a battery node
        /// at 2 under each cluster.
        /// </summary>
        private UltraTree ultraTreeClusters;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsCopy;
        private System.Windows.Forms.ToolStripButton tsLoeschen;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Panel1 holds the tree and its toolbar; Panel2 shows whichever editor the current
        /// selection calls for.
        /// </summary>
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.Label labelGesamtleistungWert;
        private System.Windows.Forms.Label labelGesamtleistung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelAutonomiezeitWert;
        private System.Windows.Forms.Label labelAutonomiezeit;
        /// <summary>
        /// Holds the power bar that UpdateInfo recreates on each call.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        #endregion
        #region Construction and Destruction
        /// <summary>
        /// InitializeComponent runs first because the handler, colors and GuiConfigurator need the
        /// controls to exist. Data is read before the presenter and the editors are built because
        /// they take it as an argument.
        /// </summary>
        public ucClusters(string anIdentifier, IUpdateStatus obsStatus) : base(anIdentifier, obsStatus)
        {
            GuiConfigurator = GUIConfigClass.Instance.GuiConfigInterface; 

            components = null;
            InitializeComponent();
            ultraTreeClusters.CellValueChanged += new CellValueChangedEventHandler(CellValueChanged);
            split.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
            split.Panel1.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            split.Panel2.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            toolStrip1.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
            GuiConfigurator.ConfigureControls(this);
            Data = ModelClass.Instance.Clusterkonfiguration;
            VerbrauchData = ModelClass.Instance.VerbrauchData;
            ModulData = ModelClass.Instance.PVModule;
            IClustersPresenter = new ClustersPresenter(this, Data);
            EditBatterie = new ucBatterie(Data);
            EditClusterKonf = new ucClusterkonfiguration(IClustersPresenter);
            // Copy is enabled only when VerbrauchData.IsEinPhasig is false; this is decided once
            // here.
            tsCopy.Enabled = (!VerbrauchData.IsEinPhasig);
            // LoadTreeview replaces the designer's placeholder nodes, so Nodes[0] below is the
            // system root it creates.
            LoadTreeview();
            UpdateInfo();
            // The system configuration is selected at the start, as the page shows its editor.
            ultraTreeClusters.Nodes[0].Selected = true;
        }
        #endregion

        /// <summary>
        /// Writes the edited count to the selected cluster's inverter or battery count, by the
        /// node's tag. A value of 0 or one that Convert.ToInt32 rejects keeps the current count.
        /// Returns 1 only for a battery and 0 otherwise; the caller uses this to pick which count
        /// to write back into the cell.
        /// </summary>
        private int ChangeAnzahl(object Value)
        {
            // Both branches follow the same pattern. For example, with 2 inverters stored, "4"
            // stores 4, while "0" or "x" stores 2 again.
            if (SelectedComponent == QuareTix.Properties.Resources.RS_Wechselrichter)
            {
                int anz = 0;
                try
                {
                    // Any exception from the conversion, such as a format or overflow error, is
                    // caught below and falls back to the stored count.
                    anz = Convert.ToInt32(Value);
                    if (anz == 0)
                    {
                        anz = Data.Clusters[SelectedCluster].AnzahlWR.Value;
                    }
                }
                catch
                {
                    anz = Data.Clusters[SelectedCluster].AnzahlWR.Value;
                }
                Data.Clusters[SelectedCluster].AnzahlWR.Value = anz;
                
                // Reloads the battery editor so it shows the new count.
                EditBatterie.Load(SelectedCluster);
                // Clearing first keeps at most one editor in the right panel.
                split.Panel2.Controls.Clear();
                split.Panel2.Controls.Add(EditBatterie);
                return 0;
            }
            else if (SelectedComponent == QuareTix.Properties.Resources.RS_Batterie)
            {
                int anz = 0;
                try
                {
                    anz = Convert.ToInt32(Value);
                    if (anz == 0)
                    {
                        anz = Data.Clusters[SelectedCluster].AnzahlBatt.Value;
                    }
                }
                catch
                {
                    anz = Data.Clusters[SelectedCluster].AnzahlBatt.Value;
                }
                // The battery count follows the same rules as the inverter branch above.
                Data.Clusters[SelectedCluster].AnzahlBatt.Value = anz;
               
                EditBatterie.Load(SelectedCluster);
                split.Panel2.Controls.Clear();
                split.Panel2.Controls.Add(EditBatterie);
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Walks down from the given node. Levels 0 and 1 only recurse, so resizing happens on the
        /// inverter and battery nodes of every cluster.
        /// </summary>
        private void SetColumnWidth(UltraTreeNode node)
        {
            // Do not access the columns in the cluster nodes and below. Because of an Infragistics bug
            // InvalidOperationExceptions might occur.
            if (node.Level < 2)
            {
                foreach (UltraTreeNode subNode in node.Nodes)
                {
                    SetColumnWidth(subNode);
                }
            }
            else
            {
                // Only the last column of a level-2 node is auto-sized to its content.
                node.Override.ColumnSet.Columns[node.Override.ColumnSet.Columns.Count - 1].PerformAutoResize(ColumnAutoSizeMode.AllNodes);
            }
        }

        /// <summary>
        /// Rebuilds the info area from the model each time it is called. It runs after every edit,
        /// copy and delete, and when the root is selected.
        /// </summary>
        private void UpdateInfo()
        {
            labelGesamtleistungWert.Text = Data.GesamtLeistung + " ";
            // The autonomy value comes from the presenter rather than from Data and is followed by
            // the days resource text.
            labelAutonomiezeitWert.Text = IClustersPresenter.IstAutonomieZeit + " " + QuareTix.Properties.Resources.RS_Tage;
            
            // The battery bar's maximum scales with total generator power, e.g. a total of 10
            // gives a maximum of 48.
            double max_bat_energie = 4.8 * ModulData.GesamtGeneratorleistung;

            while (panel5.Controls.Count > 0) panel5.Controls[0].Dispose();
            // The loop above ends because disposing a control also removes it from its parent's
            // collection.
            panel5.Controls.Clear();
            // The bar shows kWh while the bubble shows the same total in Ah.
            string bubbleText = "" + Data.GesamtBatterieenergieAh + " Ah";
            // The battery bar is scaled to max_bat_energie and filled with the kWh total, while
            // the bubble text carries the Ah figure.
            panel5.Controls.Add(new BarControl(QuareTix.Properties.Resources.RS_Gesamtbatterieenergie + " :", 130, 15, 490, max_bat_energie, false, Data.GesamtBatterieenergieKwh, bubbleText));
            // Rounded to two places for the bar's maximum; for example, 3.456 becomes 3.46.
            double verbrauchsleistungMax = System.Math.Round(VerbrauchData.VerbrauchsleistungMax, 2);

            while (panel6.Controls.Count > 0) panel6.Controls[0].Dispose();
            panel6.Controls.Clear();
            // The power bar compares the cluster total against the rounded consumption maximum and
            // has no bubble text.
            panel6.Controls.Add(new BarControl(QuareTix.Properties.Resources.RS_Gesamtleistung + " :", 130, 15, 490, verbrauchsleistungMax, false, Data.GesamtLeistung, ""));

            UpdateStatus();
        }
        /// <summary>
        /// Fires for any edited cell, cluster names included, so NewAnzahl may hold a name as well
        /// as a count.
        /// </summary>
        private void CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Holds the value while the cell is being edited; it is applied when editing ends.
            NewAnzahl = e.CurrentValue;
        }

        /// <summary>
        /// Rebuilds the whole tree from Data.Clusters, so node state not stored in the model is
        /// lost. The running index gives every node a unique key: root "0", cluster 1 "1", its
        /// inverter "2", its battery "3", cluster 2 "4", and so on.
        /// </summary>
        private void LoadTreeview()
        {
            UltraTreeNode node0 = null;
            UltraTreeNode node1 = null;
            UltraTreeNode node2 = null;
            UltraTreeNode node3 = null;
            
            // Repainting is held off from here until EndUpdate below, so the rebuild is drawn
            // once.
            ultraTreeClusters.BeginUpdate();
            // Also drops the placeholder nodes added in InitializeComponent.
            ultraTreeClusters.Nodes.Clear();
            ultraTreeClusters.Override.SelectionType = SelectType.Default;

            int index = 0;
            node0 = ultraTreeClusters.Nodes.Add(index.ToString(), QuareTix.Properties.Resources.RS_Systemkonfiguration);
            node0.Tag = QuareTix.Properties.Resources.RS_Systemkonfiguration;
            node0.Expanded = true;
            index += 1;
            for (int z = 0; z < Data.Clusters.Count; z++)
            {
                // Labels start at 1 while the list index starts at 0.
                int clusterIndex = z + 1;
                // The node text is a running number; the editable name lives in cell 0 below.
                node1 = node0.Nodes.Add(index.ToString(), QuareTix.Properties.Resources.RS_Cluster + " " + clusterIndex.ToString());
                node1.Tag = QuareTix.Properties.Resources.RS_Cluster;
                // The key must match a column set added in InitializeComponent: "ClusterTextSet",
                // "WechselrichterSet" or "BatterieSet".
                node1.Override.ColumnSet = ultraTreeClusters.ColumnSettings.ColumnSets["ClusterTextSet"];
                // A click puts the cell straight into edit mode, which starts the CellValueChanged
                // and AfterCellExitEditMode sequence.
                node1.Override.CellClickAction = CellClickAction.EditCell;

                node1.Cells[0].Value = Data.Clusters[z].ClusterName;
                // A cluster with no name shows a numbered default label. The default is not
                // written back to the model.
                if(string.IsNullOrEmpty(Data.Clusters[z].ClusterName))
                {
                    node1.Cells[0].Value = QuareTix.Properties.Resources.RS_Inselstromversorgung + "  " + clusterIndex;
                }
                index = index + 1;
                node2 = node1.Nodes.Add(index.ToString(), QuareTix.Properties.Resources.RS_Wechselrichter);
                node2.Tag = QuareTix.Properties.Resources.RS_Wechselrichter;
                node2.Override.ColumnSet = ultraTreeClusters.ColumnSettings.ColumnSets["WechselrichterSet"];
                node2.Override.CellClickAction = CellClickAction.EditCell;

                // Counts are shown as text; ChangeAnzahl converts the edited text back to an
                // integer.
                node2.Cells[0].Value = Data.Clusters[z].AnzahlWR.Value.ToString();
                // The middle cell is a fixed separator; only cell 0 is read back after edits.
                node2.Cells[1].Value = " * ";
                node2.Cells[2].Value = Data.Clusters[z].BattWechselrichter.Parameter.Name;
                node2.Cells[2].Appearance.Image = Images.SI5048_16;
                node2.Expanded = true;
                index = index + 1;
                node3 = node1.Nodes.Add(index.ToString(), QuareTix.Properties.Resources.RS_Batterie);
                node3.Tag = QuareTix.Properties.Resources.RS_Batterie;
                node3.Override.ColumnSet = ultraTreeClusters.ColumnSettings.ColumnSets["BatterieSet"];
                UltraTreeNodeColumn column = node3.Override.ColumnSet.Columns[node3.Override.ColumnSet.Columns.Count - 1];
                // Sizes the battery column to the panel width minus 115, e.g. a 400-wide panel
                // gives 285.
                column.LayoutInfo.PreferredCellSize = new Size(split.Panel1.Width - 115, column.LayoutInfo.PreferredCellSize.Height);
                node3.Override.CellClickAction = CellClickAction.EditCell;
                node3.Cells[0].Value = Data.Clusters[z].AnzahlBatt.Value.ToString();
                node3.Cells[1].Value = " * ";
                node3.Cells[2].Value = Data.Clusters[z].Batterie.Parameter.Name;
                node3.Cells[2].Appearance.Image = Images.batterie_16;
                node3.Expanded = true;
                index = index + 1;

                // Cluster nodes are added in list order, so node index z matches Data.Clusters[z].
                // The copy, delete and edit handlers depend on this.
                node0.Nodes[z].Expanded = true;
            }

            QuareTix.Common.GUIConfigClass.SizeUltraTree(ultraTreeClusters);
            ultraTreeClusters.EndUpdate();
            // Delete is enabled only when more than one cluster exists, so at least one cluster
            // always remains.
            if (Data.Clusters.Count > 1)
            {
                tsLoeschen.Enabled = true;
            }
            else
            {
                tsLoeschen.Enabled = false;
            }

            // After every rebuild the right panel shows the cluster-configuration editor until a
            // selection handler swaps it.
            split.Panel2.Controls.Clear();
            split.Panel2.Controls.Add(EditClusterKonf);
        }
        /// <summary>
        /// Column widths follow the tree panel when it is resized.
        /// </summary>
        private void split_Panel1_SizeChanged(object sender, EventArgs e)
        {
            SetColumnWidth(ultraTreeClusters.Nodes[0]);
        }
        private void TsCopyClick(object sender, EventArgs e)
        {
            // Acts only when a cluster node (level 1) is selected.
            if (ultraTreeClusters.SelectedNodes[0].Level != 1)
            {
                return;
            }
            // Among the root's children, a cluster node's index equals its list index; for
            // example, the third cluster node gives 2.
            SelectedCluster = ultraTreeClusters.SelectedNodes[0].Index;

            // The copy made by the presenter is appended, so after the rebuild it is the last
            // cluster node and gets the next number.
            Data.Clusters.Add(IClustersPresenter.CopyCluster(Data.Clusters[SelectedCluster]));
            // The rebuild replaces all nodes, so the root is selected again afterwards.
            LoadTreeview();
            UpdateInfo();
            ultraTreeClusters.Nodes[0].Selected = true;
        }

        private void tsLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraTreeClusters.SelectedNodes[0].Level != 1)
            {
                return;
            }
            SelectedCluster = ultraTreeClusters.SelectedNodes[0].Index;

            // Later clusters shift down one place and are renumbered by the rebuild.
            Data.Clusters.RemoveAt(SelectedCluster);
            LoadTreeview();
            UpdateInfo();
            ultraTreeClusters.Nodes[0].Selected = true;
        }

        /// <summary>
        /// Runs when the page loses focus and resets the battery of every cluster to its standard
        /// values.
        /// </summary>
        private void SetLoadParametersBatterie(object sender, EventArgs e)
        {
            // Every cluster is reset, not only the one last edited.
            foreach (ClusterModel cluster in Data.Clusters)
            {
                BatterieModel.SetStandardValues(cluster.Batterie);
            }          
        }

        private void ultraTreeClusters_AfterCellExitEditMode(object sender, AfterCellExitEditModeEventArgs e)
        {
            UltraTreeNode ultraTreeNode = e.Node;
            // Null means no cell value changed since the last edit ended, so there is nothing to
            // apply.
            if (NewAnzahl == null)
            {
                return;
            }
            // For a level-1 node these two values come from the root and are not used; the rename
            // branch finds its index itself.
            SelectedCluster = ultraTreeClusters.SelectedNodes[0].Parent.Index;
            SelectedComponent = ultraTreeClusters.SelectedNodes[0].Tag.ToString();

            // Any other level goes to ChangeAnzahl as a count edit.
            if (ultraTreeNode.Level == 1) //Clusterbezeichnung
            {
                // A null cell value writes nothing, and NewAnzahl keeps its value.
                if (ultraTreeNode.Cells[0].Value == null)
                {
                    return;
                }
                // The node's position among its siblings is the cluster's index in the list.
                int index = ((KeyedSubObjectsCollectionBase)ultraTreeNode.ParentNodesCollection).IndexOf(ultraTreeNode);
                // Skips a node whose position has no matching entry in the list.
                if (index >= Data.Clusters.Count) return;
                string str = ultraTreeNode.Cells[0].Value.ToString();
                // An empty name is rejected and the cell gets the stored name back.
                if (str != string.Empty)
                {
                    Data.Clusters[index].ClusterName = ultraTreeNode.Cells[0].Value.ToString();
                }
                else
                {
                    ultraTreeNode.Cells[0].Value = Data.Clusters[index].ClusterName;
                }
                
            }
            else
            {
                int ck = ChangeAnzahl(NewAnzahl);
                if (ck == 0)
                {
                    // Writes the accepted count back into the cell, so a rejected 0 or non-number
                    // is replaced by the kept value.
                    ultraTreeNode.Cells[0].Value = Data.Clusters[SelectedCluster].AnzahlWR.Value;
                }
                else
                {
                    ultraTreeNode.Cells[0].Value = Data.Clusters[SelectedCluster].AnzahlBatt.Value;
                }
                
            }
            // Cleared so that leaving a later cell without a change is ignored.
            NewAnzahl = null;
            // Redraws the totals whichever branch ran above.
            UpdateInfo();
            // Sends errors after the model has changed, so checks see the new counts and names.
            FehlerController.Instance.SendErrors();
        }

        /// <summary>
        /// Records where the selection is and swaps the right-hand editor to match. The root shows
        /// the cluster-configuration editor; a cluster or component node shows the battery editor
        /// for its cluster.
        /// </summary>
        private void ultraTreeClusters_AfterSelect(object sender, SelectEventArgs e)
        {
            // An empty selection leaves the stored indices and the shown editor unchanged.
            if (ultraTreeClusters.SelectedNodes.Count == 0)
            {
                return;
            }
            // Reset first, so the root leaves no cluster or component selected.
            SelectedCluster = -1;
            SelectedComponent = null;
            // Kept so Update_Elements can reselect the same child after rebuilding.
            _selectedSubnode = ultraTreeClusters.SelectedNodes[0].Index;

            if (ultraTreeClusters.SelectedNodes[0].Level == 0)
            {
                UpdateInfo();
                split.Panel2.Controls.Clear();
                split.Panel2.Controls.Add(EditClusterKonf);
            }
            else if (ultraTreeClusters.SelectedNodes[0].Level == 1)
            {
                SelectedCluster = ultraTreeClusters.SelectedNodes[0].Index;
                ValidateUserControl();
            }
            else
            {
                //Setzt die Actuelle Clusternummer
                SelectedCluster = ultraTreeClusters.SelectedNodes[0].Parent.Index;

                //Setzt die Aktuelle Componente "WR" oder "Batterie" als string
                SelectedComponent = ultraTreeClusters.SelectedNodes[0].Tag.ToString();

                ValidateUserControl();
            }
            // This runs on every selection; removing the handler before adding it keeps a single
            // subscription.
            EditClusterKonf.AutomaticWiringFired -= new EventHandler(Update_Elements);
            EditClusterKonf.AutomaticWiringFired += new EventHandler(Update_Elements);
            EditBatterie.Elements_changed -= new EventHandler(Update_Elements);
            EditBatterie.Elements_changed += new EventHandler(Update_Elements);
        }

        /// <summary>
        /// Load runs on every call, even when the battery editor is already visible, so it always
        /// shows the data for SelectedCluster.
        /// </summary>
        private void ValidateUserControl()
        {
            // The editor is reloaded for the selected cluster; it is put in the panel only when it
            // is not already shown.
            EditBatterie.Load(SelectedCluster);
            if (!(split.Panel2.Controls.Contains(EditBatterie)))
            {
                split.Panel2.Controls.Clear();
                split.Panel2.Controls.Add(EditBatterie);
            }
        }

        /// <summary>
        /// Rebuilds the tree after the editors change elements and reselects the root, the same cluster or
        /// child node through SelectedCluster and _selectedSubnode.
        /// </summary>
        private void Update_Elements(object sender, EventArgs e)
        {
            // The branch is chosen from the selection before the rebuild. LoadTreeview does not
            // touch SelectedCluster or _selectedSubnode, so a selected battery of cluster 2 (1 and
            // 1) is found again at Nodes[0].Nodes[1].Nodes[1].
            if (ultraTreeClusters.SelectedNodes[0].Level == 0)
            {
                LoadTreeview();
                ultraTreeClusters.Nodes[0].Selected = true;
            }
            else if (ultraTreeClusters.SelectedNodes[0].Level == 1)
            {
                LoadTreeview();
                ultraTreeClusters.Nodes[0].Nodes[SelectedCluster].Selected = true;
            }
            else
            {
                LoadTreeview();
                ultraTreeClusters.Nodes[0].Nodes[SelectedCluster].Nodes[_selectedSubnode].Selected = true;
            }  
            UpdateInfo();
        }

        /// <summary>
        /// Releases designer components before base disposal.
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
        /// Builds the layout, the three column sets that LoadTreeview looks up by key, and
        /// placeholder tree nodes. It also wires the tree's AfterSelect and AfterCellExitEditMode
        /// events, both toolbar Click handlers and the page's Leave event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucClusters));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn6 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn7 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn8 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet3 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet4 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn9 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn10 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn11 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance1_1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override ultraTreeOverride1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gBInfo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelGesamtleistung = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelGesamtleistungWert = new System.Windows.Forms.Label();
            this.labelAutonomiezeit = new System.Windows.Forms.Label();
            this.labelAutonomiezeitWert = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.split = new System.Windows.Forms.SplitContainer();
            this.ultraTreeClusters = new Infragistics.Win.UltraWinTree.UltraTree();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsLoeschen = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gBInfo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeClusters)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // miniToolStrip
            // 
            resources.ApplyResources(this.miniToolStrip, "miniToolStrip");
            this.miniToolStrip.BackColor = System.Drawing.Color.White;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = Images.loeschen;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStrip4
            // 
            resources.ApplyResources(this.toolStrip4, "toolStrip4");
            this.toolStrip4.BackColor = System.Drawing.Color.White;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gBInfo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gBInfo
            // 
            resources.ApplyResources(this.gBInfo, "gBInfo");
            this.gBInfo.Controls.Add(this.tableLayoutPanel2);
            this.gBInfo.Name = "gBInfo";
            this.gBInfo.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelGesamtleistung, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelGesamtleistungWert, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelAutonomiezeit, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelAutonomiezeitWert, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelGesamtleistung
            // 
            resources.ApplyResources(this.labelGesamtleistung, "labelGesamtleistung");
            this.labelGesamtleistung.Name = "labelGesamtleistung";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelGesamtleistungWert
            // 
            resources.ApplyResources(this.labelGesamtleistungWert, "labelGesamtleistungWert");
            this.labelGesamtleistungWert.Name = "labelGesamtleistungWert";
            // 
            // labelAutonomiezeit
            // 
            resources.ApplyResources(this.labelAutonomiezeit, "labelAutonomiezeit");
            this.labelAutonomiezeit.Name = "labelAutonomiezeit";
            // 
            // labelAutonomiezeitWert
            // 
            resources.ApplyResources(this.labelAutonomiezeitWert, "labelAutonomiezeitWert");
            this.labelAutonomiezeitWert.Name = "labelAutonomiezeitWert";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.split);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // split
            // 
            resources.ApplyResources(this.split, "split");
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.ultraTreeClusters);
            this.split.Panel1.Controls.Add(this.toolStrip1);
            // 
            // ultraTreeClusters
            // 
            resources.ApplyResources(this.ultraTreeClusters, "ultraTreeClusters");
            appearance1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "appearance1";
            this.ultraTreeClusters.Appearance = appearance1;
            this.ultraTreeClusters.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraTreeClusters.ColumnSettings.AllowColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraTreeClusters.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTreeClusters.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraTreeClusters.ColumnSettings.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "appearance2";
            this.ultraTreeClusters.ColumnSettings.ColumnHeaderAppearance = appearance2;
            ultraTreeColumnSet1.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
            ultraTreeColumnSet1.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodesWithDescendants;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "appearance11";
            ultraTreeNodeColumn6.ActiveCellAppearance = appearance11;
            ultraTreeNodeColumn6.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            ultraTreeNodeColumn6.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            ultraTreeNodeColumn6.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            ultraTreeNodeColumn6.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BorderColor = System.Drawing.Color.DarkGray;
            appearance12.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "appearance12";
            ultraTreeNodeColumn6.CellAppearance = appearance12;
            ultraTreeNodeColumn6.Key = "ClusterNumber";
            ultraTreeNodeColumn6.LayoutInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraTreeNodeColumn6.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn6.LayoutInfo.SpanY = 2;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "appearance13";
            ultraTreeNodeColumn7.ActiveCellAppearance = appearance13;
            ultraTreeNodeColumn7.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNodeColumn7.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "appearance14";
            ultraTreeNodeColumn7.CellAppearance = appearance14;
            ultraTreeNodeColumn7.Key = "AnzahWR";
            ultraTreeNodeColumn7.LayoutInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraTreeNodeColumn7.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn7.LayoutInfo.SpanY = 2;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "appearance17";
            ultraTreeNodeColumn8.ActiveCellAppearance = appearance17;
            ultraTreeNodeColumn8.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNodeColumn8.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            ultraTreeNodeColumn8.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodesWithDescendants;
            ultraTreeNodeColumn8.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            appearance18.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "appearance18";
            ultraTreeNodeColumn8.CellAppearance = appearance18;
            ultraTreeNodeColumn8.Key = "Component";
            ultraTreeNodeColumn8.LayoutInfo.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
            ultraTreeNodeColumn8.LayoutInfo.AllowLabelSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
            ultraTreeNodeColumn8.LayoutInfo.PreferredCellSize = new System.Drawing.Size(138, 22);
            ultraTreeNodeColumn8.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(138, 26);
            ultraTreeNodeColumn8.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn8.LayoutInfo.SpanY = 2;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn6);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn7);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn8);
            ultraTreeColumnSet1.Key = "WechselrichterSet";
            ultraTreeColumnSet3.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            ultraTreeColumnSet3.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
            ultraTreeColumnSet3.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraTreeColumnSet3.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodesWithDescendants;
            ultraTreeNodeColumn1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            ultraTreeNodeColumn1.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            ultraTreeNodeColumn1.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodesWithDescendants;
            ultraTreeNodeColumn1.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
            appearance1_1.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1_1.FontData, "appearance1_1.FontData");
            resources.ApplyResources(appearance1_1, "appearance1_1");
            appearance1_1.ForceApplyResources = "appearance1_1";
            ultraTreeNodeColumn1.CellAppearance = appearance1_1;
            ultraTreeNodeColumn1.Key = "ClusterTextSet";
            ultraTreeNodeColumn1.LayoutInfo.OriginX = 0;
            ultraTreeNodeColumn1.LayoutInfo.OriginY = 0;
            ultraTreeNodeColumn1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(172, 22);
            ultraTreeNodeColumn1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(172, 26);
            ultraTreeNodeColumn1.LayoutInfo.SpanX = 3;
            ultraTreeNodeColumn1.LayoutInfo.SpanY = 2;
            ultraTreeColumnSet3.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet3.Key = "ClusterTextSet";
            ultraTreeNodeColumn9.Key = "ClusterNumber";
            ultraTreeNodeColumn9.LayoutInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraTreeNodeColumn10.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNodeColumn10.Key = "AnzahBatt";
            ultraTreeNodeColumn10.LayoutInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraTreeNodeColumn11.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNodeColumn11.Key = "Component";
            ultraTreeNodeColumn11.LayoutInfo.PreferredCellSize = new System.Drawing.Size(138, 22);
            ultraTreeColumnSet4.Columns.Add(ultraTreeNodeColumn9);
            ultraTreeColumnSet4.Columns.Add(ultraTreeNodeColumn10);
            ultraTreeColumnSet4.Columns.Add(ultraTreeNodeColumn11);
            ultraTreeColumnSet4.Key = "BatterieSet";
            this.ultraTreeClusters.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            this.ultraTreeClusters.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet3);
            this.ultraTreeClusters.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet4);
            this.ultraTreeClusters.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            this.ultraTreeClusters.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeColumnSet2.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeColumnSet2.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeColumnSet2.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            ultraTreeColumnSet2.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTreeClusters.ColumnSettings.RootColumnSet = ultraTreeColumnSet2;
            this.ultraTreeClusters.ColumnSettings.ShowBandNodes = Infragistics.Win.UltraWinTree.ShowBandNodes.Always;
            this.ultraTreeClusters.ColumnSettings.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTreeClusters.FullRowSelect = true;
            this.ultraTreeClusters.HideSelection = false;
            this.ultraTreeClusters.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTreeClusters.Name = "ultraTreeClusters";
            this.ultraTreeClusters.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTreeClusters.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
            ultraTreeNode1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNode1.LeftImages.Add("Props.png");
            ultraTreeNode2.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            resources.ApplyResources(ultraTreeNode2, "ultraTreeNode1");
            ultraTreeNode2.ForceApplyResources = "";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2});
            resources.ApplyResources(ultraTreeNode1, "ultraTreeNode1");
            ultraTreeNode1.ForceApplyResources = "";
            this.ultraTreeClusters.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            appearance19.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "appearance19";
            ultraTreeOverride1.ActiveNodeAppearance = appearance19;
            appearance20.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "appearance20";
            ultraTreeOverride1.SelectedNodeAppearance = appearance20;
            this.ultraTreeClusters.Override = ultraTreeOverride1;
            this.ultraTreeClusters.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.ManySelectedTreeAndColumns;
            this.ultraTreeClusters.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.FreeForm;
            this.ultraTreeClusters.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeClusters_AfterSelect);
            this.ultraTreeClusters.AfterCellExitEditMode += new Infragistics.Win.UltraWinTree.AfterCellExitEditModeEventHandler(this.ultraTreeClusters_AfterCellExitEditMode);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCopy,
            this.tsLoeschen});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tsCopy
            // 
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = Images.kopieren;
            resources.ApplyResources(this.tsCopy, "tsCopy");
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Click += new System.EventHandler(this.TsCopyClick);
            // 
            // tsLoeschen
            // 
            this.tsLoeschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLoeschen.Image = Images.loeschen;
            resources.ApplyResources(this.tsLoeschen, "tsLoeschen");
            this.tsLoeschen.Name = "tsLoeschen";
            this.tsLoeschen.Click += new System.EventHandler(this.tsLoeschen_Click);
            // 
            // ucClusters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucClusters";
            this.Tag = "ucClusters";
            this.Leave += new System.EventHandler(this.SetLoadParametersBatterie);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gBInfo.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.split.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeClusters)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
