using System;
using System.Linq;
using System.Windows.Forms;

using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.PVSOL.Forms
{
    /// <summary>
    /// Frame of the product edit dialogs: a tree of the product's pages on the left, the product's
    /// own edit control on the right, and OK, Cancel and Help. Choosing a page in the tree runs the
    /// view model's TreeViewSelectCommand with the page's id; OK runs its OKCommand once the
    /// command's test has found no errors.
    /// </summary>
    public class FormProductEdit : Form, IDBProductEditView
    {
        private readonly TreeView treeViewPages;
        private readonly Panel panelProduct;
        private readonly Button buttonOk;

        public FormProductEdit()
        {
            Width = 900;
            Height = 640;
            StartPosition = FormStartPosition.CenterParent;

            treeViewPages = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false };
            treeViewPages.AfterSelect += treeViewPages_AfterSelect;
            panelProduct = new Panel { Dock = DockStyle.Fill };

            var panelBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var buttonCancel = new Button { Text = Resources.RS_Abbrechen, DialogResult = DialogResult.Cancel };
            buttonOk = new Button { Text = Resources.RS_Ok };
            buttonOk.Click += buttonOk_Click;
            var buttonHelp = new Button { Text = Resources.RS_Hilfe };
            buttonHelp.Click += (s, e) => { if (OnShowHelp != null) OnShowHelp(this); };
            panelBottom.Controls.Add(buttonCancel);
            panelBottom.Controls.Add(buttonOk);
            panelBottom.Controls.Add(buttonHelp);
            CancelButton = buttonCancel;

            Controls.Add(panelProduct);
            Controls.Add(treeViewPages);
            Controls.Add(panelBottom);
        }

        public Ves_ShowHelp OnShowHelp { get; set; }

        public object DataViewModel { get; set; }

        private DBProductEditViewModel dbProductEditViewModel
        {
            get { return DataViewModel as DBProductEditViewModel; }
        }

        public void AddProductUserControl(UserControl userControl)
        {
            userControl.Dock = DockStyle.Fill;
            panelProduct.Controls.Add(userControl);
        }

        public void Initialize()
        {
            Text = dbProductEditViewModel.ViewCaption;
            // A read-only product can only be looked at: the dialog closes with Cancel.
            buttonOk.Enabled = !dbProductEditViewModel.ReadOnly;

            treeViewPages.Nodes.Clear();
            ITreeViewItemViewModel root = dbProductEditViewModel.iTreeViewItemViewModel;
            TreeNode rootNode = treeViewPages.Nodes.Add(root.Caption);
            rootNode.Tag = root.Id;
            foreach (ITreeViewItemViewModel child in root.Childs)
            {
                rootNode.Nodes.Add(new TreeNode(child.Caption) { Tag = child.Id });
            }
            treeViewPages.ExpandAll();
        }

        private void treeViewPages_AfterSelect(object sender, TreeViewEventArgs e)
        {
            dbProductEditViewModel.TreeViewSelectCommand.Execute(e.Node.Tag);
            // The product control shows the page the view model now names (Mono's bindings do not
            // follow PropertyChanged, so they are read again).
            foreach (Control productControl in panelProduct.Controls)
                foreach (Binding binding in productControl.DataBindings)
                    binding.ReadValue();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Ends the editing of the control that has the focus, so its value reaches the view model.
            ValidateChildren();
            if (!dbProductEditViewModel.OKCommand.CanExecute(null))
            {
                MessageBox.Show(string.Join(Environment.NewLine, dbProductEditViewModel.ErrorDictionary.Select(error => error.Key + ": " + error.Value)),
                                Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dbProductEditViewModel.OKCommand.Execute(null);
            DialogResult = DialogResult.OK;
        }
    }
}
