/*
 * Keeps the off-grid cost inputs (interest rate, labor, fuel, cable and other costs, study period,
 * component list) and derives annual fuel cost, total cost and specific cost from them. The
 * derived properties read the cost inputs from ModelClass.Instance.EconomyOffGridModel and
 * simulation results from ModelClass.Instance.OffGridResults, not only from this object. Both cost
 * totals return 0 when any exception occurs while computing.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public class EconomyOffGridModel
    {
        public ValueClass<double> Kapitalzins { get; set; }
        public double AlteLebensdauer { get; set; }
        public ValueClass<double> Arbeitskosten { get; set; }
        public ValueClass<double> Brennstoffkosten { get; set; }
        public ValueClass<int> Betrachtungszeitraum { get; set; }
        public List<KomponentenPreisAnzahl> PreiseAnzahl { get; set; }
        public List<Komponent> KomponentenListe { get; set; }
        public ValueClass<double> Kabelkosten { get; set; }
        public ValueClass<double> SonstigeKosten { get; set; }

        public EconomyOffGridModel()
        {
            // Kapitalzins is a percentage, since SpezKosten divides it by 100, and
            // Betrachtungszeitraum is the number of years SpezKosten loops over.
            Kapitalzins = new ValueClass<double>(1.5, "");
            Arbeitskosten = new ValueClass<double>(1000, "");
            Brennstoffkosten = new ValueClass<double>(1.22, "");
            Betrachtungszeitraum = new ValueClass<int>(4, "");
            Kabelkosten = new ValueClass<double>(1200, "");
            SonstigeKosten = new ValueClass<double>(1000, "");
            KomponentenListe = new List<Komponent>();
            PreiseAnzahl = new List<KomponentenPreisAnzahl>();
        }

        /// <summary>
        /// Simulated fuel use in diesel units times the global fuel price, rounded to two decimals:
        /// 1000 × 1.22 gives 1220.
        /// </summary>
        public double JahresBrennstoffkosten { get { return Math.Round(ModelClass.Instance.OffGridResults.SimulationResults.Brennstoffverbrauch.ValueInCurrentUnitSystem(UnitSystems.Diesel) * ModelClass.Instance.EconomyOffGridModel.Brennstoffkosten.Value, 2); } }
        /// <summary>
        /// Undiscounted total: each component's KostenLebensdauer plus labor, other and cable
        /// costs. The three fixed costs are taken from the global instance, so with the defaults
        /// they add 1000 + 1000 + 1200 = 3400.
        /// </summary>
        public double Gesamtkosten
        {
            get
            {

                try
                {
                    double gesamtkosten = 0;
                    foreach (Komponent komponenten in KomponentenListe)
                    {
                        gesamtkosten += komponenten.KostenLebensdauer;
                    }
                    gesamtkosten += ModelClass.Instance.EconomyOffGridModel.Arbeitskosten.Value + ModelClass.Instance.EconomyOffGridModel.SonstigeKosten.Value
                        + ModelClass.Instance.EconomyOffGridModel.Kabelkosten.Value;
                    return gesamtkosten;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Discounted cost per unit of regulated consumption over the study period, rounded to two
        /// decimals.
        /// </summary>
        public double SpezKosten
        {
            get
            {
                try
                {
                    double komponenten_kosten = 0, betrag, gesamtverbrauch_mit_lastausfall;
                    double betrachtungszeitraum = ModelClass.Instance.EconomyOffGridModel.Betrachtungszeitraum.Value;
                    double kapitalzins = ModelClass.Instance.EconomyOffGridModel.Kapitalzins.Value;
                    // Labor, other and cable costs enter once without discounting, as a starting
                    // sum of 3400 with the defaults.
                    komponenten_kosten = ModelClass.Instance.EconomyOffGridModel.Arbeitskosten.Value + ModelClass.Instance.EconomyOffGridModel.SonstigeKosten.Value
                        + ModelClass.Instance.EconomyOffGridModel.Kabelkosten.Value;

                    // For each year i, that year's component costs plus the annual fuel cost are
                    // discounted by 1/(1 + Kapitalzins/100)^i. Year 0 counts in full, and at 1.5 %
                    // year 1 counts about 0.985 of its value.
                    for (int i = 0; i < betrachtungszeitraum; i++)
                    {
                        betrag = 0;
                        foreach (Komponent komponenten in KomponentenListe)
                        {
                            betrag += komponenten.CostsInYear(i);
                        }
                        betrag += JahresBrennstoffkosten;
                        komponenten_kosten += betrag * (1 / (Math.Pow(1 + kapitalzins / 100, i)));
                    }
                    // The regulated consumption of one simulated year is taken as constant and
                    // multiplied by the number of years, giving the energy base for the division
                    // below.
                    gesamtverbrauch_mit_lastausfall = ModelClass.Instance.OffGridResults.SimulationResults.Verbrauch_geregelt.ValueInCurrentUnitSystem(InfoValueTypes.Last) * betrachtungszeitraum;
                    return Math.Round(komponenten_kosten / gesamtverbrauch_mit_lastausfall, 2);
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }


    }
}
