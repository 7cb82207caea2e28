/*
 * Shows a grid of components, one row per entry of a shared model's component list, next to six
 * editors bound to values of that model. The constructor gets the model and a presenter and takes
 * the grid's table from the presenter. It then has the presenter fill the component list, copies
 * that list into the table row by row, and only after that binds the editors. Cost and lifetime
 * cells can be edited, and each edit is written back to the matching components and price entries.
 * Changing the period editor writes the new period to the model and asks the presenter to refresh
 * every row.
 */
using QuareTix.TelriLor;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Deklarationen;
using QuareTix.PVSOL;
using QuareTix.Source.Deklarationen;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// A view control that implements IEconomyOffGridView. The presenter it creates is given this
    /// instance as its view.
    /// </summary>
    public class ucEconomyOffGrid : QuareTix.WorkflowManager.ucBase, IEconomyOffGridView
    {
        #region MemberVariables
        /// <summary>
        /// Data are table that is shown as Grid
        /// </summary>
        DataTable DataGridEconomy;

        /// <summary>
        /// Database that contains additional dates for the Grid
        /// </summary>
        EconomyOffGridModel Data;
        private IGuiConfigurator GuiConfigurator;

        private IEconomyOffGridPresenter _presenter;
        /// <summary>
        /// Private property that wraps _presenter. All presenter calls in this class go through it.
        /// </summary>
        private IEconomyOffGridPresenter IEconomyOffGridPresenter
        {
          get { return this._presenter; }
          set { this._presenter = value; }
        }
                

        #endregion

        #region Constructors
        public ucEconomyOffGrid(string anIdentifier, IUpdateStatus obsStatus) : base(anIdentifier, obsStatus)
        {
            GuiConfigurator = GUIConfigClass.Instance.GuiConfigInterface;            
            InitializeComponent();
            Data = ModelClass.Instance.EconomyOffGridModel;
            // The presenter is created before SetGridFormat and Buidcomponentenliste are called on
            // it, because both calls below go through it.
            IEconomyOffGridPresenter = new EconomyOffGridPresenter(this);          
            DataGridEconomy = IEconomyOffGridPresenter.SetGridFormat(); //create new layout for the datagridview
            GuiConfigurator.ConfigureControls(this);       

            leLiter.Text = "l";

            //Create Components
            buildDataGrid();

           
            
            //Initialize Values
            
            UpdateDataGrid();           

            // Bind Controls: after the grid has its rows, which the editors' ValueChanged handlers
            // recompute as soon as a binding sets their values.
            ucEconomyOffGrid_Load();

        }

        #endregion

        #region Eventhandling
        /// <summary>
        /// For the buildup of the Grid with the dates from the costump
        /// </summary>
        private void buildDataGrid()
        {
            // Configure Ultra DataGrid
            Configure_ultraDataGrid(DataGridEconomy);

            //Fullfill List with Components
            IEconomyOffGridPresenter.Buidcomponentenliste();
        }

        /// <summary>
        /// Set Values in The Grid from ComponentList
        /// </summary>
        private void UpdateDataGrid()
        {
            // Rows are appended without clearing the table, so each call adds one more row per
            // component. Row k of the table comes from KomponentenListe[k], which is the index
            // that the handlers later pass to update_Row.
            foreach (Komponent anKomponent in Data.KomponentenListe)
            {
                DataRow aNewRow = DataGridEconomy.NewRow();

                aNewRow[0] = anKomponent.Komponente;
                aNewRow[1] = anKomponent.Typ;
                aNewRow[2] = anKomponent.InstalledElements;
                aNewRow[3] = anKomponent.Kosten;
                aNewRow[4] = anKomponent.Installationskosten;
                aNewRow[5] = anKomponent.Lebensdauer;
                aNewRow[6] = anKomponent.Anzahl;
                aNewRow[7] = anKomponent.KostenLebensdauer;

                DataGridEconomy.Rows.Add(aNewRow);
            }
        }
        
        /// <summary>
        /// Bind Properties to Controls
        /// </summary>
        private void ucEconomyOffGrid_Load()
        {
            //arbeit
            uNEArbeit.DataBindings.Add("Double", this.Data.Arbeitskosten, "Value");
            // Each editor's Double property is bound to the Value property of a model object, so
            // edits flow into the model without extra handlers.
            uNEBetrachtung.DataBindings.Add("Double", this.Data.Betrachtungszeitraum, "Value");
            uNEDiesel.DataBindings.Add("Double", this.Data.Brennstoffkosten, "Value");
            uNEKapital.DataBindings.Add("Double", this.Data.Kapitalzins, "Value");
            uNEKabel.DataBindings.Add("Double", this.Data.Kabelkosten, "Value");
            uNESonstigeKosten.DataBindings.Add("Double", this.Data.SonstigeKosten, "Value");
          


        }

        /// <summary>
        /// BuildUP Grid with Data
        /// </summary>
        /// <param name="dataGrid"></param>
        private void Configure_ultraDataGrid(DataTable dataGrid)
        {
            // Binding the table makes the grid build its columns and raise InitializeLayout, which
            // applies widths, masks and edit rights.
            ultraGrid1.DataSource = dataGrid;
        }

        #region Grid Functions
        /// <summary>
        /// Event is called whenever the user updates the values in the DataGrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ultraGrid1_Cellchanged(object sender, CellEventArgs e)
        {
            //get Right row in list
            int j = getPosofselText(ultraGrid1.Rows[e.Cell.Row.Index].Cells[1].Text);

            // Only column 3 (cost) and column 5 (lifetime) are editable in the layout handler, so
            // changes to any other column are ignored here.
            if (e.Cell.Column.Index == 3 || e.Cell.Column.Index == 5)
            {
                try
                {
                    // The loop runs over the grid's row count but indexes KomponentenListe. This
                    // relies on the table having exactly one row per component, as UpdateDataGrid
                    // builds it. Every component whose Typ equals the edited row's text gets the
                    // new value.
                    for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                    {
                        if (Data.KomponentenListe[i].Typ == ultraGrid1.Rows[e.Cell.Row.Index].Cells[1].Text)
                        {
                            if (e.Cell.Column.Index == 3)
                            {
                                Data.KomponentenListe[i].Kosten = Convert.ToDouble(ultraGrid1.Rows[e.Cell.Row.Index].Cells[e.Cell.Column.Index].Text);
                                Data.PreiseAnzahl[j].Kosten = Data.KomponentenListe[i].Kosten;
                            }
                            else
                            {
                                Data.KomponentenListe[i].Lebensdauer = Convert.ToDouble(ultraGrid1.Rows[e.Cell.Row.Index].Cells[e.Cell.Column.Index].Text);
                                Data.PreiseAnzahl[j].Lebensdauer = Data.KomponentenListe[i].Lebensdauer;
                            }
                            // Passes the table and the list index, so the row that is refreshed is
                            // the one built from component i.
                            IEconomyOffGridPresenter.update_Row(DataGridEconomy, i);

                        }
                    }
                }
                catch (Exception anException)
                {
                    //In case a number is entered that is not a double it changes back to the set value
                    for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                    {
                        if (Data.KomponentenListe[i].Typ == ultraGrid1.Rows[e.Cell.Row.Index].Cells[1].Text)
                        {
                            if (e.Cell.Column.Index == 3)
                            {
                                // The model still holds the old number at this point, so writing
                                // it back into the cell undoes the rejected input.
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells[e.Cell.Column.Index].Value = Data.KomponentenListe[i].Kosten;
                            }
                            else
                            {
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells[e.Cell.Column.Index].Value = Data.KomponentenListe[i].Lebensdauer;
                            }
                            IEconomyOffGridPresenter.update_Row(DataGridEconomy, i);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Linear search for the price entry whose Id equals the given text. It returns 0 when
        /// nothing matches, which includes an empty list, and 0 is also the result when the first
        /// entry matches.
        /// </summary>
        private int getPosofselText(string Name)
        {
            for(int i = 0; i < Data.PreiseAnzahl.Count;i++)
            {
                if (Data.PreiseAnzahl[i].Id == Name){
                    return i;
                }
            }
            return 0;
        }

        #endregion

        #region Eventhandling

        /// <summary>
        /// Function to update the project dates as well as dates in the totalmodel which are shown by the datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uNEBetrachtung_ValueChanged(object sender, EventArgs e)
        {
            // The model is updated before the rows are refreshed, so update_Row works with the new
            // period.
            Data.Betrachtungszeitraum.Value = VesExtensionMethods.ToInt(uNEBetrachtung.Value);

            // Every row is refreshed, not just one, because the period applies to all components.
            for (int i = 0; i < Data.KomponentenListe.Count; i++)
            {
                IEconomyOffGridPresenter.update_Row(DataGridEconomy, i);
            }
        }


        #endregion

        #endregion

        #region Variables Set Attributes
        /// <summary>
        /// Runs when the grid builds its layout. It expects at least eight columns once any columns
        /// exist. While there are no columns, every pass of the loop is skipped.
        /// </summary>
        private void ultraGrid1_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {
            for (int i = 0; i < 8; i++)
            {
                if (ultraGrid1.DisplayLayout.Bands[0].Columns.Count == 0)
                {
                    continue;
                }
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Width = 88;

                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = false;
                //Colour of the Cells that are colored.
                ultraGrid1.DisplayLayout.Override.RowSelectorAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                // The settings here are the same on each pass of the loop, so the result matches
                // setting them once.
                ultraGrid1.DisplayLayout.Override.SelectedCellAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                ultraGrid1.DisplayLayout.Override.RowAlternateAppearance.BackColor = Properties.Settings.Default.VeryLightBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Layout.Override.RowSelectorAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Layout.Override.SelectedCellAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Layout.Override.SelectedRowAppearance.BackColor = Properties.Settings.Default.SelectionBlue;

                //Editable columns are set in this section
                if (i == 3)
                {
                    // Column 3 (cost) can be edited, with its text selected on click. The currency
                    // range and mask for it are set further down.
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellClickAction = CellClickAction.EditAndSelectText;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellAppearance.BackColor = Properties.Settings.Default.LightBlue;
                }
                else if (i == 5)
                {
                    // Column 5 (lifetime) accepts 0 to 100 through a three-position mask. It is
                    // left out of the currency block below, so it gets no € format.
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MinValue = 0;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MaxValue = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MaskInput = "###";
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].PromptChar = ' ';
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellClickAction = CellClickAction.EditAndSelectText;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellAppearance.BackColor = Properties.Settings.Default.LightBlue;
                }
                else
                {
                    // Every column other than 3 and 5 is read-only.
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }


                if (i == 3 || i == 4 || i == 7)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MinValue = 0;
                    // Columns 3, 4 and 7 hold amounts from 0 up to 999999999999.99. For example,
                    // 1234.5 is shown as 1,234.50 €, with separators taken from the current
                    // culture.
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MaxValue = 999999999999.99;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MaskInput = "############";
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].PromptChar = ' ';
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].Format = "#,##0.00" + " €";

                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;


                }

                // Columns 0 and 1 keep the default alignment; columns 2 and above are centred.
                if (i >= 2)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlignAsString = "Center";
                }

            }
        }


        #endregion

        /// <summary>
        /// Releases the designer container's components when called with disposing set to true,
        /// then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEconomyOffGrid));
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lKabel = new System.Windows.Forms.Label();
            this.lDiesel = new System.Windows.Forms.Label();
            this.leLiter = new System.Windows.Forms.Label();
            this.lArbeit = new System.Windows.Forms.Label();
            this.lSonstigeKosten = new System.Windows.Forms.Label();
            this.uNEArbeit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.uNESonstigeKosten = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.uNEKabel = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.uNEDiesel = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.leProzent = new System.Windows.Forms.Label();
            this.uNEKapital = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lBetrachung = new System.Windows.Forms.Label();
            this.lKapital = new System.Windows.Forms.Label();
            this.uNEBetrachtung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.leJahre = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEArbeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNESonstigeKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEKabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEDiesel)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEKapital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEBetrachtung)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AllowDrop = true;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);

            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 4);
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.ultraGrid1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ultraGrid1
            // 
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.tableLayoutPanel2.SetColumnSpan(this.ultraGrid1, 6);

            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleTemplateAddRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.LightGray;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "";
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Name = "ultraGrid1";
            this.tableLayoutPanel2.SetRowSpan(this.ultraGrid1, 3);
            this.ultraGrid1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_Cellchanged);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout_1);
            // 
            // panel1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 6);
            this.panel1.Controls.Add(this.tableLayoutPanel3);

            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.tableLayoutPanel2.SetRowSpan(this.panel1, 2);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.lKabel, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lDiesel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.leLiter, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lArbeit, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lSonstigeKosten, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.uNEArbeit, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.uNESonstigeKosten, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.uNEKabel, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.uNEDiesel, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lKabel
            // 
            resources.ApplyResources(this.lKabel, "lKabel");
            this.lKabel.Name = "lKabel";
            // 
            // lDiesel
            // 
            resources.ApplyResources(this.lDiesel, "lDiesel");
            this.lDiesel.Name = "lDiesel";
            // 
            // leLiter
            // 
            resources.ApplyResources(this.leLiter, "leLiter");
            this.leLiter.Name = "leLiter";
            // 
            // lArbeit
            // 
            resources.ApplyResources(this.lArbeit, "lArbeit");
            this.lArbeit.Name = "lArbeit";
            // 
            // lSonstigeKosten
            // 
            resources.ApplyResources(this.lSonstigeKosten, "lSonstigeKosten");
            this.lSonstigeKosten.Name = "lSonstigeKosten";
            // 
            // uNEArbeit
            // 
            resources.ApplyResources(this.uNEArbeit, "uNEArbeit");
            this.uNEArbeit.Name = "uNEArbeit";
            // 
            // uNESonstigeKosten
            // 
            resources.ApplyResources(this.uNESonstigeKosten, "uNESonstigeKosten");
            this.uNESonstigeKosten.Name = "uNESonstigeKosten";
            // 
            // uNEKabel
            // 
            resources.ApplyResources(this.uNEKabel, "uNEKabel");
            this.uNEKabel.Name = "uNEKabel";
            // 
            // uNEDiesel
            // 
            resources.ApplyResources(this.uNEDiesel, "uNEDiesel");
            this.uNEDiesel.Name = "uNEDiesel";
            // 
            // panel2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 6);
            this.panel2.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.leProzent, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.uNEKapital, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.lBetrachung, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lKapital, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.uNEBetrachtung, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.leJahre, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // leProzent
            // 
            resources.ApplyResources(this.leProzent, "leProzent");
            this.leProzent.Name = "leProzent";
            // 
            // uNEKapital
            // 
            resources.ApplyResources(this.uNEKapital, "uNEKapital");
            this.uNEKapital.MaskInput = "nn.nn";
            this.uNEKapital.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uNEKapital.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uNEKapital.Name = "uNEKapital";
            this.uNEKapital.PromptChar = ' ';
            // 
            // lBetrachung
            // 
            resources.ApplyResources(this.lBetrachung, "lBetrachung");
            this.lBetrachung.Name = "lBetrachung";
            // 
            // lKapital
            // 
            resources.ApplyResources(this.lKapital, "lKapital");
            this.lKapital.Name = "lKapital";
            // 
            // uNEBetrachtung
            // 
            resources.ApplyResources(this.uNEBetrachtung, "uNEBetrachtung");
            this.uNEBetrachtung.MaxValue = ((object)(100));
            this.uNEBetrachtung.MinValue = ((object)(0));
            this.uNEBetrachtung.Name = "uNEBetrachtung";
            this.uNEBetrachtung.PromptChar = ' ';
            this.uNEBetrachtung.ValueChanged += new System.EventHandler(this.uNEBetrachtung_ValueChanged);
            // 
            // leJahre
            // 
            resources.ApplyResources(this.leJahre, "leJahre");
            this.leJahre.Name = "leJahre";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Alarm.png");
            // 
            // ucEconomyOffGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucEconomyOffGrid";
            this.Tag = "Economy";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEArbeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNESonstigeKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEKabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEDiesel)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEKapital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEBetrachtung)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lBetrachung;
        private System.Windows.Forms.Label lDiesel;
        private System.Windows.Forms.Label lArbeit;
        /// <summary>
        /// Range 0 to 100. Its ValueChanged handler writes the value to Betrachtungszeitraum and
        /// refreshes all grid rows.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEBetrachtung;
        private System.Windows.Forms.Label leJahre;
        private System.Windows.Forms.Label leLiter;
        private System.Windows.Forms.Label lKabel;
        /// <summary>
        /// Limited to 0 to 100 with the mask nn.nn, and bound to Kapitalzins.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uNEKapital;
        private System.Windows.Forms.Label lKapital;
        private System.Windows.Forms.Label leProzent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lSonstigeKosten;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uNEArbeit;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uNESonstigeKosten;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uNEKabel;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uNEDiesel;
        /// <summary>
        /// Bound to DataGridEconomy. AfterCellUpdate and InitializeLayout are wired to this class's
        /// handlers.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        #endregion
    }
}
