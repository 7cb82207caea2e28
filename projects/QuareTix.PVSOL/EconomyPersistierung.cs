/*
 * Saves and restores an economic calculation as an XML file. Save copies the path settings, two
 * float inputs and the values of the attached EconomyModel and its EconomyResult into a new
 * PVEconomy object, turning numbers into strings with ToInvString, and writes that object with
 * XmlSerializer. Load reads the same shape back and writes the Input and Results values into the
 * same EconomyModel, parsing numbers with ToFloat. EconomyModel must be assigned before either
 * call. Load restores neither the Configuration section nor PVLeistung and StromEinspeisungHT, so
 * those keep whatever they already held.
 */
using QuareTix.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace QuareTix.PVSOL
{
    public class EconomyPersistierung
    {
        /// <summary>
        /// Shared by Save and Load: Save reads from it and Load writes into it, including its
        /// EconomyResult. Both it and its EconomyResult must be non-null before either call, or the
        /// first access throws a NullReferenceException.
        /// </summary>
        private EconomyModel economyModel;
        public EconomyModel EconomyModel { get { return economyModel; } set { economyModel = value; } }

        /// <summary>
        /// The path settings from here through Helpfile only travel outward: Save writes them into
        /// the Configuration section, and Load never reads that section back.
        /// </summary>
        private string dBDir;
        public string DBDir { get { return dBDir; } set { dBDir = value; } }

        private string rootDir;
        public string RootDir { get { return rootDir; } set { rootDir = value; } }

        private string configDir;
        public string ConfigDir { get { return configDir; } set { configDir = value; } }

        private string iniFileName;
        public string IniFileName { get { return iniFileName; } set { iniFileName = value; } }

        private string projectDir;
        public string ProjectDir { get { return projectDir; } set { projectDir = value; } }

        private string tempDir;
        public string TempDir { get { return tempDir; } set { tempDir = value; } }

        private string helpfile;
        public string Helpfile { get { return helpfile; } set { helpfile = value; } }

        /// <summary>
        /// PVLeistung and StromEinspeisungHT are saved into Input, but Load does not assign them,
        /// so after a Load they still hold their previous values.
        /// </summary>
        private float pVLeistung;
        public float PVLeistung { get { return pVLeistung; } set { pVLeistung = value; } }

        private float stromEinspeisungHT;
        public float StromEinspeisungHT { get { return stromEinspeisungHT; } set { stromEinspeisungHT = value; } }

        public void Save(string fileName)
        {
            // All three sections are created here because Load dereferences Input and Results
            // without null checks, so both have to be present in the written file.
            PVEconomy pvEconomy = new PVEconomy();
            pvEconomy.Configuration = new PVEconomyConfiguration();
            pvEconomy.Input = new PVEconomyInput();
            pvEconomy.Results = new PVEconomyResults();

            pvEconomy.Configuration.ConfigDir = this.ConfigDir;
            pvEconomy.Configuration.DBDir = this.DBDir;
            pvEconomy.Configuration.RootDir = this.RootDir;
            pvEconomy.Configuration.IniFileName = this.IniFileName;
            pvEconomy.Configuration.ProjectDir = this.ProjectDir;
            pvEconomy.Configuration.TempDir = this.TempDir;
            pvEconomy.Configuration.Helpfile = this.Helpfile;

            // Each numeric value is stored as a string made by ToInvString. The matching ToFloat
            // call in Load turns it back into a float, so a new numeric field needs a line in both
            // methods.
            pvEconomy.Input.PVLeistung = this.PVLeistung.ToInvString();
            pvEconomy.Input.StromEinspeisungHT = this.StromEinspeisungHT.ToInvString();
            pvEconomy.Input.KreditLaufzeit = this.EconomyModel.KreditLaufzeit.ToInvString();
            pvEconomy.Input.Kreditname = this.EconomyModel.Kreditname;
            pvEconomy.Input.Kreditzins = this.EconomyModel.Kreditzins.ToInvString();
            pvEconomy.Input.AnnuitaetenKredit = this.EconomyModel.AnnuitaetenKredit;
            pvEconomy.Input.Fremdkapital = this.EconomyModel.Fremdkapital.ToInvString();
            pvEconomy.Input.Tilgungsfrist = this.EconomyModel.Tilgungsfrist;
            pvEconomy.Input.Investitionskosten = this.EconomyModel.Investitionskosten.ToInvString();
            // This one uses plain ToString, not ToInvString. Load reads it back with
            // Convert.ToInt32, so it round-trips only while it stays a whole number.
            pvEconomy.Input.Investitionskostenspezifisch = this.EconomyModel.InvestitionskostenSpezifisch.ToString();
            pvEconomy.Input.Foerderungenspezifisch = this.EconomyModel.FoerderungenSpezifisch.ToInvString();
            pvEconomy.Input.Abschreibungsdauer = this.EconomyModel.Abschreibungsdauer.ToInvString();
            pvEconomy.Input.Kapitalzins = this.EconomyModel.Kapitalzins.ToInvString();
            pvEconomy.Input.Abschreibungsrate = this.EconomyModel.Abschreibungsrate.ToInvString();
            pvEconomy.Input.anlaufjahre = this.EconomyModel.Anlaufjahre.ToInvString();
            pvEconomy.Input.AnnuitaetenKredit = this.EconomyModel.AnnuitaetenKredit;
            pvEconomy.Input.Auszahlungsrate = this.EconomyModel.Auszahlungsrate.ToInvString();
            pvEconomy.Input.Betrachtungszeitraum = this.EconomyModel.Betrachtungszeitraum.ToInvString();
            pvEconomy.Input.Betriebskosten = this.EconomyModel.Betriebskosten.ToInvString();
            pvEconomy.Input.Betriebskostenspezifisch = this.EconomyModel.BetriebskostenSpezifisch.ToInvString();
            // Values such as this one are assigned directly, with no ToInvString conversion, and
            // Load copies them back the same way.
            pvEconomy.Input.Bruttoangaben = this.EconomyModel.Bruttoangaben;
            pvEconomy.Input.Bruttoflaeche = this.EconomyModel.Bruttoflaeche.ToInvString();
            pvEconomy.Input.degradationKonstant = this.EconomyModel.DegradationKonstant;
            pvEconomy.Input.degradationproJahr = this.EconomyModel.DegradationProJahr.ToInvString();
            pvEconomy.Input.Einschraenkung_Betrachtungszeitraumbeschraenkt = this.EconomyModel.Einschraenkung_Betrachtungszeitraumbeschraenkt;
            pvEconomy.Input.Einschraenkung_Degradationvariabel = this.EconomyModel.Einschraenkung_Degradationvariabel;
            pvEconomy.Input.Einschraenkung_Ergebnissedetailliert = this.EconomyModel.Einschraenkung_Ergebnissedetailliert;
            pvEconomy.Input.Einschraenkung_TarifeDefinieren = this.EconomyModel.Einschraenkung_TarifeDefinieren;
            pvEconomy.Input.EinspeisetarifFilename = this.EconomyModel.EinspeisetarifFilename;
            pvEconomy.Input.EinspeisetarifKennung = this.EconomyModel.EinspeisetarifKennung;
            pvEconomy.Input.EinspeiseverguetungnachTarif = this.EconomyModel.EinspeiseverguetungnachTarif;
            pvEconomy.Input.Foerderungen = this.EconomyModel.Foerderungen.ToInvString();
            pvEconomy.Input.Inbetriebnahme = this.EconomyModel.Inbetriebnahme.ToInvString();
            pvEconomy.Input.HT_vor = this.EconomyModel.HT_vor.ToInvString();
            
            // The four scalar outputs of EconomyResult go into the Results section, and Load
            // restores them into the same fields.
            pvEconomy.Results.Amortisationszeit = this.EconomyModel.EconomyResult.Amortisationszeit.ToInvString();
            pvEconomy.Results.Kapitalwert = this.EconomyModel.EconomyResult.Kapitalwert.ToInvString();
            pvEconomy.Results.Rendite= this.EconomyModel.EconomyResult.Rendite.ToInvString();
            pvEconomy.Results.Stromgestehungskosten= this.EconomyModel.EconomyResult.Stromgestehungskosten.ToInvString();

           
            // Converts the payment values in order, because the Results section holds strings. For
            // example, a list of three floats becomes a three-element string array in the same
            // order, and an empty list gives an empty array.
            var list = new List<string>();
            foreach (var item in this.EconomyModel.EconomyResult.Zahlungsfolgen)
            {
                list.Add(item.ToInvString());
            }
            pvEconomy.Results.ZahlungsFolgen = list.ToArray();
            
            // StreamWriter creates the file or overwrites an existing one. The using block closes
            // it even when Serialize throws, which can leave a partly written file behind.
            using (TextWriter tw = new StreamWriter(fileName))
            {
                XmlSerializer xSer = new XmlSerializer(typeof(PVEconomy));
                xSer.Serialize(tw, pvEconomy);
            }          
        }

        /// <summary>
        /// Restores the model from a file written by Save. A missing file returns silently and
        /// leaves the model unchanged. A file that exists but cannot be read as PVEconomy makes
        /// Deserialize throw before any model field is touched.
        /// </summary>
        public void Load(string fileName)
        {
            PVEconomy pvEconomy = new PVEconomy();
            if (!File.Exists(fileName))
            {
                return;
            }
            using (TextReader tr = new StreamReader(fileName))
            {
                XmlSerializer xSer = new XmlSerializer(typeof(PVEconomy));
                pvEconomy = xSer.Deserialize(tr) as PVEconomy;
            }

            // Fields are assigned one by one. If a conversion throws partway through, the fields
            // assigned before it keep their new values and the rest keep their old ones.
            this.EconomyModel.Investitionskosten = pvEconomy.Input.Investitionskosten.ToFloat();
            this.EconomyModel.InvestitionskostenSpezifisch = Convert.ToInt32(pvEconomy.Input.Investitionskostenspezifisch);
            this.EconomyModel.FoerderungenSpezifisch = pvEconomy.Input.Foerderungenspezifisch.ToFloat();
            this.EconomyModel.Inbetriebnahme = pvEconomy.Input.Inbetriebnahme.ToFloat();
            this.EconomyModel.Abschreibungsdauer = pvEconomy.Input.Abschreibungsdauer.ToFloat();
            this.EconomyModel.Abschreibungsrate = pvEconomy.Input.Abschreibungsrate.ToFloat();
            this.EconomyModel.Anlaufjahre = pvEconomy.Input.anlaufjahre.ToFloat();
            this.EconomyModel.AnnuitaetenKredit = pvEconomy.Input.AnnuitaetenKredit;
            this.EconomyModel.Auszahlungsrate = pvEconomy.Input.Auszahlungsrate.ToFloat();
            this.EconomyModel.Betrachtungszeitraum = pvEconomy.Input.Betrachtungszeitraum.ToFloat();
            this.EconomyModel.Betriebskosten = pvEconomy.Input.Betriebskosten.ToFloat();
            this.EconomyModel.BetriebskostenSpezifisch = pvEconomy.Input.Betriebskostenspezifisch.ToFloat();
            this.EconomyModel.Bruttoangaben = pvEconomy.Input.Bruttoangaben;
            this.EconomyModel.Bruttoflaeche = pvEconomy.Input.Bruttoflaeche.ToFloat();
            this.EconomyModel.DegradationKonstant = pvEconomy.Input.degradationKonstant;
            this.EconomyModel.DegradationProJahr = pvEconomy.Input.degradationproJahr.ToFloat();
            this.EconomyModel.Einschraenkung_Betrachtungszeitraumbeschraenkt = pvEconomy.Input.Einschraenkung_Betrachtungszeitraumbeschraenkt;
            this.EconomyModel.Einschraenkung_Degradationvariabel = pvEconomy.Input.Einschraenkung_Degradationvariabel;
            this.EconomyModel.Einschraenkung_Ergebnissedetailliert = pvEconomy.Input.Einschraenkung_Ergebnissedetailliert;
            this.EconomyModel.Einschraenkung_TarifeDefinieren = pvEconomy.Input.Einschraenkung_TarifeDefinieren;
            this.EconomyModel.EinspeisetarifFilename = pvEconomy.Input.EinspeisetarifFilename;
            this.EconomyModel.EinspeisetarifKennung = pvEconomy.Input.EinspeisetarifKennung;
            this.EconomyModel.EinspeiseverguetungnachTarif = pvEconomy.Input.EinspeiseverguetungnachTarif;
            this.EconomyModel.Foerderungen = pvEconomy.Input.Foerderungen.ToFloat();
            this.EconomyModel.EconomyResult.Amortisationszeit = pvEconomy.Results.Amortisationszeit.ToFloat();
            this.EconomyModel.EconomyResult.Kapitalwert = pvEconomy.Results.Kapitalwert.ToFloat();
            this.EconomyModel.EconomyResult.Rendite = pvEconomy.Results.Rendite.ToFloat();
            this.EconomyModel.EconomyResult.Stromgestehungskosten = pvEconomy.Results.Stromgestehungskosten.ToFloat();
            this.EconomyModel.Kapitalzins = pvEconomy.Input.Kapitalzins.ToFloat();
            this.EconomyModel.Fremdkapital = pvEconomy.Input.Fremdkapital.ToFloat();
            this.EconomyModel.Tilgungsfrist = pvEconomy.Input.Tilgungsfrist;
            this.EconomyModel.KreditLaufzeit = pvEconomy.Input.KreditLaufzeit.ToFloat();
            this.EconomyModel.Kreditname = pvEconomy.Input.Kreditname;
            this.EconomyModel.Kreditzins = pvEconomy.Input.Kreditzins.ToFloat();
            this.EconomyModel.AnnuitaetenKredit = pvEconomy.Input.AnnuitaetenKredit;
            this.EconomyModel.HT_vor = pvEconomy.Input.HT_vor.ToFloat();
            // The payments are parsed into a fresh list, which then replaces the model's list
            // reference instead of refilling the old one.
            var istemp = new List<float>();
            // Clear empties the old list object itself, so any other code that still holds that
            // reference also sees it empty. It runs before parsing, so a ToFloat failure inside
            // the loop leaves the model with an empty payment list.
            this.EconomyModel.EconomyResult.Zahlungsfolgen.Clear();
            foreach (var item in pvEconomy.Results.ZahlungsFolgen)
            {
                istemp.Add(item.ToFloat()); 
            }
            this.EconomyModel.EconomyResult.Zahlungsfolgen = istemp;
        }          
    }
}
