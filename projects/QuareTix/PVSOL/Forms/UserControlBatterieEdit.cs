using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;

namespace QuareTix.PVSOL.Forms
{
    /// <summary>
    /// Edit control of a battery: its five pages (base data, type, electrical data, capacity
    /// curve, mechanical data) in the order of DBBatterieEditPresenter's tree, bound to a
    /// DBBatterieViewModel.
    /// </summary>
    public class UserControlBatterieEdit : UserControl, IDBEditView
    {
        private readonly TabControl tabControlBatterie;
        private readonly DataGridView dataGridViewKapazitaet;

        /// <summary>
        /// The five pages are added in a fixed order. AddAllgemeineDatenUC and Initialize address
        /// them by index 0 to 4, so inserting or reordering a page breaks those indexes.
        /// </summary>
        public UserControlBatterieEdit()
        {
            tabControlBatterie = new TabControl { Dock = DockStyle.Fill };
            tabControlBatterie.TabPages.Add(QuareTix.Properties.Resources.RS_Basisdaten);
            tabControlBatterie.TabPages.Add(QuareTix.Properties.Resources.RS_Typ);
            tabControlBatterie.TabPages.Add(QuareTix.Properties.Resources.RS_ElektrischeDaten);
            tabControlBatterie.TabPages.Add(QuareTix.Properties.Resources.RS_Kapazitaetskennlinie);
            tabControlBatterie.TabPages.Add(QuareTix.Properties.Resources.RS_MechanischeGroessen);

            // Rows come only from the view model's curve, so the user can neither add nor delete
            // them.
            dataGridViewKapazitaet = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            dataGridViewKapazitaet.CellEndEdit += dataGridViewKapazitaet_CellEndEdit;
            tabControlBatterie.TabPages[3].Controls.Add(dataGridViewKapazitaet);

            Controls.Add(tabControlBatterie);
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        /// <summary>
        /// This is null unless DataViewModel holds a DBBatterieViewModel. DataViewModel has to be
        /// set before Initialize, which dereferences it throughout.
        /// </summary>
        private DBBatterieViewModel dbBatterieViewModel
        {
            get { return DataViewModel as DBBatterieViewModel; }
        }

        public object DataViewModel { get; set; }

        /// <summary>
        /// The page shown; the view model's ActivePage is bound to it.
        /// </summary>
        public int ActivePage
        {
            get { return tabControlBatterie.SelectedIndex; }
            set { tabControlBatterie.SelectedIndex = value; }
        }

        internal void AddAllgemeineDatenUC(UserControlDBGrundDaten uc)
        {
            uc.Dock = DockStyle.Fill;
            tabControlBatterie.TabPages[0].Controls.Add(uc);
        }

        public void Initialize()
        {
            // Adding a second binding for the same property throws, so Initialize runs only once
            // per control.
            DataBindings.Add(new Binding("ActivePage", dbBatterieViewModel, "ActivePage"));

            // All pages share the view model's NumericEditViewModels. The strings passed to
            // AddNumericField are property names, so renaming a property there needs the string
            // here changed as well.
            var pageTyp = new ProductEditPage(dbBatterieViewModel, dbBatterieViewModel.NumericEditViewModels);
            pageTyp.AddChoiceField(QuareTix.Properties.Resources.RS_Batterietyp, dbBatterieViewModel.AvailableTypes, "SelBatterieTypeID");
            pageTyp.AddChoiceField(QuareTix.Properties.Resources.RS_Anwendung, dbBatterieViewModel.AvailableApplications, "SelApplicationID");
            pageTyp.AddChoiceField(QuareTix.Properties.Resources.RS_Norm, dbBatterieViewModel.AvailableNorms, "SelNormID");
            pageTyp.AddChoiceField(QuareTix.Properties.Resources.RS_Typ, dbBatterieViewModel.AvailableConstructions, "SelConstructionID");
            pageTyp.AddChoiceField(QuareTix.Properties.Resources.RS_Typ, dbBatterieViewModel.AvailableFenceConstruction, "SelFenceConstructionID");
            tabControlBatterie.TabPages[1].Controls.Add(pageTyp);

            var pageElektrisch = new ProductEditPage(dbBatterieViewModel, dbBatterieViewModel.NumericEditViewModels);
            pageElektrisch.AddNumericField("RatedCapacity");
            pageElektrisch.AddNumericField("RatedVoltage");
            pageElektrisch.AddNumericField("ChargeEfficiency");
            pageElektrisch.AddNumericField("DischargeEfficiency");
            pageElektrisch.AddNumericField("Selfdischarge");
            pageElektrisch.AddNumericField("InternalResistance");
            pageElektrisch.AddNumericField("LifeCycles");
            pageElektrisch.AddNumericField("NumberOfCellsSerie");
            pageElektrisch.AddNumericField("NumberOfCellsParallel");
            tabControlBatterie.TabPages[2].Controls.Add(pageElektrisch);

            // The grid generates its columns from the item properties when the DataSource is set.
            // Columns[0] and Columns[1] exist only after this line, in the order of those
            // properties.
            dataGridViewKapazitaet.DataSource = new BindingSource(dbBatterieViewModel.CapactiyCurrent, null);
            // The first column holds the fixed discharge times; only the capacities are edited.
            dataGridViewKapazitaet.Columns[0].ReadOnly = true;
            dataGridViewKapazitaet.Columns[0].HeaderText = QuareTix.Properties.Resources.RS_Strom;
            dataGridViewKapazitaet.Columns[1].HeaderText = QuareTix.Properties.Resources.RS_Kapazitaet;

            var pageMechanisch = new ProductEditPage(dbBatterieViewModel, dbBatterieViewModel.NumericEditViewModels);
            pageMechanisch.AddNumericField("Length");
            pageMechanisch.AddNumericField("Width");
            pageMechanisch.AddNumericField("Height");
            pageMechanisch.AddNumericField("Weight");
            pageMechanisch.AddNumericField("HeatCapacity");
            tabControlBatterie.TabPages[4].Controls.Add(pageMechanisch);

            // Labels stay enabled so the captions remain readable.
            foreach (Control control in GUIConfigClass.GetAllControls(this))
            {
                if (!(control is Label))
                {
                    control.Enabled = !dbBatterieViewModel.ReadOnly;
                }
            }
        }

        /// <summary>
        /// Fires once per edited cell and recomputes the curve's spline from the current table each
        /// time.
        /// </summary>
        private void dataGridViewKapazitaet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dbBatterieViewModel.ReCalculateCapactiyCurrentSpline.Execute(null);
        }
    }
}
