/*
 * Product selection dialog that acts as the view for an IProductPresenter: a company tree on the
 * left and a product grid on the right. User actions such as new, edit, copy, delete, favorites,
 * search text, select all and the filter checkboxes are forwarded to the presenter. The presenter
 * pushes data and state back through CompanyDataSet, ProductTable, FillTreeView, SelectCompany,
 * SelectProduct and the Update...BtnStatus methods. The current product is held in the presenter's
 * SelectedProductID, which several grid events overwrite. Tree selections go to the view model set
 * through TreeViewItemViewModel, so that setter must be called before the tree is filled or
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using QuareTix.DB;
using QuareTix.Properties;
using QuareTix.TelriLor;
using QuareTix.Common;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Diese Klasse repr‰sentiert den Produkt Auswahl Dialog mit den Anzeigeelementen für allgemeine,
    /// Favoriten- und User Definierte Elemente
    /// </summary>
    public class FormProduct : Form, IProductView
    {
        #region "Fields"

        /// <summary>
        /// Verbindung zum zugehörigen Model, welches im Constructor übergeben wurde
        /// </summary>
        private IProductPresenter iProductPresenter;

        /// <summary>
        /// Wenn diese auf true gesetzt ist so sind manueller Features in der Treeview nicht aktiv
        /// </summary>
        private bool IsInitMode;

        /// <summary>
        /// Container for components created with it in InitializeComponent (the two context menus),
        /// so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddCompFavorites;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteCompFav;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewProduct;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditProduct;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteProduct;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Opens the grid's column chooser; it is wired to toolStripButton7_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddProdFavorites;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteProdFavorites;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopyProduct;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddFavorites;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemoveFromFavorites;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddCompToFav;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemCompFromFav;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes the modal dialog with no handler and
        /// no column saving.
        /// </summary>
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Its DialogResult is OK, so the dialog closes after buttonOk_Click has saved the visible
        /// columns.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMiddle;
        private System.Windows.Forms.CheckBox checkBoxLieferbareAnzeigen;
        private System.Windows.Forms.CheckBox checkBoxEigeneAnzeigen;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Help button; it and the form's HelpRequested event both invoke OnShowHelp.
        /// </summary>
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button buttonDeselectAll;
        private System.Windows.Forms.Button buttonSelectAll;
        /// <summary>
        /// Its visibility is decided by the constraint manager, using the Tag string set in the
        /// constructor as the key.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCEC;

        /// <summary>
        /// Only read in the constructor, to decide whether the CEC checkbox is shown.
        /// </summary>
        private IConstraintManager iConstraintManager { get; set; }
        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor für den Produkte Dialog, die Benutzeroberfläche wird initialisert,
        /// als Titel wird die von iProduct Presenter zurückgelieferte Überschrift gesetzt
        /// 
        /// </summary>
        /// <param name="iProductPresenter">Übergabe Parameter, Referenz für die Verbindung zur Anzeige zum jeweiligen Model</param>
        public FormProduct(IProductPresenter iProductPresenter,IConstraintManager iConstraintManager)
        {
            // The wait cursor covers control creation and configuration and is reset once the
            // presenter-dependent setup below has run.
            this.iConstraintManager = iConstraintManager;
            Cursor.Current = Cursors.WaitCursor;

            // Must run first: every control referenced afterwards is created here.
            InitializeComponent();
            
            //set tag (nececcary for constraints manager) and config visibilty
            checkBoxCEC.Tag = "checkBoxCEC";
            // Runs after the tag is set. Because the Visible assignment below comes later, the
            // constraint manager's answer replaces whatever visibility this call gave the
            // checkbox.
            GUIConfigClass.Instance.ConfigureControls(this);

            //show or hide checkbox regarding to constraints
            checkBoxCEC.Visible = iConstraintManager.GuiItemVisible(checkBoxCEC.Tag.ToString());
            
            
            // Tree-side panel background comes from user settings rather than the designer.
            tableLayoutPanel3.BackColor = Settings.Default.BackColor;

            // Must be stored before SetSelectionBtnsStatus and SetCanSelectUserCreated, which read
            // the presenter through this field.
            this.iProductPresenter = iProductPresenter;

            //Configure GUI
            this.Text = iProductPresenter.CaptionText;

  
            Cursor.Current = Cursors.Default;

            ultraTree1.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;

            // Runs once at construction; it may move buttons and checkboxes between the middle and
            // bottom layout panels, depending on the presenter.
            SetSelectionBtnsStatus();   
            SetCanSelectUserCreated();
        
        }



        #endregion

        #region "Public Methods"

        /// <summary>
        /// Binds the tree to a data set inside BeginUpdate/EndUpdate so the tree redraws once, then
        /// expands every node. FillTreeView is a second way of filling the same tree, node by node
        /// from the view model.
        /// </summary>
        public DataSet CompanyDataSet
        {
            set
            {
                ultraTree1.BeginUpdate();
                ultraTree1.DataSource = value;
                ultraTree1.ExpandAll();
                ultraTree1.EndUpdate();
            }
        }

        /// <summary>
        /// Rebinding inside an update block makes the grid raise InitializeLayout, where the
        /// presenter's column lists decide which columns show.
        /// </summary>
        public DataTable ProductTable
        {
            set
            {
                ultraGrid1.BeginUpdate();
                ultraGrid1.DataSource = value;
                ultraGrid1.EndUpdate();
            }

        }

        /// <summary>
        /// Switches the normally read-only, row-select grid into cell editing. Column 0 always
        /// becomes editable, whatever columnIndex is; columnIndex only gets its display style reset
        /// from the FullEditorDisplay set in InitializeLayout. Edits in that cell reach
        /// ultraGrid1_CellChange, which reads the value as a boolean.
        /// </summary>
        public void SetGridColumnEditor(int columnIndex)
        {
            ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.AllowEdit;
            ultraGrid1.DisplayLayout.Bands[0].Columns[columnIndex].CellDisplayStyle = CellDisplayStyle.Default;
        }

        /// <summary>
        /// Selects a company node from code. IsInitMode makes ultraTree1_AfterSelect return early,
        /// so the presenter is not notified of a selection it caused itself. The tree must have at
        /// least two root nodes, because only the second root and its direct children are looked
        /// at.
        /// </summary>
        public void SelectCompany(Guid companyID)
        {
            //IF true then suppressing Reaction to TreeView Fill Event in iProductPresenter
            IsInitMode = true;

            UltraTreeNode myNode = null;
            // An empty Guid picks the second root node itself, unless a child's Id string also
            // matches in the loop below, which then takes precedence.
            if (companyID.Equals(Guid.Empty))
            {
                myNode = this.ultraTree1.Nodes[1];

            }

            // Compares string forms of the ids, so any Id type whose ToString matches the Guid's
            // text counts. The first matching child wins; with no match and a non-empty id,
            // nothing is selected.
            foreach (UltraTreeNode node in this.ultraTree1.Nodes[1].Nodes)
            {
                //companyID ist vom Typ Guid, ausser lokale Firm, da ist sie vom typ leerem String 
                if ((node.Tag as ITreeViewItemViewModel).Id.ToString().Equals(companyID.ToString()))
                {
                    myNode = node;
                    break;
                }
            }
            if (myNode != null)
            {
                // Selecting and activating the node raises AfterSelect, which is ignored while
                // IsInitMode is true.
                myNode.Selected = true;

                ultraTree1.ActiveNode = myNode;

                // blätter node so das er sichtbar wird
                ultraTree1.TopNode = myNode;
            }

            // Must be reset; otherwise every later user selection in the tree would be ignored by
            // ultraTree1_AfterSelect.
            IsInitMode = false;
        }


        /// <summary>
        /// Activates the grid row whose ID column equals the presenter's SelectedProductID. If no
        /// row matches and the grid has rows, the first row is activated and its id is written back
        /// to the presenter. For example, after a delete the removed id has no row, so row 0
        /// becomes current. With an empty grid nothing changes.
        /// </summary>
        public void SelectProduct(Guid productID)
        {
            foreach (UltraGridRow row in this.ultraGrid1.Rows)
            {
                // The ID column must hold text that the Guid constructor can parse; any other
                // format makes this constructor throw.
                Guid rowProductID = new Guid((row.ListObject as DataRowView).Row["ID"].ToString());

                if (rowProductID.Equals(iProductPresenter.SelectedProductID))
                {
                    this.ultraGrid1.ActiveRow = row;
                    return;
                }
            }
            // Fallback when the presenter's product is not among the rows, for instance after
            // filtering or deleting.
            if (this.ultraGrid1.Rows.Count > 0)
            {
                iProductPresenter.SelectedProductID = new Guid((this.ultraGrid1.Rows[0].ListObject as DataRowView).Row["ID"].ToString());
            
                this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[0];
            }
        }

        /// <summary>
        /// Die Button Status der Buttons auf dem Haupt Model Fenster aktualisieren.
        /// </summary>
        public void UpdateButtonStatus()
        {
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Event Handler für den Produkt Löschen Button
        /// Produkt löschen Funktion wird aufgerufen
        /// Grid wird neu geladen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonDelete_Click(System.Object sender, System.EventArgs e)
        {
            DeleteProduct();
        }

        /// <summary>
        /// Shared by the toolbar button and the context menu. The OK/Cancel confirmation guards the
        /// presenter call, and Cancel leaves everything untouched. Grid redraws are suspended while
        /// the presenter deletes. Afterwards SelectProduct moves the selection to a row that still
        /// exists.
        /// </summary>
        private void DeleteProduct()
        {

            bool answer = MessageBox.Show(Resources.WollenSieDieAuswahlLoeschen, Resources.rs_Bestaetigung, MessageBoxButtons.OKCancel) == DialogResult.OK;

            if (!answer) { return; }

            ultraGrid1.BeginUpdate();
            this.iProductPresenter.DeleteProduct();
            ultraGrid1.EndUpdate();
            
            //new cause the selected product is now deleted (from the database).
            SelectProduct(Guid.Empty);
        }

        /// <summary>
        /// Wenn der Button Edit im Product Dlg. geklickt wurde wird das ausgewählte Produkt im entsprechenden Editor dlg angezeigt
        /// </summary>
        /// <param name="sender">Es wird der Button geliefert welcher geklickt wurde</param>
        /// <param name="e"></param>
        void buttonEdit_Click(System.Object sender, System.EventArgs e)
        {
            this.iProductPresenter.ShowSelectedProduct();
        }

        /// <summary>
        /// Neues Produkt anlegen, dafür ist dlg einmal im Update mode und einmal im Read only mode 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonNew_Click(System.Object sender, System.EventArgs e)
        {
            NewProduct();
        }

        /// <summary>
        /// Anzahl der sichtbaren Spalten einstellen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripButton7_Click(System.Object sender, System.EventArgs e)
        {

            // The chooser lists only columns not excluded in InitializeLayout and is styled in
            // ultraGrid1_BeforeColumnChooserDisplayed.
            ultraGrid1.ShowColumnChooser(Properties.Resources.Spaltenauswahl);
        }

        /// <summary>
        /// Eine Firma als Favorit Firma anmelden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripButtonAddCompFavorites_Click(System.Object sender, System.EventArgs e)
        {
            this.iProductPresenter.AddCompanyToFavorites();
        }

        /// <summary>
        /// Ein ausgewähltes Produkt kopieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripButtonCopyProduct_Click(System.Object sender, System.EventArgs e)
        {
            this.iProductPresenter.CopyProduct();
        }

        /// <summary>
        /// Eine Favorites Firma löschen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripButtonDeleteCompFav_Click(System.Object sender, System.EventArgs e)
        {
            this.iProductPresenter.RemoveCompanyFromFavorites();
        }

        /// <summary>
        /// Ein Produkt aus  der Favorites Liste löschen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripButtonDeleteProdFavorites_Click(System.Object sender, System.EventArgs e)
        {
            this.iProductPresenter.RemoveProductFromFavorites();
        }

        /// <summary>
        /// Ein Produkt als Favoriten hinzufügen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripButtonProdFavorites_Click(System.Object sender, System.EventArgs e)
        {
            this.iProductPresenter.AddProductToFavorites();
        }

        /// <summary>
        /// Definition des Spaltenauswahl Dlg. Font und Benutzerfarben for Background bevor Dlg. angezeigt wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ultraGrid1_BeforeColumnChooserDisplayed(System.Object sender, Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventArgs e)
        {
            // Gives the chooser the user background colour and font, a checkbox per column, a
            // fixed size of 300 by 400 pixels and a centred position before it appears.
            e.Dialog.ColumnChooserControl.DisplayLayout.Appearance.BackColor = Settings.Default.BackColor;
            e.Dialog.ColumnChooserControl.Font = GUIConfigClass.Instance.VESFont;
            e.Dialog.ColumnChooserControl.Style = ColumnChooserStyle.AllColumnsWithCheckBoxes;
            e.Dialog.Width = 300;
            e.Dialog.Height = 400;
            e.Dialog.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Wenn eine Zelle im Grid mit Maus geklickt wird wird entweder der Produktauswahl Dlg. wieder geschlossen oder nicht je nachdem
        /// ob unternehmen asgewählt ist oder nicht
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ultraGrid1_DoubleClickCell(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Setting DialogResult on a modal form closes it. A double click therefore closes
            // the dialog with OK only when the presenter allows it, otherwise it stays open.
            if (this.iProductPresenter.CanOk)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Inner SubClass der Klasse ProductPresenter macht die meisten Einstellungen auf dem PROductGrid,z.B Spalten ausblenden, setzen der Überschrift
        /// etc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ultraGrid1_InitializeLayout(System.Object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Runs in two passes. First every column is hidden, and only columns whose key is a
            // value in AllVisibleColumnsDict may appear in the column chooser. Then the columns
            // named in VisibleColumnsDict are unhidden in the order the dictionary enumerates
            // them, with positions 0, 1, 2 and so on. For example, values "Name", "Type" give Name
            // at position 0 and Type at position 1. Their cells are disabled until
            // SetGridColumnEditor enables editing.
            Dictionary<Guid, string> visibleColumns = this.iProductPresenter.VisibleColumnsDict;
            foreach (UltraGridColumn column in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden = true;

                if (this.iProductPresenter.AllVisibleColumnsDict.ContainsValue(column.Key))
                {
                    column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                }
                else
                {
                    column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }


            // Counter for header positions; it only advances for columns that are unhidden.
            int visiblePosition = 0;
            foreach (KeyValuePair<Guid, string> pair in visibleColumns)
            {
                string key = pair.Value;

                //Überspreingt Load falls es kein Where.Column in ini gibt -> "keine Spalten"
                if (this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count == 0) { break; }

                // Each key from the presenter must match a column key of band 0, because it is
                // used directly as the column indexer.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].CellActivation = Activation.Disabled;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Hidden = false;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Header.VisiblePosition = visiblePosition++;

                // Grid-wide selection and alternate-row colours from settings; they are only
                // applied when at least one visible column is listed.
                this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                this.ultraGrid1.DisplayLayout.Override.SelectedCellAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor = Properties.Settings.Default.SelectionBlue;

                this.ultraGrid1.DisplayLayout.Override.RowEditTemplateUIType = RowEditTemplateUIType.Default;
                this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance.BackColor = Properties.Settings.Default.VeryLightBlue;


                // Repeats the selection colours on the column's layout override, for the same key.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Layout.Override.RowSelectorAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Layout.Override.SelectedCellAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Layout.Override.SelectedRowAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Layout.Override.RowEditTemplateUIType = RowEditTemplateUIType.Default;
            }
        }

        /// <summary>
        /// Diese Methode wird angesprungen wenn im Unternehmensbaum ein anderer Knoten ausgewählt wird
        /// Herausfinden weil dieser Knoten ausgewählt worden ist und ein Product auswählen und dessen daraus resultierenden Auswirkungen auf die
        /// Grid mit den Produkten 
        /// </summary>
        /// <param name="sender">Der liefert den Unternehmensbaum Knoten welcher ausgewählt wurde</param>
        /// <param name="e"></param>
        void ultraTree1_AfterSelect(System.Object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            //If true then suppressing Reaction to TreeView Fill Event in iProductPresenter
            if (IsInitMode) { return; }

            // Deselection events carry no new selection and are ignored.
            if (e.NewSelections.Count == 0) { return; }

            // Passes the node's Tag, the view model stored by FillNodeIterativ, to the view model
            // set through TreeViewItemViewModel. That setter must have been called before any user
            // selection arrives.
            treeViewItemViewModel.OnTreeViewItemSelect(null, e.NewSelections[0].Tag);
        }

        /// <summary>
        /// Der Status des Löschen Produktbutton Statusupdaten
        /// </summary>
        public void UpdateDeleteProductBtnStatus()
        {
            // Toolbar button and context menu entry share the presenter's CanDeleteProduct flag,
            // so they always agree.
            this.toolStripMenuItemDelete.Enabled = this.iProductPresenter.CanDeleteProduct;
            this.toolStripButtonDeleteProduct.Enabled = this.iProductPresenter.CanDeleteProduct;
        }

        /// <summary>
        /// Lößchen eines Produktes aus den Favoriten Liste
        /// </summary>
        public void UpdateProductFavoritesBtnStatus()
	    {
            // Add and remove are read as separate flags, so both, either or neither may be
            // enabled.
            bool status1 = this.iProductPresenter.CanAddProductToFavorites;
            bool status2 = this.iProductPresenter.CanRemoveProductFromFavorites;

            this.toolStripButtonDeleteProdFavorites.Enabled = status2;
            this.toolStripButtonAddProdFavorites.Enabled = status1 ;

            this.toolStripMenuItemAddFavorites.Enabled = status1;
            this.toolStripMenuItemRemoveFromFavorites.Enabled = status2;
	    }

        /// <summary>
        /// Status der Commpany -> Favoriten und Auswahl Buttons updaten
        /// </summary>
        public void UpdateCompanyFavoritesBtnStatus()
        {
            // Company favorites state for the company toolbar and the tree's context menu; add and
            // remove are independent flags.
            bool status2 = this.iProductPresenter.CanRemoveCompanyFromFavorites;
            bool status1 = this.iProductPresenter.CanAddCompanyToFavorites;

            this.toolStripButtonDeleteCompFav.Enabled = status2;
            this.toolStripButtonAddCompFavorites.Enabled = status1;

            this.toolStripMenuItemAddFavorites.Enabled = status1;
            this.toolStripMenuItemRemCompFromFav.Enabled = status2;

            this.toolStripMenuItemAddCompToFav.Enabled = status1;
        }

        /// <summary>
        /// Status des Neu Buttons ändern, ist anders als die anderen weil es auch in Menuform platziert ist
        /// </summary>
        public void UpdateNewProductBtnStatus()
        {
            //Can only be enabled if a Company is selected
            bool status1 = this.iProductPresenter.CanNewProduct;
            
            // The same flag drives both the toolbar button and the grid context menu entry.
            this.toolStripButtonNewProduct.Enabled = status1;
            this.toolStripMenuItemNeu.Enabled = status1;
        }

        /// <summary>
        /// Status des Copyprodukt Buttons ändern
        /// </summary>
        public void UdateCopyProductBtnStatus()
        {
            // Copy state, kept identical for the toolbar and the context menu.
            bool status = this.iProductPresenter.CanCopyProduct;

            this.toolStripButtonCopyProduct.Enabled = status;
            this.toolStripMenuItemCopy.Enabled = status;
        }

        /// <summary>
        /// Ob die Alles-Auswählen Buttons sichtbar sind regeln
        /// </summary>
        public void UpdateSelectBtnStatus()
        {
            // Select-all and deselect-all are enabled together from a single presenter flag.
            this.buttonDeselectAll.Enabled = this.iProductPresenter.CanChangeProductSelection;
            this.buttonSelectAll.Enabled = this.iProductPresenter.CanChangeProductSelection;
        }

        /// <summary>
        /// Button zum Hinzufügen der Firmen zur ausgewählten Filterliste Status updaten je nach Selektion im Firmen-Baum
        /// </summary>
        public void UpdateCompanyCategoryBtnStatus()
        {
            // Besides reading the selection-list flags, the method refreshes delete, edit and OK
            // state, with delete and edit applied to both the toolbar and the context menu.
            bool status = this.iProductPresenter.CanAddCompanyToSelectionList;
            bool status2 = this.iProductPresenter.CanRemoveCompanyFromSelectionList;
            bool status3 = this.iProductPresenter.AddCompanyToSelectionListVisible;
            this.toolStripButtonDeleteProduct.Enabled = this.iProductPresenter.CanDeleteProduct;
            this.toolStripButtonEditProduct.Enabled = this.iProductPresenter.CanEditProduct;
            this.buttonOk.Enabled = this.iProductPresenter.CanOk;
            this.toolStripMenuItemDelete.Enabled = this.iProductPresenter.CanDeleteProduct;
            this.toolStripMenuItemBearbeiten.Enabled = this.iProductPresenter.CanEditProduct;
        }

        #region IProductView Members

        /// <summary>
        /// Help callback invoked with this form by the help button and by the form's HelpRequested
        /// event; while it is null, help requests do nothing.
        /// </summary>
        public Ves_ShowHelp OnShowHelp { get; set; }

        public DataTable ProductTypeTable
        {
            set
            {

            }
        }

        /// <summary>
        /// Lets the presenter enable or disable OK directly, next to
        /// UpdateCompanyCategoryBtnStatus.
        /// </summary>
        public bool  OKBtnEnabled
        {
          set
          {
            this.buttonOk.Enabled = value;
          }
        }

        /// <summary>
        /// Sets only the toolbar delete button; the context menu entry is updated by
        /// UpdateDeleteProductBtnStatus and UpdateCompanyCategoryBtnStatus.
        /// </summary>
        public bool  DeleteBtnEnabled
        {
          set
          {
            this.toolStripButtonDeleteProduct.Enabled = value;
          }
        }

        /// <summary>
        /// The context menu entries call the same paths as the toolbar buttons; New and Delete go
        /// through NewProduct and DeleteProduct, so they get the same reselection and confirmation.
        /// </summary>
        void toolStripMenuItemNeu_Click(object sender, EventArgs e)
        {
            NewProduct();
        }

        void toolStripMenuItemBearbeiten_Click(object sender, EventArgs e)
        {
            this.iProductPresenter.ShowSelectedProduct();
        }

        void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            this.iProductPresenter.CopyProduct();
        }

        void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteProduct();
        }

        void toolStripMenuItemAddFavorites_Click(object sender, EventArgs e)
        {
            this.iProductPresenter.AddProductToFavorites();            
        }

        void toolStripMenuItemRemoveFromFavorites_Click(object sender, EventArgs e)
        {
            this.iProductPresenter.RemoveProductFromFavorites();
        }

        void toolStripMenuItemAddCompToFav_Click(object sender, EventArgs e)
        {
            this.iProductPresenter.AddCompanyToFavorites();
        }

        void toolStripMenuItemRemCompFromFav_Click(object sender, EventArgs e)
        {
            this.iProductPresenter.RemoveCompanyFromFavorites();
        }

        #endregion

        #region Spotlight operations
        
        /// <summary>
        /// The focus check means only text typed by the user filters the grid; text changes made
        /// while the box lacks focus are ignored. Grid redraws are suspended while the presenter
        /// filters.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripTextBox1.Focused) { return; }
            
            this.ultraGrid1.BeginUpdate();
            this.iProductPresenter.FilterProduct(this.toolStripTextBox1.Text);
            this.ultraGrid1.EndUpdate();
        }


        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            // Leaving the box empties it, so the next search starts from blank text.
            this.toolStripTextBox1.Text = "";
        }

        #endregion

        /// <summary>
        /// Tree redraws are suspended while the presenter adds the selected company to the
        /// category.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ultraTree1.BeginUpdate();
            this.iProductPresenter.AddCompanyToCategory();
            this.ultraTree1.EndUpdate();
        }

        /// <summary>
        /// Counterpart of toolStripButton1_Click, removing the company under a tree update block.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.ultraTree1.BeginUpdate();
            this.iProductPresenter.RemoveCompanyFromCategory();
            this.ultraTree1.EndUpdate();
        }

        /// <summary>
        /// Raised on each edit in an editable cell (see SetGridColumnEditor). The active row's id
        /// first becomes the presenter's current product. The edited value, read as a boolean, then
        /// decides the action: true adds the product to the selection list and false removes it.
        /// The presenter calls run with tree redraws suspended.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            this.ultraTree1.BeginUpdate();

            UltraGridRow row = this.ultraGrid1.ActiveRow;
            this.iProductPresenter.SelectedProductID = new Guid((row.ListObject as DataRowView).Row["ID"].ToString());

            if (e.Cell.Column.Editor.Value.ToBool())
            {
                this.iProductPresenter.AddSelectedProductToSelectionList();
            }
            else
            {
                this.iProductPresenter.RemoveSelectedProductFromSelectionList();
            }
            this.ultraTree1.EndUpdate();
        }

        /// <summary>
        /// The null guard covers selection changes that leave no active row, for instance after the
        /// rows were rebound.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UltraGridRow row = this.ultraGrid1.ActiveRow;
            if (row != null)
            {
                // Keeps the presenter's current product in step with row selection, so edit, copy
                // and delete act on the highlighted row.
                this.iProductPresenter.SelectedProductID = new Guid((row.ListObject as DataRowView).Row["ID"].ToString());
            }
        }

        /// <summary>
        /// Same presenter call as toolStripButton1_Click, but with grid redraws suspended instead
        /// of tree redraws. It is shared by the toolbar and menu handlers below.
        /// </summary>
        private void AddCompanyToSelection()
        {
            this.ultraGrid1.BeginUpdate();
            iProductPresenter.AddCompanyToCategory();
            this.ultraGrid1.EndUpdate();
        }

        /// <summary>
        /// Same presenter call as toolStripButton2_Click, suspending the grid instead of the tree.
        /// </summary>
        private void RemoveCompanyFromSelection()
        {
            this.ultraGrid1.BeginUpdate();
            this.iProductPresenter.RemoveCompanyFromCategory();
            this.ultraGrid1.EndUpdate();
        }



        private void tsbAddCompanyToSelection_Click(object sender, EventArgs e)
        {
            AddCompanyToSelection();
        }

        private void tsbRemoveCompanyFromSelection_Click(object sender, EventArgs e)
        {
            RemoveCompanyFromSelection();
        }

        /// <summary>
        /// A checkbox's Click fires after Checked has toggled, so the new state is passed on. Tree
        /// redraws are suspended while the presenter applies the filter.
        /// </summary>
        private void checkBoxEigeneAnzeigen_Click(object sender, EventArgs e)
        {
            this.ultraTree1.BeginUpdate();
            this.iProductPresenter.OnlyUserDefinied = this.checkBoxEigeneAnzeigen.Checked;
            this.ultraTree1.EndUpdate();
        }

        /// <summary>
        /// Passes the availability checkbox state to the presenter's WithNotAvailableProducts
        /// filter, under a tree update block.
        /// </summary>
        private void checkBoxLieferbareAnzeigen_Click(object sender, EventArgs e)
        {
            this.ultraTree1.BeginUpdate();
            this.iProductPresenter.WithNotAvailableProducts = this.checkBoxLieferbareAnzeigen.Checked;
            this.ultraTree1.EndUpdate();
        }

        private void toolStripMenuItemAddCompanyToSelection_Click(object sender, EventArgs e)
        {
            AddCompanyToSelection();
        }

        private void unternehmenAusAsuwahlEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveCompanyFromSelection();
        }

        /// <summary>
        /// Help is only shown when a callback has been assigned to OnShowHelp.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (OnShowHelp != null)
            {
                OnShowHelp(this);
            }
        }

        private void FormProduct_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (OnShowHelp != null)
            {
                OnShowHelp(this);
            }
        }

        /// <summary>
        /// Updates the presenter's current product whenever a cell is activated, including
        /// activations made from code such as SelectProduct.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            UltraGridRow row = this.ultraGrid1.ActiveRow;
            this.iProductPresenter.SelectedProductID = new Guid((row.ListObject as DataRowView).Row["ID"].ToString());
        }




        /// <summary>
        /// The presenter creates the product while grid redraws are suspended. SelectProduct then
        /// activates the row matching the presenter's SelectedProductID, or the first row if there
        /// is no match.
        /// </summary>
        private void NewProduct()
        {
            this.ultraGrid1.BeginUpdate();
            this.iProductPresenter.NewProduct();
            this.ultraGrid1.EndUpdate();

            SelectProduct(iProductPresenter.SelectedProductID);

        }

        #endregion

        #region Diverses

        /// <summary>
        /// Only when the presenter allows product selection: the select and deselect buttons become
        /// visible and move from the bottom panel (columns 3 and 4) into the middle panel (columns
        /// 0 and 1). The two filter checkboxes move from the middle panel into bottom columns 3 and
        /// 4, and the second one spans two columns. Otherwise the designer layout stays as it is.
        /// </summary>
        private void SetSelectionBtnsStatus()
        {
            if (this.iProductPresenter.CanShowProductSelection)
            {
                //Nur aktivieren, sonst nicht sichtbar
                buttonSelectAll.Visible = true;
                buttonDeselectAll.Visible = true;


                //Entfernen und hinzufügen
                this.tableLayoutPanelMiddle.Controls.Remove(checkBoxEigeneAnzeigen);
                this.tableLayoutPanelMiddle.Controls.Remove(checkBoxLieferbareAnzeigen);

                this.tableLayoutPanelBottom.Controls.Remove(buttonSelectAll);
                this.tableLayoutPanelBottom.Controls.Remove(buttonDeselectAll);


                // Controls are added without a cell and placed with SetColumn afterwards, so row
                // placement is left to the panel.
                this.tableLayoutPanelMiddle.Controls.Add(buttonSelectAll);
                this.tableLayoutPanelMiddle.Controls.Add(buttonDeselectAll);

                this.tableLayoutPanelMiddle.SetColumn(buttonSelectAll, 0);
                this.tableLayoutPanelMiddle.SetColumn(buttonDeselectAll, 1);


                this.tableLayoutPanelBottom.Controls.Add(checkBoxEigeneAnzeigen);
                this.tableLayoutPanelBottom.Controls.Add(checkBoxLieferbareAnzeigen);

                this.tableLayoutPanelBottom.SetColumn(checkBoxEigeneAnzeigen, 3);
                this.tableLayoutPanelBottom.SetColumn(checkBoxLieferbareAnzeigen, 4);
                this.tableLayoutPanelBottom.SetColumnSpan(checkBoxLieferbareAnzeigen, 2);
            }
        }

        /// <summary>
        /// Whether the own-products filter may be toggled is decided once, at construction.
        /// </summary>
        private void SetCanSelectUserCreated()
        {
            checkBoxEigeneAnzeigen.Enabled = this.iProductPresenter.CanSelectUserCreated;
        }

        /// <summary>
        /// Kapselung zum deselektieren der produkte (UI)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeselectAll_Click(object sender, EventArgs e)
        {
            // The button is disabled while the presenter removes the company's products from the
            // selection, with tree and grid redraws both suspended. It is re-enabled afterwards;
            // an exception from the presenter would leave it disabled.
            this.buttonDeselectAll.Enabled = false;            
            this.ultraTree1.BeginUpdate();
            this.ultraGrid1.BeginUpdate();

            iProductPresenter.RemoveCompanyFromCategory();
            
            this.ultraGrid1.EndUpdate();
            this.ultraTree1.EndUpdate();
            this.buttonDeselectAll.Enabled = true;            
        }

        /// <summary>
        /// Kapselung zum selektiren der produkte (UI)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            // Mirror of DeselectAll_Click, using AddCompanyToCategory for the same company-wide
            // selection.
            this.buttonSelectAll.Enabled = false;
            this.ultraTree1.BeginUpdate();
            this.ultraGrid1.BeginUpdate();

            iProductPresenter.AddCompanyToCategory();
            
            this.ultraGrid1.EndUpdate();
            this.ultraTree1.EndUpdate();
            this.buttonSelectAll.Enabled = true;
        }

        public void  ShowMessage(string message)
        {
            // Plain message box with no caption, shown on the presenter's request.
            MessageBox.Show(message);
        }

        private void checkBoxCEC_Click(object sender, EventArgs e)
        {
            // Passes the CEC checkbox state to the presenter under a tree update block, like the
            // other filter checkboxes.
            ultraTree1.BeginUpdate();
            this.iProductPresenter.OnlyCecCertifiedProducts = this.checkBoxCEC.Checked;
            ultraTree1.EndUpdate();
        }

        public void UpdateEditProductBtnStatus()
        {
            // Edit state, applied to both the context menu and the toolbar.
            bool status = this.iProductPresenter.CanEditProduct;

            toolStripMenuItemBearbeiten.Enabled = status;
            toolStripButtonEditProduct.Enabled = status;
        }

        /// <summary>
        /// Set only through the public setter; read by ultraTree1_AfterSelect and FillTreeView.
        /// </summary>
        private IDBProductViewModel treeViewItemViewModel{get;set;}
        public IDBProductViewModel TreeViewItemViewModel
        {
           set
            {
             treeViewItemViewModel = value;
            }
        }

       

        /// <summary>
        /// Adds one tree node for the view model under node, or as a root when node is null, and
        /// then recurses depth-first into its children. Each node gets a fresh Guid key, so equal
        /// captions never collide, and its Tag holds the view model read by SelectCompany and
        /// ultraTree1_AfterSelect. For example, root A with children B and C gives A at root level,
        /// then B and C beneath A, in the children's order.
        /// </summary>
        private  void FillNodeIterativ(UltraTreeNode node, ITreeViewItemViewModel treeViewItemViewModel)
        {
            UltraTreeNode n = new UltraTreeNode(Guid.NewGuid().ToString(), treeViewItemViewModel.Caption);
                
            n.Tag = treeViewItemViewModel;
            n.LeftImages.Add(treeViewItemViewModel.Picture);
            if (node == null)
            {
                this.ultraTree1.Nodes.Add(n);
            }
            else
            {
                node.Nodes.Add(n);
            }

            // Leaf view models end the recursion here.
            if (treeViewItemViewModel.Childs.Count == 0)
                return;

            foreach (ITreeViewItemViewModel treenItem in treeViewItemViewModel.Childs)
            {
                FillNodeIterativ(n, treenItem);
            }
        }

        /// <summary>
        /// Clears the tree and rebuilds it from the view model's top-level items inside one update
        /// block. The unbraced foreach body is the single FillNodeIterativ call; ExpandAll then
        /// runs once after all roots are added.
        /// </summary>
        public void FillTreeView()
        {
            this.ultraTree1.BeginUpdate();
            this.ultraTree1.Nodes.Clear();
            foreach (ITreeViewItemViewModel treenItem in treeViewItemViewModel.TreeViewViewModel)
                
            FillNodeIterativ(null, treenItem);
            
            this.ultraTree1.ExpandAll();
            this.ultraTree1.EndUpdate();
        }

        public bool CrcVisible
        {
            // Sets the CEC checkbox's checked state, not its visibility. Setting Checked from code
            // does not raise Click, so this does not call back into the presenter.
            set { this.checkBoxCEC.Checked =  value; }
        }

        public bool UserDefinedSelected
        {
            // Restores the own-products checkbox state without raising its Click handler.
            set { checkBoxEigeneAnzeigen.Checked = value; }
        }

        public bool WithNotAvailableSelected
        {
            // Restores the availability checkbox state without raising its Click handler.
            set { checkBoxLieferbareAnzeigen.Checked = value; }
        }


        #endregion

        /// <summary>
        /// Collects the keys of all unhidden band 0 columns in collection order, not in header
        /// position order, and hands them to the presenter to save. The dialog then closes through
        /// the button's DialogResult. Closing with a grid double click does not pass through here.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            //save visible columns to system_settings
            List<string> visibleColumns = new List<string>();
            foreach(UltraGridColumn column in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                if (!column.Hidden)
                {
                    visibleColumns.Add(column.Key);
                }
            }
            this.iProductPresenter.SaveVisibleColumns(visibleColumns);
        }

        #region Designer

        /// <summary>
        /// Releases the components container that owns the context menus, then the form itself.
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
        /// Builds the layout, applying texts, sizes and positions from the form's resources, and
        /// wires every event handler. The grid starts read-only with single-row selection; the
        /// Cancel and OK buttons close the dialog through their DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProduct));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddCompFavorites = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteCompFav = new System.Windows.Forms.ToolStripButton();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAddCompToFav = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRemCompFromFav = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLieferbareAnzeigen = new System.Windows.Forms.CheckBox();
            this.checkBoxEigeneAnzeigen = new System.Windows.Forms.CheckBox();
            this.checkBoxCEC = new System.Windows.Forms.CheckBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRemoveFromFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewProduct = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditProduct = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyProduct = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteProduct = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddProdFavorites = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteProdFavorites = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.button8 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonDeselectAll = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.contextMenu2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel3);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel6);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.toolStrip2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraTree1, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddCompFavorites,
            this.toolStripButtonDeleteCompFav});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonAddCompFavorites
            // 
            this.toolStripButtonAddCompFavorites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddCompFavorites.Image = Images.favoriten_hinzufuegen;
            resources.ApplyResources(this.toolStripButtonAddCompFavorites, "toolStripButtonAddCompFavorites");
            this.toolStripButtonAddCompFavorites.Name = "toolStripButtonAddCompFavorites";
            this.toolStripButtonAddCompFavorites.Click += new System.EventHandler(this.toolStripButtonAddCompFavorites_Click);
            // 
            // toolStripButtonDeleteCompFav
            // 
            this.toolStripButtonDeleteCompFav.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteCompFav.Image = Images.favoriten_loeschen;
            resources.ApplyResources(this.toolStripButtonDeleteCompFav, "toolStripButtonDeleteCompFav");
            this.toolStripButtonDeleteCompFav.Name = "toolStripButtonDeleteCompFav";
            this.toolStripButtonDeleteCompFav.Click += new System.EventHandler(this.toolStripButtonDeleteCompFav_Click);
            // 
            // ultraTree1
            // 
            this.ultraTree1.ContextMenuStrip = this.contextMenu2;
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            // 
            // contextMenu2
            // 
            this.contextMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddCompToFav,
            this.toolStripMenuItemRemCompFromFav});
            this.contextMenu2.Name = "contextMenu2";
            resources.ApplyResources(this.contextMenu2, "contextMenu2");
            // 
            // toolStripMenuItemAddCompToFav
            // 
            this.toolStripMenuItemAddCompToFav.Image = Images.favoriten_hinzufuegen;
            this.toolStripMenuItemAddCompToFav.Name = "toolStripMenuItemAddCompToFav";
            resources.ApplyResources(this.toolStripMenuItemAddCompToFav, "toolStripMenuItemAddCompToFav");
            this.toolStripMenuItemAddCompToFav.Click += new System.EventHandler(this.toolStripMenuItemAddCompToFav_Click);
            // 
            // toolStripMenuItemRemCompFromFav
            // 
            this.toolStripMenuItemRemCompFromFav.Image = Images.favoriten_loeschen;
            this.toolStripMenuItemRemCompFromFav.Name = "toolStripMenuItemRemCompFromFav";
            resources.ApplyResources(this.toolStripMenuItemRemCompFromFav, "toolStripMenuItemRemCompFromFav");
            this.toolStripMenuItemRemCompFromFav.Click += new System.EventHandler(this.toolStripMenuItemRemCompFromFav_Click);
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanelMiddle, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.ultraGrid1, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // tableLayoutPanelMiddle
            // 
            resources.ApplyResources(this.tableLayoutPanelMiddle, "tableLayoutPanelMiddle");
            this.tableLayoutPanelMiddle.Controls.Add(this.checkBoxLieferbareAnzeigen, 1, 0);
            this.tableLayoutPanelMiddle.Controls.Add(this.checkBoxEigeneAnzeigen, 0, 0);
            this.tableLayoutPanelMiddle.Controls.Add(this.checkBoxCEC, 2, 0);
            this.tableLayoutPanelMiddle.Name = "tableLayoutPanelMiddle";
            // 
            // checkBoxLieferbareAnzeigen
            // 
            resources.ApplyResources(this.checkBoxLieferbareAnzeigen, "checkBoxLieferbareAnzeigen");
            this.checkBoxLieferbareAnzeigen.Name = "checkBoxLieferbareAnzeigen";
            this.checkBoxLieferbareAnzeigen.UseVisualStyleBackColor = true;
            this.checkBoxLieferbareAnzeigen.Click += new System.EventHandler(this.checkBoxLieferbareAnzeigen_Click);
            // 
            // checkBoxEigeneAnzeigen
            // 
            resources.ApplyResources(this.checkBoxEigeneAnzeigen, "checkBoxEigeneAnzeigen");
            this.checkBoxEigeneAnzeigen.Name = "checkBoxEigeneAnzeigen";
            this.checkBoxEigeneAnzeigen.UseVisualStyleBackColor = true;
            this.checkBoxEigeneAnzeigen.Click += new System.EventHandler(this.checkBoxEigeneAnzeigen_Click);
            // 
            // checkBoxCEC
            // 
            resources.ApplyResources(this.checkBoxCEC, "checkBoxCEC");
            this.checkBoxCEC.Name = "checkBoxCEC";
            this.checkBoxCEC.UseVisualStyleBackColor = true;
            this.checkBoxCEC.Click += new System.EventHandler(this.checkBoxCEC_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleTemplateAddRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.LightGray;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNeu,
            this.toolStripMenuItemBearbeiten,
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemDelete,
            this.toolStripMenuItemAddFavorites,
            this.toolStripMenuItemRemoveFromFavorites});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItemNeu
            // 
            this.toolStripMenuItemNeu.Image = Images.neu;
            this.toolStripMenuItemNeu.Name = "toolStripMenuItemNeu";
            resources.ApplyResources(this.toolStripMenuItemNeu, "toolStripMenuItemNeu");
            this.toolStripMenuItemNeu.Click += new System.EventHandler(this.toolStripMenuItemNeu_Click);
            // 
            // toolStripMenuItemBearbeiten
            // 
            this.toolStripMenuItemBearbeiten.Image = Images.bearbeiten;
            this.toolStripMenuItemBearbeiten.Name = "toolStripMenuItemBearbeiten";
            resources.ApplyResources(this.toolStripMenuItemBearbeiten, "toolStripMenuItemBearbeiten");
            this.toolStripMenuItemBearbeiten.Click += new System.EventHandler(this.toolStripMenuItemBearbeiten_Click);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Image = Images.kopieren;
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            resources.ApplyResources(this.toolStripMenuItemCopy, "toolStripMenuItemCopy");
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Image = Images.loeschen;
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            resources.ApplyResources(this.toolStripMenuItemDelete, "toolStripMenuItemDelete");
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // toolStripMenuItemAddFavorites
            // 
            this.toolStripMenuItemAddFavorites.Image = Images.favoriten_hinzufuegen;
            this.toolStripMenuItemAddFavorites.Name = "toolStripMenuItemAddFavorites";
            resources.ApplyResources(this.toolStripMenuItemAddFavorites, "toolStripMenuItemAddFavorites");
            this.toolStripMenuItemAddFavorites.Click += new System.EventHandler(this.toolStripMenuItemAddFavorites_Click);
            // 
            // toolStripMenuItemRemoveFromFavorites
            // 
            this.toolStripMenuItemRemoveFromFavorites.Image = Images.favoriten_loeschen;
            this.toolStripMenuItemRemoveFromFavorites.Name = "toolStripMenuItemRemoveFromFavorites";
            resources.ApplyResources(this.toolStripMenuItemRemoveFromFavorites, "toolStripMenuItemRemoveFromFavorites");
            this.toolStripMenuItemRemoveFromFavorites.Click += new System.EventHandler(this.toolStripMenuItemRemoveFromFavorites_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewProduct,
            this.toolStripButtonEditProduct,
            this.toolStripButtonCopyProduct,
            this.toolStripButtonDeleteProduct,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButtonAddProdFavorites,
            this.toolStripButtonDeleteProdFavorites,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.toolStripLabel2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonNewProduct
            // 
            this.toolStripButtonNewProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewProduct.Image = Images.neu;
            resources.ApplyResources(this.toolStripButtonNewProduct, "toolStripButtonNewProduct");
            this.toolStripButtonNewProduct.Name = "toolStripButtonNewProduct";
            this.toolStripButtonNewProduct.Tag = "toolStripButtonNewProduct";
            this.toolStripButtonNewProduct.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // toolStripButtonEditProduct
            // 
            this.toolStripButtonEditProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEditProduct.Image = Images.bearbeiten;
            resources.ApplyResources(this.toolStripButtonEditProduct, "toolStripButtonEditProduct");
            this.toolStripButtonEditProduct.Name = "toolStripButtonEditProduct";
            this.toolStripButtonEditProduct.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // toolStripButtonCopyProduct
            // 
            this.toolStripButtonCopyProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyProduct.Image = Images.kopieren;
            resources.ApplyResources(this.toolStripButtonCopyProduct, "toolStripButtonCopyProduct");
            this.toolStripButtonCopyProduct.Name = "toolStripButtonCopyProduct";
            this.toolStripButtonCopyProduct.Click += new System.EventHandler(this.toolStripButtonCopyProduct_Click);
            // 
            // toolStripButtonDeleteProduct
            // 
            this.toolStripButtonDeleteProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteProduct.Image = Images.loeschen;
            resources.ApplyResources(this.toolStripButtonDeleteProduct, "toolStripButtonDeleteProduct");
            this.toolStripButtonDeleteProduct.Name = "toolStripButtonDeleteProduct";
            this.toolStripButtonDeleteProduct.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = Images.spalten_auswaehlen;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonAddProdFavorites
            // 
            this.toolStripButtonAddProdFavorites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddProdFavorites.Image = Images.favoriten_hinzufuegen;
            resources.ApplyResources(this.toolStripButtonAddProdFavorites, "toolStripButtonAddProdFavorites");
            this.toolStripButtonAddProdFavorites.Name = "toolStripButtonAddProdFavorites";
            this.toolStripButtonAddProdFavorites.Click += new System.EventHandler(this.toolStripButtonProdFavorites_Click);
            // 
            // toolStripButtonDeleteProdFavorites
            // 
            this.toolStripButtonDeleteProdFavorites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteProdFavorites.Image = Images.favoriten_loeschen;
            resources.ApplyResources(this.toolStripButtonDeleteProdFavorites, "toolStripButtonDeleteProdFavorites");
            this.toolStripButtonDeleteProdFavorites.Name = "toolStripButtonDeleteProdFavorites";
            this.toolStripButtonDeleteProdFavorites.Click += new System.EventHandler(this.toolStripButtonDeleteProdFavorites_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Leave += new System.EventHandler(this.toolStripTextBox1_Leave);
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.tableLayoutPanelBottom);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            // 
            // tableLayoutPanelBottom
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.button8, 6, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.button4, 8, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.buttonOk, 7, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.buttonDeselectAll, 4, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.buttonSelectAll, 3, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Image = Images.help;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonDeselectAll
            // 
            resources.ApplyResources(this.buttonDeselectAll, "buttonDeselectAll");
            this.buttonDeselectAll.Image = Images.auswahl_loeschen;
            this.buttonDeselectAll.Name = "buttonDeselectAll";
            this.buttonDeselectAll.UseVisualStyleBackColor = true;
            this.buttonDeselectAll.Click += new System.EventHandler(this.DeselectAll_Click);
            // 
            // buttonSelectAll
            // 
            resources.ApplyResources(this.buttonSelectAll, "buttonSelectAll");
            this.buttonSelectAll.Image = Images.auswahl_hinzufuegen;
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // FormProduct
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormProduct";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormProduct_HelpRequested);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.contextMenu2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanelMiddle.ResumeLayout(false);
            this.tableLayoutPanelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
