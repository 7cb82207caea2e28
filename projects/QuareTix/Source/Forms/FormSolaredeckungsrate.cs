/*
 * Lets the user set a coverage ratio plus either a design period or an own-consumption value, then
 * asks the presenter for a module count. The constructor stores the view, presenter and
 * GeneratorModel, shows one of the two input panels depending on a database constraint, and
 * LoadOnce fills the editors with the model's limits, units and values. On OK the entries are
 * written back into Data and VerbrauchData before the presenter is called; an error keeps the
 * dialog open with a message, otherwise the module count is stored and the view refreshed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
//INFRAGISTICS v10.2
using Infragistics.Win;
using System.Runtime.CompilerServices;

namespace QuareTix.Source.Forms
{
    public partial class FormSolaredeckungsrate : Form
    {
        private IPvFieldPresenter IPvFieldPresenter;
        private IPvFieldView IPvFieldView;
        private GeneratorModel Data;
        /// <summary>
        /// Taken from ModelClass.Instance.VerbrauchData in the constructor; uBOK_Click writes the
        /// chosen period index back through it.
        /// </summary>
        private VerbrauchModel Auslegungszeitraum;
        /// <summary>
        /// Module count returned by the presenter in uBOK_Click and read by RefreshAndClose.
        /// </summary>
        private int Anzahl;

        #region Public METHODS

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSolaredeckungsrate(IPvFieldView view, IPvFieldPresenter presenter, GeneratorModel Data)
        {
            InitializeComponent();
            Common.GUIConfigClass.Instance.ConfigureControls(this);
            this.tableLayoutPanel3.BackColor = Common.GUIConfigClass.Instance.BackColor;

            Auslegungszeitraum = PVexpress.Deklarationen.ModelClass.Instance.VerbrauchData;
            IPvFieldPresenter = presenter;
            IPvFieldView = view;
            this.Data = Data;
            bool own_consumation = DB.PV.PVDBViewLoader.GetConstraintManager().OwnConsumption();
            // Without own consumption only the period combo box is visible, otherwise only the
            // consumption editor; both are still loaded and read on OK.
            if (own_consumation == false)
            {
                panelZeitraum.Visible = true;
                panelVerbrauch.Visible = false;
            }
            else
            {
                panelZeitraum.Visible = false;
                panelVerbrauch.Visible = true;
            }
            LoadOnce();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadOnce()
        {
            // Replaces the designer limits (0–100 and 0–100000) with the model's own, converted
            // using the invariant culture.
            uNEDeckungsrate.MinValue =
                System.Convert.ToDecimal(Data.Modulfeld.CoverageRatio.Min, System.Globalization.CultureInfo.InvariantCulture);
            uNEDeckungsrate.MaxValue =
                System.Convert.ToDecimal(Data.Modulfeld.CoverageRatio.Max, System.Globalization.CultureInfo.InvariantCulture);

            uNEVerbrauch.MinValue =
                System.Convert.ToDecimal(Data.Modulfeld.OwnConsumtion.Min, System.Globalization.CultureInfo.InvariantCulture);
            uNEVerbrauch.MaxValue =
                System.Convert.ToDecimal(Data.Modulfeld.OwnConsumtion.Max, System.Globalization.CultureInfo.InvariantCulture);

            lProzent.Text = Data.Modulfeld.CoverageRatio.Unit;
            lkWh.Text = Data.Modulfeld.OwnConsumtion.Unit;
            uNEDeckungsrate.Value = Data.Modulfeld.CoverageRatio.Value;
            uNEVerbrauch.Value = Data.Modulfeld.OwnConsumtion.Value;

            cBAuslegungsfenster.DataSource = IPvFieldPresenter.GetZeitRaeume();
            // Set after DataSource because the stored index refers to positions in the bound list
            // of periods.
            cBAuslegungsfenster.SelectedIndex = Auslegungszeitraum.SolarAuslegungszeitraum;

        }
        #endregion Public METHODS

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uBAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uBOK_Click(object sender, EventArgs e)
        {
            string error = null;
            // The double casts rely on both editors using NumericType.Double.
            Data.Modulfeld.CoverageRatio.Value = (double)uNEDeckungsrate.Value;

            Data.Modulfeld.OwnConsumtion.Value = (double)uNEVerbrauch.Value;
            Auslegungszeitraum.SolarAuslegungszeitraum = cBAuslegungsfenster.SelectedIndex;
            // The model is updated before this call, so a reported error leaves the new values in
            // Data.
            Anzahl = IPvFieldPresenter.Solaredeckungsrate(cBAuslegungsfenster.SelectedIndex, out error);
            #region Fehlerabfrage
            //Fehlerabfrage 
            if (error != null)
            {
                // On error the dialog stays open: the rate editor is reset to the model value and
                // the message is shown.
                uNEDeckungsrate.Value = Data.Modulfeld.CoverageRatio.Value;
                labelMeldung.Text = error;

            }
            else
            { RefreshAndClose(); }
            #endregion
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshAndClose()
        {
            // A count of zero is stored as 1, so Anzahl 0 gives Modulanzahl 1 while Anzahl 12
            // gives 12.
            if (Anzahl == 0)
            {
                Data.Modulfeld.Modulanzahl.Value = 1;
                
            }
            else
            {
                Data.Modulfeld.Modulanzahl.Value = Anzahl;
                
            }
            // Runs after Modulanzahl is written so the view shows the new count before the dialog
            // closes.
            IPvFieldView.RefreshData();
            IPvFieldView.SetInformationText();
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            ConfigManager.Instance.ShowHelp(HelpIDs.SolarDeckungsrate);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormSolaredeckungsrate_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.SolarDeckungsrate);
        }
    }
}
