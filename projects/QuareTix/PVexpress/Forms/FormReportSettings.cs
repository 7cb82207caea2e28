/*
 * Mirrors the report sections as a check-box tree and copies the check marks back only through OK.
 * AddNodes builds each node from an item and stores that item in the node's Tag. WriteNodes later
 * walks the same nodes and sets each Tag item's Checked from its node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Chooses the sections of the project report: the visible sections of the project's
    /// ReportModel as a tree of check boxes. OK writes the check marks back; Cancel leaves them.
    /// </summary>
    public class FormReportSettings : Form
    {
        /// <summary>
        /// Read once at construction; Retranslate, the tree and the write-back all use this
        /// instance.
        /// </summary>
        private readonly ReportModel m_Data;

        private TreeView treeViewSections;
        private FlowLayoutPanel BottomPanel;
        private Button btnOk;
        private Button btnCancel;

        public FormReportSettings()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);

            btnOk.Text = Resources.RS_Ok;
            btnCancel.Text = Resources.RS_Abbrechen;

            m_Data = ModelClass.Instance.Result.ReportModel;
            // The captions follow the current language.
            m_Data.Retranslate();
            // Node captions are copied from item.Text here and not refreshed later, so Retranslate
            // has to run first.
            AddNodes(treeViewSections.Nodes, m_Data);
            treeViewSections.ExpandAll();
        }

        private static void AddNodes(TreeNodeCollection nodes, List<ReportConfigItems> items)
        {
            // A hidden item is skipped together with its whole subtree, so children of a hidden
            // section get no node even when they are visible.
            foreach (ReportConfigItems item in items)
            {
                // Sections hidden by the constraints are not offered.
                if (!item.Visible)
                    continue;
                TreeNode node = nodes.Add(item.Text);
                // The Tag links the node to its item, so WriteNodes needs no lookup.
                node.Tag = item;
                node.Checked = item.Checked;
                AddNodes(node.Nodes, item.Childs);
            }
        }

        /// <summary>
        /// Only items that got a node are written; hidden items and their subtrees keep their
        /// Checked value. Checking a parent does not check its children, so each flag is written on
        /// its own.
        /// </summary>
        private static void WriteNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                ((ReportConfigItems)node.Tag).Checked = node.Checked;
                WriteNodes(node.Nodes);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnCancel has no click handler, so Cancel leaves every item as it was.
            WriteNodes(treeViewSections.Nodes);
        }

        private void InitializeComponent()
        {
            this.treeViewSections = new TreeView();
            this.BottomPanel = new FlowLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewSections
            // 
            this.treeViewSections.CheckBoxes = true;
            this.treeViewSections.Dock = DockStyle.Fill;
            this.treeViewSections.Name = "treeViewSections";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.btnOk);
            this.BottomPanel.Controls.Add(this.btnCancel);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Height = 32;
            this.BottomPanel.Name = "BottomPanel";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // FormReportSettings
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 380);
            this.Controls.Add(this.treeViewSections);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
