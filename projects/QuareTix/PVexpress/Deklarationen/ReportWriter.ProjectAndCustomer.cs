/*
 * Builds the report's plant, project, customer and planner sections by appending XML "Subreport"
 * elements to the shared Felder collection. Each element holds a run of numbered attributes Name0,
 * Name1 and so on, made by NewName and NextName through the shared Idx counter. Each name is
 * followed by the value and type markers from Wert and from Text, Boolean or Bild. Data comes from
 * the ModelClass and IniObj singletons, and PBKonfig exposes the report settings kept in the
 * model's result. Elements are appended in call order, so the order in which the Write methods run
 * sets their sequence in Felder.
 */
using System;
using System.Windows.Forms;

using System.Xml.Linq;

using QuareTix.Common;

using QuareTix.Controller;

namespace QuareTix.PVexpress.Deklarationen
{
    partial class ReportWriter
    {
        #region Sektion_PVAnlage

        /// <summary>
        /// Writes the plant summary rows: location, climate data, generator power and area, module
        /// and inverter counts. It ends with an image element that asks for a new PDF page and an
        /// indent of "20".
        /// </summary>
        private void WritePVAnlage()
        {
            // Starts from the default image; the two checks below overwrite it in turn, so the
            // last match wins. For example, an elevated module field that also has an enabled,
            // existing photo plan ends up with the photo plan path.
            string AnlagenIm = ConfigManager.Instance.GetAnlagenImage();
            if (ModelClass.Instance.PVModule.Modulfeld.IsAufgestaendert())
                AnlagenIm = ConfigManager.Instance.GetAufgestaendertAnlagenImage();
            // The photo plan is used only when its picture exists and the report settings switch
            // it on. Its path is plain string concatenation, so any separator must already be part
            // of PhotoPlanTempPath.
            if (PhotoPlan.PhotoPlanPictureExists() && PBKonfig.Photoplan == true)
                AnlagenIm = PhotoPlan.PhotoPlanTempPath + PhotoPlan.ImgFileResult;

            // Each of these elements calls NewName first, and C# evaluates arguments left to
            // right, so numbering follows the written order; the first element gets Name0 to
            // Name4. Netzgekoppelt is the inverse of IsOffGrid, so an off-grid plant prints
            // "False".
            Felder.Add(
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_PVAnlage), Text(),
                    NextName("Netzgekoppelt"), Wert((!IsOffGrid).ToString()), Boolean(),
                    NextName("TitelFett"), Wert(true.ToString()), Boolean(),
                    NextName("PVStandortTitel"), Wert(ModelClass.Instance.ProjectData.AnlagenStandort.City.ShortCaption), Text(),
                    NextName("Standort"), Wert(ModelClass.Instance.ProjectData.AnlagenStandort.City.Value), Text()
                ),
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_Klimadaten), Text(),
                    NextName("Klimadaten"), Wert(ModelClass.Instance.ProjectData.MeteoName), Text()
                ),
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_PVGeneratorleistung), Text(),
                    NextName("Generatorleistung"), Wert(ModelClass.Instance.PVModule.GeneratorleistungText), Text()
                ),
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_Generatorflaeche), Text(),
                    NextName("Generatorflaeche"), Wert(ModelClass.Instance.PVModule.GeneratorflaecheText), Text()
                ),
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_Anzahl + " " + QuareTix.Properties.Resources.RS_PVModule), Text(),
                    NextName("AnzahlModule"), Wert(ModelClass.Instance.PVModule.AnzahlModuleGesamt.ToString()), Text()
                ),
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_Anzahl + " " + QuareTix.Properties.Resources.RS_Wechselrichter), Text(),
                    NextName("AnzahlWR"), Wert(ModelClass.Instance.InverterData.AnzahlWR.ToString()), Text()
                ),
                new XElement("Subreport",
                    NewName("NeueSeiteInPDF"), Wert(true.ToString()), Boolean(),
                    NextName("EinrueckenTitel"), Wert("20"), Text(),
                    NextName("Image"), Wert(AnlagenIm), Bild()
                ));
        }

    #endregion

        #region writeKlimadaten

        /// <summary>
        /// Writes the project address and description as four rows, or nothing at all.
        /// </summary>
        private void WriteProject()
        {
            // The early return happens only when both values are empty. If either one is filled,
            // all four rows are written, including the caption of the empty one.
            if (ModelClass.Instance.ProjectData.AnlagenStandort.Anschrift.Value == "" && ModelClass.Instance.ProjectData.Projektbeschreibung.Value == "")
                return;//gar kein Projekt vorhanden, nichts drucken

            // Only the first element calls NewName; the other three use NextName alone, so Idx
            // carries on and they get Name2, Name3 and Name4. Line breaks in the address become ";
            // ", so "Street 1", newline, "Town" prints as "Street 1; Town". The description
            // caption is wrapped in single quotes.
            Felder.Add(
                new XElement("Subreport",
                    NewName("Name"), Wert(QuareTix.Properties.Resources.RS_Projekt), Text(),
                    NextName("ProjektAnschrift"), Wert(ModelClass.Instance.ProjectData.AnlagenStandort.Anschrift.Caption + ": "), Text()
                ),
                new XElement("Subreport",
                    NextName("Anschrift"), Wert(ModelClass.Instance.ProjectData.AnlagenStandort.Anschrift.Value.Replace(Environment.NewLine, "; ")), Text()
                ),
                new XElement("Subreport",
                    NextName("ProjektBeschreibung"), Wert("'" + ModelClass.Instance.ProjectData.Projektbeschreibung.Caption + "'"), Text()
                ),
                new XElement("Subreport",
                    NextName("Projektbeschreibung"), Wert(ModelClass.Instance.ProjectData.Projektbeschreibung.Value), Text()
                ));
        }

        #endregion

        #region KundendatenKundenAnschrift

        private void WriteKunde()
        {
            // Stores the customer details in the Kunde field, which the rows below read; the field
            // keeps this value after the method returns. The address row is the exception: it
            // reads KundenAdresse, not Kunde.
            Kunde = ModelClass.Instance.ProjectData.CustomerDetails;

            // The first element starts a new PDF page, and the address row uses the same
            // newline-to-"; " flattening as the project address. The Fax and Mail elements use
            // only NextName, so they continue from the Telefon element's Idx of 1 and get Name2
            // and Name3.
            Felder.Add(
                new XElement("Subreport",
                    NewName("NeueSeiteInPDF"), Wert(true.ToString()), Boolean(),
                    NextName("WordWrap"), Wert(true.ToString()), Boolean(),
                    NextName("TitelFett"), Wert(true.ToString()), Boolean(),
                    NextName("Name"), Wert(QuareTix.Properties.Resources.RS_Kunde), Text(),
                    NextName("Unternehmen"), Wert(Kunde.Unternehmen.Value), Text()
                ),
                new XElement("Subreport",
                    NewName("NeueSeiteInPDF"), Wert(false.ToString()), Boolean(),
                    NextName("WordWrap"), Wert(true.ToString()), Boolean(),
                    NextName("AnschriftFett"), Wert(false.ToString()), Boolean(),//einfach fetten
                    NextName("Anschrift"), Wert(ModelClass.Instance.ProjectData.KundenAdresse.Anschrift.Value.Replace(Environment.NewLine, "; ")), Text(),
                    NextName("AnschriftEinrueck"), Wert("10"), Text()
                ),
                new XElement("Subreport",
                    NewName("AnsprechpartnerFett"), Wert(false.ToString()), Boolean(),//einfach fetten
                    NextName("Ansprechpartner"), Wert(Kunde.AnsprechpartnerText), Text()
                ),
                new XElement("Subreport",
                    NewName("AP2Fett"), Wert(false.ToString()), Boolean(),
                    NextName("Ansprechpartner2"), Wert(Kunde.Ansprechpartner.Value), Text(),
                    NextName("AP2Einrueck"), Wert("20"), Text()
                ),
                new XElement("Subreport",
                    NewName("TelefonFett"), Wert(false.ToString()), Boolean(),
                    NextName("Telefon"), Wert(Kunde.TelefonText), Text()
                ),
                new XElement("Subreport",
                    NextName("Fax"), Wert(Kunde.FaxText), Text()
                ),
                new XElement("Subreport",
                    NextName("Mail"), Wert(Kunde.MailText), Text()
                ));
        }
        #endregion

        #region writeFirma

        /// <summary>
        /// Reads the report settings from the model's result on every access, with no caching, so a
        /// replaced ReportModel is picked up on the next read. It supplies the photo plan switch
        /// and the title page flag.
        /// </summary>
        private ReportModel PBKonfig
        {
            get
            {
                return ModelClass.Instance.Result.ReportModel;
            }
        }

        //Planungsbüro Ersteller
        private void WriteFirma()
        {
            // Writes the planner company block from the IniObj user data, in the same row layout
            // as the customer block, and passes the Titelblatt flag from PBKonfig. Here too the
            // Fax and Mail elements continue from the Telefon element and get Name2 and Name3.
            Felder.Add(
                new XElement("Subreport",
                    NewName("NeueSeiteInPDF"), Wert(false.ToString()), Boolean(),
                    NextName("Titelblatt"), Wert(PBKonfig.Titelblatt.ToString()), Boolean(),
                    NextName("WordWrap"), Wert(true.ToString()), Boolean(),
                    NextName("TitelFett"), Wert(true.ToString()), Boolean(),
                    NextName("Anlagenplaner"), Wert(QuareTix.Properties.Resources.RS_Unternehmen), Text(),
                    NextName("Unternehmen"), Wert(IniObj.Instance.UserData.Unternehmen), Text()
                ),
                new XElement("Subreport",
                    NewName("NeueSeiteInPDF"), Wert(false.ToString()), Boolean(),
                    NextName("AnschriftFett"), Wert(false.ToString()), Boolean(),
                    NextName("Anschrift"), Wert(IniObj.Instance.UserData.Adresse1), Text()
                ),
                new XElement("Subreport",
                    NewName("Plz"), Wert(IniObj.Instance.UserData.Adresse2), Text()
                ),
                new XElement("Subreport",
                    NewName("OrtFett"), Wert(false.ToString()), Boolean(),
                    NextName("Ort"), Wert(IniObj.Instance.UserData.Land), Text(),
                    NextName("OrtEinrueck"), Wert("10"), Text()
                ),
                new XElement("Subreport",
                    NewName("AnsprechpartnerFett"), Wert(false.ToString()), Boolean(),
                    NextName("Ansprechpartner"), Wert(IniObj.Instance.UserData.AnsprechpartnerText), Text()
                ),
                new XElement("Subreport",
                    NewName("AP2Fett"), Wert(false.ToString()), Boolean(),
                    NextName("Ansprechpartnerwert"), Wert(IniObj.Instance.UserData.Ansprechpartner), Text(),
                    NextName("AP2Einrueck"), Wert("20"), Text()
                ),
                new XElement("Subreport",
                    NewName("TelefonFett"), Wert(false.ToString()), Boolean(),
                    NextName("Telefon"), Wert(IniObj.Instance.UserData.TelefonText), Text()
                ),
                new XElement("Subreport",
                    NextName("Fax"), Wert(IniObj.Instance.UserData.FaxText), Text()
                ),
                new XElement("Subreport",
                    NextName("Mail"), Wert(IniObj.Instance.UserData.MailText), Text()
                ));
        }

        #endregion

        #region Shortcuts

        /// <summary>
        /// Begins a new attribute run by resetting the shared Idx to 0 and returning Name0. Any
        /// element that skips this call continues numbering from wherever the previous element left
        /// Idx.
        /// </summary>
        private XAttribute NewName(string Name)
        {
            Idx = 0;
            return new XAttribute("Name" + Idx, Name);
        }

        private XAttribute NextName(string Name)
        {
            // Increments before building the attribute, so the first NextName after NewName yields
            // Name1, the next Name2, and so on.
            Idx++;
            return new XAttribute("Name" + Idx, Name);
        }

        #endregion
    }
}
