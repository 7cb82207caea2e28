/*
 * A company picker built entirely in code: a tree with one branch per table of the presenter's
 * DataSet, a name box, two filter check boxes and toolbar commands that call the
 * IDBCompanyEditPresenter. The presenter pushes data in through the view setters and calls
 * UpdateBtnStatus after changes. The view in turn writes back the selected id, the name and the
 * filter flags. Table edits only mark the tree stale, and UpdateBtnStatus later rebuilds it and
 * restores the presenter's selection. The isUpdating flag stops selection events from these
 * rebuilds from reaching the presenter.
 */
using System;
using System.Data;
using System.Windows.Forms;

using QuareTix.DB;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// The company dialog of the product library: the favourite and all companies as two branches
    /// of a tree, the selected company's name, and the commands of its presenter. The presenter's
    /// company tables hold the name in their first column and the id in their second.
    /// </summary>
    public class FormCompanyEdit : Form, IDBCompanyEditView
    {
        private readonly IDBCompanyEditPresenter presenter;
        private readonly TreeView treeViewCompanies;
        private readonly TextBox textBoxName;
        private readonly CheckBox checkBoxOnlyFavorites;
        private readonly CheckBox checkBoxOnlyUserDefined;
        private readonly ToolStripButton buttonNew;
        private readonly ToolStripButton buttonCopy;
        private readonly ToolStripButton buttonDelete;
        private readonly ToolStripButton buttonAddFavorites;
        private readonly ToolStripButton buttonRemoveFavorites;
        private readonly Button buttonOk;
        /// <summary>
        /// UpdateTreeView enumerates these tables, so SetAllCompanies must run before it.
        /// </summary>
        private DataSet companies;
        /// <summary>
        /// Set by the table event handlers and cleared at the end of UpdateTreeView, so many row
        /// changes cost only one rebuild.
        /// </summary>
        private bool treeOutOfDate;
        /// <summary>
        /// True while the view changes the tree or its selection itself. AfterSelect ignores events
        /// during that time.
        /// </summary>
        private bool isUpdating;

        public FormCompanyEdit(IDBCompanyEditPresenter presenter)
        {
            this.presenter = presenter;
            Text = Resources.RS_Unternehmen;
            Width = 560;
            Height = 460;
            StartPosition = FormStartPosition.CenterParent;

            var toolStrip = new ToolStrip();
            buttonNew = AddButton(toolStrip, Images.neu, Resources.RS_NeuesUnternehmen, (s, e) => presenter.NewCompany());
            buttonCopy = AddButton(toolStrip, Images.kopieren, Resources.RS_Kopie, (s, e) => presenter.CopyCompany());
            // Delete asks Yes/No first, while the other buttons call the presenter straight away.
            buttonDelete = AddButton(toolStrip, Images.loeschen, Resources.RS_WollenSieDenDatensatzLoeschen, buttonDelete_Click);
            buttonAddFavorites = AddButton(toolStrip, Images.favoriten_hinzufuegen, Resources.RS_Favoriten, (s, e) => presenter.AddCompanyToFavorites());
            buttonRemoveFavorites = AddButton(toolStrip, Images.favoriten_loeschen, Resources.RS_Favoriten, (s, e) => presenter.RemoveCompanyFromFavorites());

            // With HideSelection off, the chosen company stays highlighted while focus is in the
            // name box.
            treeViewCompanies = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
            treeViewCompanies.AfterSelect += treeViewCompanies_AfterSelect;

            var panelRight = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            panelRight.Controls.Add(new Label { Text = Resources.RS_Unternehmen, AutoSize = true });
            textBoxName = new TextBox { Width = 250 };
            textBoxName.Validated += textBoxName_Validated;
            panelRight.Controls.Add(textBoxName);
            checkBoxOnlyFavorites = new CheckBox { Text = Resources.RS_Favoriten, AutoSize = true };
            // Click is raised after the box has toggled, so Checked already holds the new state.
            checkBoxOnlyFavorites.Click += (s, e) => presenter.OnlyFavorites = checkBoxOnlyFavorites.Checked;
            panelRight.Controls.Add(checkBoxOnlyFavorites);
            checkBoxOnlyUserDefined = new CheckBox { Text = Resources.RS_EigeneProdukte, AutoSize = true };
            checkBoxOnlyUserDefined.Click += (s, e) => presenter.OnlyUserDefinied = checkBoxOnlyUserDefined.Checked;
            panelRight.Controls.Add(checkBoxOnlyUserDefined);

            var panelBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var buttonCancel = new Button { Text = Resources.RS_Abbrechen, DialogResult = DialogResult.Cancel };
            buttonOk = new Button { Text = Resources.RS_Ok, DialogResult = DialogResult.OK };
            panelBottom.Controls.Add(buttonCancel);
            panelBottom.Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            // Docking is laid out from the last added control backwards: the tool strip takes the
            // top, the bottom panel the foot, the tree the left side, and the fill panel gets the
            // rest.
            Controls.Add(panelRight);
            Controls.Add(treeViewCompanies);
            Controls.Add(panelBottom);
            Controls.Add(toolStrip);
        }

        private static ToolStripButton AddButton(ToolStrip toolStrip, System.Drawing.Image image, string toolTip, EventHandler onClick)
        {
            var button = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Image, Image = image, ToolTipText = toolTip };
            button.Click += onClick;
            toolStrip.Items.Add(button);
            return button;
        }

        #region IDBCompanyEditView

        public string CaptionText
        {
            set { Text = value; }
        }

        public string CompanyName
        {
            set { textBoxName.Text = value; }
        }

        public string InternetAdress
        {
            set { }
        }

        /// <summary>
        /// The presenter clears and refills these tables on every change; the tree is rebuilt
        /// from them when the presenter next asks the view to update.
        /// </summary>
        public DataSet SetAllCompanies
        {
            set
            {
                companies = value;
                foreach (DataTable table in companies.Tables)
                {
                    // The handlers only flag the tree, because a rebuild here would run once per
                    // row event.
                    table.RowChanged += (s, e) => treeOutOfDate = true;
                    table.TableCleared += (s, e) => treeOutOfDate = true;
                }
                UpdateTreeView();
            }
        }

        public bool IsReadOnly
        {
            set { textBoxName.ReadOnly = value; }
        }

        public void SelectCompany(Guid companyID)
        {
            // Setting SelectedNode raises AfterSelect, and this flag stops that event from writing
            // the id back. The search goes table by table, so a company found in two tables is
            // selected in the earlier one. An id found nowhere leaves the selection unchanged.
            isUpdating = true;
            foreach (TreeNode tableNode in treeViewCompanies.Nodes)
            {
                foreach (TreeNode companyNode in tableNode.Nodes)
                {
                    // Matches only when the row's second column holds a Guid of the same value.
                    if (companyID.Equals(companyNode.Tag))
                    {
                        treeViewCompanies.SelectedNode = companyNode;
                        isUpdating = false;
                        return;
                    }
                }
            }
            isUpdating = false;
        }

        public void UpdateTreeView()
        {
            isUpdating = true;
            treeViewCompanies.BeginUpdate();
            treeViewCompanies.Nodes.Clear();
            foreach (DataTable table in companies.Tables)
            {
                TreeNode tableNode = treeViewCompanies.Nodes.Add(table.TableName);
                foreach (DataRow row in table.Rows)
                {
                    // Column 0 becomes the node text and column 1 the Tag. A DBNull name shows as
                    // an empty node.
                    tableNode.Nodes.Add(new TreeNode(row[0].ToString()) { Tag = row[1] });
                }
            }
            treeViewCompanies.ExpandAll();
            treeViewCompanies.EndUpdate();
            treeOutOfDate = false;
            isUpdating = false;
        }

        public void UpdateBtnStatus()
        {
            // A rebuild clears the selection, so the presenter's company is selected again right
            // after it.
            if (treeOutOfDate)
            {
                UpdateTreeView();
                SelectCompany(presenter.SelectedCompanyID);
            }
            buttonCopy.Enabled = presenter.CanCopyProduct;
            buttonDelete.Enabled = presenter.CanDeleteProduct;
            buttonAddFavorites.Enabled = presenter.CanAddCompanyToFavorites;
            buttonRemoveFavorites.Enabled = presenter.CanRemoveCompanyFromFavorites;
            buttonOk.Enabled = presenter.CanOk;
        }

        #endregion

        private void treeViewCompanies_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (isUpdating)
            {
                return;
            }
            // A branch node (favourites, all companies) carries no company.
            presenter.SelectedCompanyID = e.Node.Tag is Guid ? (Guid)e.Node.Tag : Guid.Empty;
        }

        private void textBoxName_Validated(object sender, EventArgs e)
        {
            if (textBoxName.ReadOnly)
            {
                return;
            }
            // If CanSave rejects a non-empty name, the box keeps the text, but nothing is saved
            // and no message appears. Only an empty name shows the error dialog.
            if (presenter.CanSave(textBoxName.Text))
            {
                presenter.CompanyName = textBoxName.Text;
                UpdateBtnStatus();
            }
            else if (string.IsNullOrEmpty(textBoxName.Text))
            {
                MessageBox.Show(Resources.RS_FehlerLeeresUnternehmen, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Only Yes deletes. The dialog title is the form's current caption, which CaptionText
            // may have replaced.
            if (MessageBox.Show(Resources.RS_WollenSieDenDatensatzLoeschen, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                presenter.DeleteCompany();
            }
        }
    }
}
