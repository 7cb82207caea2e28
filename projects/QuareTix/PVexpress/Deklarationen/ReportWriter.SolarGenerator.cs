/*
 * Builds the solar-generator part of a declaration report by adding "Feld" XML elements to the
 * shared Felder collection. WriteSolargenerator fixes the section order: the system description
 * (off-grid or on-grid), every module area, a block tied to the first wiring group, every inverter
 * grouped by wiring, an extra off-grid block, then the warranty note. Each element is built from a
 * run of name, value and type-marker helper calls, and the order of those calls inside one element
 * gives the order of its entries. All data comes from the ModelClass singleton, so the model must
 * be filled before any of these methods run.
 */
using System.Xml.Linq;
using QuareTix.DB.PV3;
using QuareTix.Common;
using QuareTix.Kabel;
using System;

namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {
        /// <summary>
        /// Writes its sections in a fixed order. Moving a call changes where that section appears
        /// among the report fields.
        /// </summary>
        private void WriteSolargenerator()
        {
            // Solargenerator
            if (IsOffGrid)
            {
                // Exactly one of the two system writers runs, chosen by IsOffGrid.
                WriteAnlageOffGrid();               
            }
            else
            {
                WriteAnlageOnGrid();
            }

            // Modulflächen
            WriteAllModulAreas();
            
            // Modulflächenkombination
            PVSystemObj VerschaltungCol = ModelClass.Instance.InverterData.Verschaltungen[0];
            // Only the first wiring group is read here. The controller wraps it so that its
            // Bezeichnung can name the module area in the second element below.
            VerschaltungModuleAreaController VerschaltungModuleArea = new VerschaltungModuleAreaController(VerschaltungCol);

            // Adds two elements in one call: the description of the module-area combination, and
            // an inverter entry. The inverter entry's label is fixed to "1. " plus the module-area
            // text because it always refers to wiring group 0.
            Felder.Add(new XElement("Feld",
                           NewName(QuareTix.Properties.Resources.RS_Modulflaeche), Wert(QuareTix.Properties.Resources.RS_SynonymFuerModulflaechenkombination), Boolean(),
                           NextName(QuareTix.Properties.Resources.RS_Wert), Wert(QuareTix.Properties.Resources.RS_Brutto), Boolean(),
                           NextName(QuareTix.Properties.Resources.RS_Text), Wert(QuareTix.Properties.Resources.RS_ImplementierteLeistungDasRegulatoryForumHatDieeineVorschriftErlassenWieDieNetzgesellschaftEinenInDenAnderenInitiierenSollImplementierteLeistung), Text(),
                           NextName(QuareTix.Properties.Resources.RS_Bild), Wert(QuareTix.Properties.Resources.RS_Deklaration14_19), Text()),
                       new XElement("Feld",
                           NewName("Wechselrichter"), Wert("True"), Boolean(),
                           NextName("Wert"), Wert("True"), Boolean(),
                           NextName("Dach"), Wert("True"), Boolean(),
                           NextName("Text"), Wert(QuareTix.Properties.Resources.RS_Wechselrichter), Text(),
                           NextName("Bezeichnung"), Wert("1. " + QuareTix.Properties.Resources.RS_Modulflaeche), Text(),
                           NextName("Name"), Wert(VerschaltungModuleArea.Bezeichnung), Text())
                       );

            // Wechselrichter
            WriteAllWRs();

            // Only off-grid systems get this second block, and it is written after all inverters.
            // On-grid systems add nothing here and go straight to the warranty note.
            if (IsOffGrid)
            {
                WriteAnlageOffGridZwei();
            }

            // Garantiebestimmungen
            Felder.Add(new XElement("Feld",
                           NewName(QuareTix.Properties.Resources.RS_Garantiebestimmungen), Wert("True"), Boolean(),
                           NextName("Text"), Wert(QuareTix.Properties.Resources.RS_EsGeltenDieGarantiebestimmungenDerJeweiligenHersteller), Text()));
        }

        /// <summary>
        /// Writes one group of fields for each entry in Modulfelder, in list order. The loop index
        /// i is also used to look up the roof flag and the roof image, so those lookups must follow
        /// the same order as Modulfelder.
        /// </summary>
        private void WriteAllModulAreas()
        {
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
            {
                ModuleArea ModulArea = ModelClass.Instance.PVModule.Modulfelder[i];

                // The first area gets no separator header. Every later area gets a header, a
                // description and a numbered label built from i + 1. For example, i = 1 gives "2.
                // " followed by the module-area text and that area's ModulflaechenName.
                if (i != 0)
                {                   
                    Felder.Add(new XElement("Feld",
                                            NewName(QuareTix.Properties.Resources.RS_AllDashDashDashDashGebaeudeflaecheMehrereModulflaechenDashDashDashDash), Wert(QuareTix.Properties.Resources.RS_234NachEinbausituationSzenarium), Text(),
                                            NextName("Wert"), Wert("True"), Boolean(),
                                            NextName("Dach"), Wert("True"), Boolean(),
                                            NextName("Text"), Wert(string.Empty), Text()),
                               new XElement("Feld",
                                            NewName(QuareTix.Properties.Resources.RS_Beschreibung), Wert(QuareTix.Properties.Resources.RS_3FuerWeiterFlaechenMainInvertOfClause), Text(),
                                            NextName("Text"), Wert(string.Empty), Text()),
                               new XElement("Feld",
                                            NewName(QuareTix.Properties.Resources.RS_Bezeichnung), Wert((i + 1 ). ToString() + ". " + QuareTix.Properties.Resources.RS_Modulflaeche), Text(),
                                            NextName("Name"), Wert(ModulArea.ModulflaechenName), Text()));
                }               
                
                // Fields written for every area: count and module name (for example Modulanzahl 12
                // gives "12 x " plus the module name), manufacturer, tilt, orientation text with
                // its value and unit in brackets, installation situation, generator area, and the
                // roof block. The caption of the roof image is the RS_Abbildungstext format filled
                // with the area name.
                Felder.Add(new XElement("Feld",
                                NewName("Solarmodule"), Wert(QuareTix.Properties.Resources.RS_Solarmodule + ":"), Text(),
                                NextName("Vorhanden"), Wert("True"), Boolean(),
                                NextName(QuareTix.Properties.Resources.RS_Wert), Wert(ModulArea.Modulanzahl.Value + " x " + ModulArea.Modul.Name), Text()),
                           new XElement("Feld",
                                NewName(QuareTix.Properties.Resources.RS_Hersteller), Wert(QuareTix.Properties.Resources.RS_Hersteller), Text(),
                                NextName(QuareTix.Properties.Resources.RS_Wert), Wert(ModulArea.Modul.Company.Name), Text()),
                           new XElement("Feld",
                                NewName("Modulneigung"), Wert(ModulArea.Modulneigung.ShortCaption), Text(),
                                NextName(QuareTix.Properties.Resources.RS_Wert), Wert(ModulArea.Modulneigung.ValueAndUnit), Text()),
                           new XElement("Feld",
                                NewName("Modulausrichtung"), Wert(ModulArea.Modulausrichtung.ShortCaption), Text(),
                                NextName(QuareTix.Properties.Resources.RS_Wert), Wert(ModulArea.GetTextAusrichtung() + " (" + ModulArea.Modulausrichtung.ValueAndUnit + ")"), Text()),
                           new XElement("Feld",
                                NewName("Einbausituation"), Wert(ModulArea.Einbausituation.ShortCaption), Text(),
                                NextName(QuareTix.Properties.Resources.RS_Wert), Wert(ModulArea.GetEinbausituation()), Text()),
                           new XElement("Feld",
                                NewName("Generatorflaeche"), Wert(QuareTix.Properties.Resources.RS_Generatorflaeche), Text(),
                                NextName(QuareTix.Properties.Resources.RS_Wert), Wert(ModulArea.GeneratorflaecheText()), Text()),
                           new XElement("Feld",
                                NewName("Dachflaeche"), Wert("True"), Boolean(),
                                NextName(QuareTix.Properties.Resources.RS_Dach), Wert(IsDach(i).ToString()), Boolean(),
                                NextName(QuareTix.Properties.Resources.RS_Bild), Wert(ConfigManager.Instance.GetRoofGraficFileName(i)), Bild(),
                                NextName("Abbildungstext"), Wert(string.Format(QuareTix.Properties.Resources.RS_Abbildungstext, ModulArea.ModulflaechenName)), Text()));                
            }
        }

        /// <summary>
        /// Walks the wiring groups and, inside each one, its inverters. This gives a two-level
        /// numbering: groups are counted across the whole list, and inverters are counted within
        /// their own group.
        /// </summary>
        private void WriteAllWRs()
        {
            for (int VCounter = 0; VCounter < ModelClass.Instance.InverterData.Verschaltungen.Count; VCounter++)
            {
                // Each group is wrapped in a controller only to get the Bezeichnung for its
                // header. A new controller is created on each pass.
                VerschaltungModuleAreaController VerschaltungModuleArea = new VerschaltungModuleAreaController(ModelClass.Instance.InverterData.Verschaltungen[VCounter]);

                // Groups after the first get a shorter header than later module areas do. It has
                // no Wert, Dach or empty Text entries, only the label numbered VCounter + 1 and
                // the group name.
                if (VCounter != 0)
                {
                    Felder.Add(new XElement("Feld",
                                            NewName(QuareTix.Properties.Resources.RS_AllDashDashDashDashGebaeudeflaecheMehrereModulflaechenDashDashDashDash), Wert(QuareTix.Properties.Resources.RS_234NachEinbausituationSzenarium), Text(),
                                            NextName(QuareTix.Properties.Resources.RS_Beschreibung), Wert(QuareTix.Properties.Resources.RS_3FuerWeiterFlaechenMainInvertOfClause), Text()),
                               new XElement("Feld",
                                            NewName(QuareTix.Properties.Resources.RS_Bezeichnung), Wert((VCounter + 1).ToString() + ". " + QuareTix.Properties.Resources.RS_Modulflaeche), Text(),
                                            NextName("Name"), Wert(VerschaltungModuleArea.Bezeichnung), Text()));
                }

                // ICounter starts again at 0 for each group. So the second inverter of any group
                // is labelled with "2" placed between the two RS_IsYourOwnSlidingWindow fragments.
                for (int ICounter = 0; ICounter < ModelClass.Instance.InverterData.Verschaltungen[VCounter].Count; ICounter++)
                {
                    WRObj inverter = ModelClass.Instance.InverterData.Verschaltungen[VCounter][ICounter];

                    // Writes three elements for each inverter: the count and inverter name
                    // (Haeufigkeit 3 gives "3 x " plus the name), the manufacturer, and the MPP
                    // wiring text taken from MPPText.
                    Felder.Add(new XElement("Feld",
                                   NewName("Wechselrichter"), Wert("True"), Boolean(),
                                   NextName(QuareTix.Properties.Resources.RS_Text), Wert(QuareTix.Properties.Resources.RS_Wechselrichter + QuareTix.Properties.Resources.RS_IsYourOwnSlidingWindow + (ICounter + 1).ToString() + QuareTix.Properties.Resources.RS_IsYourOwnSlidingWindow1), Text(),
                                   NextName(QuareTix.Properties.Resources.RS_Wert), Wert(inverter.Haeufigkeit + " x " + inverter.Inverter.Name), Text()),
                               new XElement("Feld",
                                   NewName(QuareTix.Properties.Resources.RS_Hersteller), Wert("True"), Boolean(),
                                   NextName(QuareTix.Properties.Resources.RS_Text), Wert(QuareTix.Properties.Resources.RS_Hersteller), Text(),
                                   NextName(QuareTix.Properties.Resources.RS_Wert), Wert(inverter.Inverter.Company), Text()),
                               new XElement("Feld",
                                   NewName(QuareTix.Properties.Resources.RS_Verschaltung), Wert(QuareTix.Properties.Resources.RS_Verschaltung), Text(),
                                   NextName(QuareTix.Properties.Resources.RS_Wert), Wert(inverter.MPPText), Text()));                    
                }
            }
        }
    }
}
