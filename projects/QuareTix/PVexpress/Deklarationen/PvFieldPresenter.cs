using System;
using System.Collections.Generic;
using System.Globalization;
using QuareTix.PVexpress.Forms;
using QuareTix.DB.PV;
using QuareTix.Properties;


namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Presenter class for PV-Field view. MVP-Pattern.
    /// </summary>
    public class PvFieldPresenter : IPvFieldPresenter
    {
        private GeneratorModel GeneratorModel;
        private VerbrauchModel Verbrauch;

        /// <summary>
        /// View subject to perform updates
        /// </summary>
        IPvFieldView view;
        private IPvFieldView View
        {
            get { return view; }
            set { view = value; }
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="View">View subject</param>
        public PvFieldPresenter(IPvFieldView View)
        {
            this.View = View;
            GeneratorModel = ModelClass.Instance.PVModule;
            Verbrauch = ModelClass.Instance.VerbrauchData;

        }

        /// <summary>
        /// Perform PV & consumption calculation and determine number of modules for solar coverage ratio
        /// </summary>
        /// <param name="Auslegungsfenster">Size of selected observation period</param>
        /// <param name="Meldung">Returns description when module number must be restricted because of available space</param>
        /// <returns></returns>
        public int Solaredeckungsrate(int Auslegungsfenster, out string Meldung)
        {
            Meldung = null;
            double Ergebnis = 1;
            // 10000 is the cap when the constraint manager reports no module limit and none is
            // read from the model.
            int ModulMax = 10000; // init for non-limited roofs

            double[] PvErtragStundenWerte;
            double[] UbervErtragMonatsWert;
            double[] VerbrauchStundenWerte;
            double EnergieAuslegungsFenster = 0;
            // Columns: 0 is the year, 1 to 12 are the months, 13 is the worst month; this matches
            // the combobox order of GetZeitRaeume.
            double[,] DatenAuslegungsFenster = new double[2, 14]; // 0: Ertrag, 1:Hausverbrauch


            // determine results per hour
            SimulationFrameworkController sfc = new SimulationFrameworkController();
            // Hourly yield for a single module; the result scales linearly, so module count is the
            // needed energy divided by one module's energy.
            PvErtragStundenWerte = sfc.SimulatePVOnGrid1Modul();

            DatenAuslegungsFenster[1, 0] = Verbrauch.VerbrauchJahr;
            DatenAuslegungsFenster[0, 0] = 0;

            // Sum up 'PV' results per hour
            for (int i = 0; i < 8760; i++)
                DatenAuslegungsFenster[0, 0] += PvErtragStundenWerte[i];

            // Determine monthly values
            UbervErtragMonatsWert = umwandel_std_Monat(PvErtragStundenWerte);
            // The consumption profile is reduced to monthly sums the same way, so it must also be
            // hourly for 365 days.
            VerbrauchStundenWerte = umwandel_std_Monat(Verbrauch.Verbrauch); // Lastprofil

            // Store monthly values in data structure
            for (int i = 0; i < UbervErtragMonatsWert.Length; i++)
            {
                DatenAuslegungsFenster[1, i + 1] = VerbrauchStundenWerte[i]; /// Verbrauch und UberschussErtrag sind die monatlichen werte
                DatenAuslegungsFenster[0, i + 1] = UbervErtragMonatsWert[i];

            }

            // Determine period with least solar sun yield
            GetWorstMonthValues(DatenAuslegungsFenster, out DatenAuslegungsFenster[0, 13], out DatenAuslegungsFenster[1, 13]);

            // sets data to least solar period if own consumption should be checked
            if (PVDBViewLoader.GetConstraintManager().OwnConsumption())
            {
                // With own-consumption checking the yearly window is forced, and the consumption
                // value is replaced by the module field's own-consumption value.
                Auslegungsfenster = 0;
                DatenAuslegungsFenster[1, Auslegungsfenster] = GeneratorModel.Modulfeld.OwnConsumtion.Value;
            }

            // end: take data from selected auslegungsfenster for calculation of PV value
            EnergieAuslegungsFenster = DatenAuslegungsFenster[0, Auslegungsfenster];

            // conversion from Ws to kWh
            EnergieAuslegungsFenster = EnergieAuslegungsFenster / 3600000;

            // calculation of number of modules
            Ergebnis = DatenAuslegungsFenster[1, Auslegungsfenster]
                * (this.GeneratorModel.Modulfeld.CoverageRatio.Value * 0.01)
                / EnergieAuslegungsFenster;

            // rounding result
            if ((Math.Ceiling(Ergebnis) - Ergebnis) > 0.5)
                Ergebnis = Math.Floor(Ergebnis);
            else if ((Math.Ceiling(Ergebnis) - Ergebnis) <= 0.5)
                Ergebnis = Math.Ceiling(Ergebnis);

            // restring number of modules to value of roof object
            if (PVDBViewLoader.GetConstraintManager().ModulNumberLimit(ref ModulMax) == false)
                ModulMax = Convert.ToInt32(ModelClass.Instance.PVModule.Modulfeld.Modulanzahl.Max, CultureInfo.InvariantCulture);

            if (Ergebnis > ModulMax)
            {
                Ergebnis = ModulMax;

                // this must be(!!!) recalculated if roof is limited!!!!
                // (convert to set targeted changes within model data set)
                this.GeneratorModel.Modulfeld.CoverageRatio.Value = (double)ModulMax * EnergieAuslegungsFenster / DatenAuslegungsFenster[1, Auslegungsfenster] * 100;

                // The view is refreshed so it shows the changed coverage ratio.
                view.RefreshData();

                Meldung = String.Format(Resources.RS_SolareDeckungsrateModulanzahlBegrenzung, ModulMax);
            }

            // convert to interger
            int retVal = Convert.ToInt32(Ergebnis);

            return retVal;
            
        }

        /// <summary>
        /// Get item list for observation period combobox
        /// </summary>
        /// <returns></returns>
        public List<String> GetZeitRaeume()
        {
            // The order must match the column order of the data array: year at 0, months at 1 to
            // 12, worst month at 13.
            List<String> Zeitraeume = new List<String>();

            Zeitraeume.Add(Resources.RS_Jahr); // RS_Jahr
            Zeitraeume.Add(Resources.RS_Jan); // RS_Jan
            Zeitraeume.Add(Resources.RS_Feb); // RS_Feb
            Zeitraeume.Add(Resources.RS_Mar); // RS_Mar
            Zeitraeume.Add(Resources.RS_Apr); // RS_Apr
            Zeitraeume.Add(Resources.RS_Mai); // RS_Mai
            Zeitraeume.Add(Resources.RS_Jun); // RS_Jun
            Zeitraeume.Add(Resources.RS_Jul); // RS_Jul
            Zeitraeume.Add(Resources.RS_Aug); // RS_Aug
            Zeitraeume.Add(Resources.RS_Sep); // RS_Sep
            Zeitraeume.Add(Resources.RS_Okt); // RS_Okt
            Zeitraeume.Add(Resources.RS_Nov); // RS_Nov
            Zeitraeume.Add(Resources.RS_Dez); // RS_Dez
            Zeitraeume.Add(Resources.RS_SchlechtesterMonat); // RS_SchlechtesterMonat



            return Zeitraeume;
        }

        /// <summary>
        /// Convert hourly recorded values to monthly values
        /// </summary>
        /// <param name="Stundenwerte">Hourly values</param>
        /// <returns>Summation of hourly values for one month</returns>
        public double[] umwandel_std_Monat(double[] Stundenwerte)
        {
            int i, j, k;
            int AnzStunden = Stundenwerte.Length;

            int Std_Tag = 24;
            // Any trailing hours beyond full days are still added, which throws if the length is
            // not a multiple of 24.
            int Anz_Tage = Stundenwerte.Length / Std_Tag;

            double[] Tageswert = new double[Anz_Tage];
            double[] Monatswert = new double[12];
            int zaehler_Tag = 0;
            int zaehler_Monat = 0;
  
            // calculation of day values
            for (i = 0; i < AnzStunden; i++)
            {
                // Each 24 hours begin a new day: hours 0 to 23 go to day 0, hour 24 starts day 1.
                if ((i % Std_Tag == 0) && (i != 0))
                    zaehler_Tag++;
                Tageswert[zaehler_Tag] = Tageswert[zaehler_Tag] + Stundenwerte[i];
            }

            // calculation of monthly values
            for (j = 0; j < Anz_Tage; j++)
            {
                // Each case is the zero-based first day of the next month in a 365-day year; a
                // 366th day, 365, stays in December.
                switch (j)
                {
                    // Definition of months
                    case 31:
                    case 59:
                    case 90:
                    case 120:
                    case 151:
                    case 181:
                    case 212:
                    case 243:
                    case 273:
                    case 304:
                    case 334:
                    case 365:
                        if (zaehler_Monat < 11)
                            zaehler_Monat++;
                        break;
                }
                Monatswert[zaehler_Monat] = Monatswert[zaehler_Monat] + Tageswert[j];
            }
            return Monatswert;


        }

        /// <summary>
        /// Search for lowest observation period
        /// </summary>
        /// <param name="Values">Array for referencing 14 month with solar harvest and end values</param>
        /// <param name="EnergieWorstMonth">Result value: PV-Harvest of least period</param>
        /// <param name="VerbrauchWorstMonth">Result value: Consumption of least period</param>
        public void GetWorstMonthValues(double[,] Values, out double EnergieWorstMonth, out double VerbrauchWorstMonth)
        {
            double tmpwert = 0;
            int position = 0;
            // The worst month is the one with the lowest yield-to-consumption ratio; the first
            // month wins ties and a month with zero consumption gives infinity or NaN.
            for (int i = 1; i < 13; i++)
            {
                if (i == 1)
                {
                    tmpwert = (Values[0, 1] / Values[1, 1]);
                    position = 1;
                }
                else
                    if (tmpwert > Values[0, i] / Values[1, i])
                    {
                        tmpwert = Values[0, i] / Values[1, i];
                        position = i;
                    }
            }

            EnergieWorstMonth = Values[0, position];
            VerbrauchWorstMonth = Values[1, position];
        }
    }
}
