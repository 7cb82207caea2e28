 /*
  * Builds the component list of an off-grid economy model from the current project data held in
  * ModelClass.Instance. Componentenliste stores the given model, empties its KomponentenListe and
  * then appends rows in a fixed order: PV module areas, solar inverters, batteries, battery
  * inverters and the extra generator. The Get…NameIdNumber helpers merge repeated device names
  * into one entry, adding up their counts. ThrowLebensdauerPreis looks up each name in the model's
  * PreiseAnzahl list and registers default values for names it has not seen before, so price
  * entries build up in that shared list across calls.
  */
 using QuareTix.PVexpress.Deklarationen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.Source.Deklarationen.Controllers
{
    class ComponentenlisteController
    {
        /// <summary>
        /// Replaced by every call to Componentenliste, so the build and lookup methods always work
        /// on the model passed in last.
        /// </summary>
        EconomyOffGridModel Data = new EconomyOffGridModel();

        /// <summary>
        /// The model must be assigned before any Build step runs, because ThrowLebensdauerPreis
        /// reads and extends Data.PreiseAnzahl. Clearing the list first means repeated calls
        /// rebuild the rows instead of appending duplicates, while PreiseAnzahl is kept.
        /// </summary>
        public void Componentenliste(EconomyOffGridModel Data)
        {
            this.Data = Data;
            Data.KomponentenListe.Clear();

            BuildModules();
            //Module
            BuidSolarWR();
            //SolarWR
            BuildBatteries();
            //batterien
            BuildBatterieWRRows();
            //batterieWR
            BuildZusatzgenerator();
            //ZusatzStromgenerator

        }

        /// <summary>
        /// Adds one row per module area, using that area's module name and ModulID. Every row is
        /// given ModelClass.Instance.PVModule.AnzahlModuleGesamt as its quantity.
        /// </summary>
        private void BuildModules()
        {
            int NRRows = ModelClass.Instance.PVModule.Modulfelder.Count;
            List<ModuleArea> dnm = ModelClass.Instance.PVModule.Modulfelder;

            for (int i = 0; i < NRRows; i++)
            {
                string ElementName; double costs; double lifetime;
                // A module named "Standardmodul" is shown with the localized PV module label in
                // front, joined by a hyphen.
                if (dnm[i].Modul.Name == "Standardmodul")
                {
                    ElementName = QuareTix.Properties.Resources.RS_PVModule + "-" + dnm[i].Modul.Name;
                }
                else
                {
                    ElementName = dnm[i].Modul.Name;
                }
                // Module prices are keyed by the display name, so the prefixed name becomes the
                // lookup key. New entries start at 0.0 and 25.
                ThrowLebensdauerPreis(Construction_Devices.PVModule, ElementName, 0.0d, 25, out lifetime, out costs);
                Komponent row = new Komponent(Construction_Devices.PVModule, ElementName, dnm[i].ModulID, lifetime, costs, ModelClass.Instance.PVModule.AnzahlModuleGesamt, Data.Betrachtungszeitraum.Value);
                Data.KomponentenListe.Add(row);
            }

        }

        //Solarwechselrichter der Anlage
        private void BuidSolarWR()
        {
            // NrUsedWRs is the index of the last filled slot, not the number of slots.
            string[] ElementName; int[] ElementFrequency; int NrUsedWRs; Guid[] elementId;
            GetWRNameIdNumber(out NrUsedWRs, out ElementName, out ElementFrequency, out elementId);

            // The upper bound is index + 1, so the loop visits exactly the distinct inverters.
            // Example: inverters A(2), B(1), A(3) give slots [A, B, null], counts [5, 1, 0] and an
            // index of 1, so two rows are written. With no inverters the index stays -1 and no row
            // is written.
            for (int i = 0; i < NrUsedWRs + 1; i++)
            {
                string element; double costs; double lifetime;
                // The name "Standard" gets the localized inverter label in front, just as the
                // standard module does.
                if (ElementName[i] == "Standard")
                {
                    element = QuareTix.Properties.Resources.RS_Wechselrichter + "-" + ElementName[i];
                }
                else
                {
                    element = ElementName[i];
                }
                ThrowLebensdauerPreis(Construction_Devices.Solarwechselrichter, element, 0.0d, 25, out lifetime, out costs);
                Komponent row = new Komponent(Construction_Devices.Solarwechselrichter, element, elementId[i], lifetime, costs, ElementFrequency[i], Data.Betrachtungszeitraum.Value);
                Data.KomponentenListe.Add(row);
            }
        }

        private void BuildBatteries()
        {
            // The arrays are sized by cluster count, but only the leading slots are filled with
            // distinct battery types. The rest stay null.
            string[] ElementName; int[] ElementFrequency; Guid[] elementId;

            GetBattNameIdNumber(out ElementName, out ElementFrequency, out elementId);

            for (int i = 0; i < ElementName.Length; i++)
            {
                // The first null marks the end of the filled slots.
                if (ElementName[i] == null)
                {
                    break;
                }
                else
                {
                    double kosten; double lifetime; double lifetimeindex;
                    // The default service life is the reciprocal of the yearly cycle load, rounded
                    // to two places. Example: a yearly value of 0.3 gives 3.333…, which is passed
                    // on as 3.33. This default only matters when the battery name has no price
                    // entry yet.
                    lifetimeindex = 1 / ModelClass.Instance.OffGridResults.SimulationResults.Zyklenbelastung.YearlyValueSI;
                    ThrowLebensdauerPreis(Construction_Devices.Batterie, ElementName[i], 0.0d, Math.Round(lifetimeindex, 2), out lifetime, out kosten);
                    Komponent row = new Komponent(Construction_Devices.Batterie, ElementName[i], elementId[i], lifetime, kosten, ElementFrequency[i], Data.Betrachtungszeitraum.Value);
                    Data.KomponentenListe.Add(row);
                }
            }
        }

        //Batterie-Wechselrichter
        private void BuildBatterieWRRows()
        {
            string[] ElementName; int[] ElementFrequency; Guid[] elementId;

            // Same slot layout as for batteries: distinct battery inverter names come first and
            // null ends the used part.
            GetBattWRNameIdNumber(out ElementName, out ElementFrequency, out elementId);

            for (int i = 0; i < ElementName.Length; i++)
            {
                if (ElementName[i] == null)
                {
                    break;
                }
                else
                {
                    double kosten; double lifetime;
                    ThrowLebensdauerPreis(Construction_Devices.Batteriewechselrichter, ElementName[i], 0.0d, 25, out lifetime, out kosten);
                    Komponent row = new Komponent(Construction_Devices.Batteriewechselrichter, ElementName[i], elementId[i], lifetime, kosten, ElementFrequency[i], Data.Betrachtungszeitraum.Value);
                    Data.KomponentenListe.Add(row);
                }
            }
        }

        /// <summary>
        /// Always adds exactly one generator row, using the generator's parameter name and
        /// GeneratorId.
        /// </summary>
        private void BuildZusatzgenerator()
        {
            string ElementName; int ElementFrequency;
            Guid elementId;
            //Zusatzstromgenerator
            GetStromGenNameIdNumber(out ElementName, out ElementFrequency, out elementId);
            double kosten; double lifetime;
            ThrowLebensdauerPreis(Construction_Devices.Zusatzgenerator, ElementName, 0.0d, 25, out lifetime, out kosten);
            Komponent row = new Komponent(Construction_Devices.Zusatzgenerator, ElementName, elementId, lifetime, kosten, ElementFrequency, Data.Betrachtungszeitraum.Value);
            Data.KomponentenListe.Add(row);
        }

        /// <summary>
        /// Merges the first wiring set, Verschaltungen[0], by inverter name. The arrays are sized
        /// by UsedInverters.Count and that count also bounds the index into Verschaltungen[0]. A
        /// repeated name adds its Haeufigkeit to the earlier slot and keeps the earlier ID. anzahl
        /// ends as the index of the last distinct entry, or stays -1 when there are no inverters.
        /// </summary>
        private void GetWRNameIdNumber(out int anzahl, out string[] ElementName, out int[] ElementFrequency, out Guid[] elementId)
        {
            anzahl = -1; int NrWechselrichter = ModelClass.Instance.InverterData.UsedInverters.Count();
            ElementName = new string[NrWechselrichter]; ElementFrequency = new int[NrWechselrichter]; elementId = new Guid[NrWechselrichter];
            for (int h = 0; h < NrWechselrichter; h++)
            {
                //filling in the first inverter
                if (h == 0)
                {
                    ElementName[0] = ModelClass.Instance.InverterData.Verschaltungen[0][h].Inverter.Name;
                    elementId[0] = ModelClass.Instance.InverterData.Verschaltungen[0][h].Inverter.ID;
                    ElementFrequency[0] = ModelClass.Instance.InverterData.Verschaltungen[0][h].Haeufigkeit;
                    anzahl = 0;
                }//checking if the next inverter already exists
                else
                {
                    bool exist = false;

                    // A linear search over the earlier slots only. Slots not yet filled are null
                    // and never match a real name.
                    for (int g = 0; g < h; g++)
                    {
                        if (ModelClass.Instance.InverterData.Verschaltungen[0][h].Inverter.Name == ElementName[g])
                        {
                            ElementFrequency[g] = ElementFrequency[g] + ModelClass.Instance.InverterData.Verschaltungen[0][h].Haeufigkeit;
                            exist = true;
                            break;
                        }
                    }
                    //if the name doesnt exist already, we create another array position for the new inverter
                    if (!exist)
                    {
                        anzahl++;
                        ElementName[anzahl] = ModelClass.Instance.InverterData.Verschaltungen[0][h].Inverter.Name;
                        elementId[anzahl] = ModelClass.Instance.InverterData.Verschaltungen[0][h].Inverter.ID;
                        ElementFrequency[anzahl] = ModelClass.Instance.InverterData.Verschaltungen[0][h].Haeufigkeit;
                    }
                }
            }
        }

        /// <summary>
        /// Merges batteries across clusters by parameter name, adding up AnzahlBatt. Slot 0 always
        /// comes from cluster 0, and each new name takes the next slot. A cluster whose AnzahlBatt
        /// has no value fails at .Value.
        /// </summary>
        private void GetBattNameIdNumber(out string[] ElementName, out int[] ElementFrequency, out Guid[] elementId)
        {
            int Battanzahl = 0; int NrClusters = ModelClass.Instance.Clusterkonfiguration.Clusters.Count();
            ElementName = new string[NrClusters]; ElementFrequency = new int[NrClusters]; elementId = new Guid[NrClusters];

            for (int i = 0; i < NrClusters; i++)
            {
                //filling in the first batt of the clusterkonfiguration
                if (i == 0)
                {
                    ElementName[0] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].Batterie.Parameter.Name;
                    elementId[0] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].Batterie.Parameter.ID;
                    ElementFrequency[0] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlBatt.Value;
                    Battanzahl = 0;
                }//checking if the next batt already exists
                else
                {
                    bool exist = false;

                    for (int g = 0; g < i; g++)
                    {
                        if (ModelClass.Instance.Clusterkonfiguration.Clusters[i].Batterie.Parameter.Name == ElementName[g])
                        {
                            ElementFrequency[g] = ElementFrequency[g] + ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlBatt.Value;
                            exist = true;
                            break;
                        }
                    }
                    //if the name doesnt exist already, we create another array position for the new batt
                    if (!exist)
                    {
                        Battanzahl++;
                        ElementName[Battanzahl] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].Batterie.Parameter.Name;
                        elementId[Battanzahl] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].Batterie.Parameter.ID;
                        ElementFrequency[Battanzahl] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlBatt.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetBattNameIdNumber, but uses each cluster's battery inverter and adds up
        /// AnzahlWR instead of AnzahlBatt.
        /// </summary>
        private void GetBattWRNameIdNumber(out string[] ElementName, out int[] ElementFrequency, out Guid[] elementId)
        {
            int BattWrAnzahl = 0; int NrClusters = ModelClass.Instance.Clusterkonfiguration.Clusters.Count();
            ElementName = new string[NrClusters]; ElementFrequency = new int[NrClusters]; elementId = new Guid[NrClusters];

            for (int i = 0; i < NrClusters; i++)
            {
                //filling in the first battery inverter of the clusterkonfiguration
                if (i == 0)
                {
                    ElementName[0] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.Name;
                    elementId[0] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.ID;
                    ElementFrequency[0] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlWR.Value;
                    BattWrAnzahl = 0;
                }//checking if the next battery inverter already exists
                else
                {
                    bool exist = false;

                    for (int g = 0; g < i; g++)
                    {
                        if (ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.Name == ElementName[g])
                        {
                            ElementFrequency[g] = ElementFrequency[g] + ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlWR.Value;
                            exist = true;
                            break;
                        }
                    }
                    //if the name doesnt exist already, we create another array position for the new battery inverter
                    if (!exist)
                    {
                        BattWrAnzahl++;
                        ElementName[BattWrAnzahl] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.Name;
                        elementId[BattWrAnzahl] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.ID;
                        ElementFrequency[BattWrAnzahl] = ModelClass.Instance.Clusterkonfiguration.Clusters[i].AnzahlWR.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The generator is always counted once, whatever the cluster or inverter setup.
        /// </summary>
        private void GetStromGenNameIdNumber(out string ElementName, out int ElementFrequency, out Guid elementId)
        {
            ElementName = ModelClass.Instance.ZusatzgeneratorData.Parameter.Name;
            elementId = ModelClass.Instance.ZusatzgeneratorData.GeneratorId;
            ElementFrequency = 1;
        }

        /// <summary>
        /// The Id parameter receives the element's display name. The lookup therefore matches on
        /// name only, so different device kinds with the same name share one entry. On the first
        /// lookup of a name, it adds an entry built from the given defaults and returns those
        /// defaults. Later lookups return the first matching entry's Kosten and Lebensdauer, so
        /// values stored there take precedence over the defaults.
        /// </summary>
        private void ThrowLebensdauerPreis(Construction_Devices Komponente, string Id, double InKosten, double InLebensdauer, out double Kosten, out double Lebensdauer)
        {
            // Where is deferred, so Count and both First calls run the filter again over
            // PreiseAnzahl.
            IEnumerable<KomponentenPreisAnzahl> elemente = Data.PreiseAnzahl.Where(element => element.Id == Id);
            if (elemente.Count() == 0)
            {
                KomponentenPreisAnzahl preisanzahl = new KomponentenPreisAnzahl(Komponente, Id, InKosten, InLebensdauer);
                Data.PreiseAnzahl.Add(preisanzahl);
                Kosten = InKosten;
                Lebensdauer = InLebensdauer;
            }
            else
            {
                Kosten = elemente.First().Kosten;
                Lebensdauer = elemente.First().Lebensdauer;
            }
        }
    }
}
