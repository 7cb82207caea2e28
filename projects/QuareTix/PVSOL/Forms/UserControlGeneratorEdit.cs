using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;

namespace QuareTix.PVSOL.Forms
{
    /// <summary>
    /// Edit control of a generator: its three pages (base data, output values, input values) in
    /// the order of DBGeneratorEditPresenter's tree, bound to a DBGeneratorViewModel.
    /// </summary>
    public class UserControlGeneratorEdit : UserControl, IDBEditView
    {
        private readonly TabControl tabControlGenerator;
        private readonly DataGridView dataGridViewVerbrauch;

        public UserControlGeneratorEdit()
        {
            tabControlGenerator = new TabControl { Dock = DockStyle.Fill };
            tabControlGenerator.TabPages.Add(QuareTix.Properties.Resources.RS_Basisdaten);
            tabControlGenerator.TabPages.Add(QuareTix.Properties.Resources.DBBatterieInvPresenter_Intialize_Ausgangsgrößen);
            tabControlGenerator.TabPages.Add(QuareTix.Properties.Resources.DBBatterieInvPresenter_Intialize_Eingangsgrößen);

            // Unlike the battery grid, this one keeps the default settings, so rows can be added
            // and deleted. Each change reaches the spline only through CellEndEdit.
            dataGridViewVerbrauch = new DataGridView { Dock = DockStyle.Fill };
            // The grid is created here but placed on its page only in Initialize.
            dataGridViewVerbrauch.CellEndEdit += dataGridViewVerbrauch_CellEndEdit;

            Controls.Add(tabControlGenerator);
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        /// <summary>
        /// This is null unless DataViewModel holds a DBGeneratorViewModel, so DataViewModel has to
        /// be set before Initialize.
        /// </summary>
        private DBGeneratorViewModel dbGeneratorViewModel
        {
            get { return DataViewModel as DBGeneratorViewModel; }
        }

        public object DataViewModel { get; set; }

        /// <summary>
        /// The page shown; the view model's ActivePage is bound to it.
        /// </summary>
        public int ActivePage
        {
            get { return tabControlGenerator.SelectedIndex; }
            set { tabControlGenerator.SelectedIndex = value; }
        }

        internal void AddAllgemeineDatenUC(UserControlDBGrundDaten uc)
        {
            uc.Dock = DockStyle.Fill;
            tabControlGenerator.TabPages[0].Controls.Add(uc);
        }

        public void Initialize()
        {
            // Adding a second binding for ActivePage throws, so Initialize runs only once.
            DataBindings.Add(new Binding("ActivePage", dbGeneratorViewModel, "ActivePage"));

            var pageAusgang = new ProductEditPage(dbGeneratorViewModel, dbGeneratorViewModel.NumericEditViewModels);
            pageAusgang.AddNumericField("AC_RatedPower");
            pageAusgang.AddNumericField("AC_MaxPower");
            pageAusgang.AddNumericField("AC_RatedVoltage");
            pageAusgang.AddNumericField("AC_RatedCurrent");
            pageAusgang.AddChoiceField(QuareTix.Properties.Resources.RS_AnzahlPhasen, dbGeneratorViewModel.AvailablePhases, "NumberOfPhases");
            tabControlGenerator.TabPages[1].Controls.Add(pageAusgang);

            var pageEingang = new ProductEditPage(dbGeneratorViewModel, dbGeneratorViewModel.NumericEditViewModels);
            pageEingang.AddChoiceField(QuareTix.Properties.Resources.RS_Brennstoff, dbGeneratorViewModel.AvailableFuels, "SelectedFuelID");
            var panelEingang = new Panel { Dock = DockStyle.Fill };
            // Dock layout works from the last-added control to the first. The page is therefore
            // placed before the filling grid takes the remaining space; swapping the two Adds
            // changes the layout.
            panelEingang.Controls.Add(dataGridViewVerbrauch);
            panelEingang.Controls.Add(pageEingang);
            tabControlGenerator.TabPages[2].Controls.Add(panelEingang);

            // The points of the fuel consumption curve: load in percent and fuel amount.
            dataGridViewVerbrauch.DataSource = new BindingSource(dbGeneratorViewModel.GeneratorFuelConsumptionValues, null);
            // The columns exist only once the DataSource is set. Only column 1 gets a caption
            // here; column 0 keeps the header generated from its property name.
            dataGridViewVerbrauch.Columns[1].HeaderText = QuareTix.Properties.Resources.RS_Brennstoffverbrauch;

            // Labels stay enabled so the captions remain readable.
            foreach (Control control in GUIConfigClass.GetAllControls(this))
            {
                if (!(control is Label))
                {
                    control.Enabled = !dbGeneratorViewModel.ReadOnly;
                }
            }
        }

        /// <summary>
        /// Fires once per edited cell and recomputes the consumption spline from the whole current
        /// table.
        /// </summary>
        private void dataGridViewVerbrauch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dbGeneratorViewModel.RecalculateGeneratorFuelConsumptionsSpline.Execute(null);
        }
    }
}
