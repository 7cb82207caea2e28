/*
 * Saves the off-grid planning state held by the ModelClass singleton to one XML file and restores
 * it from that file, using OffGridData as the serialized root. The constructor takes references to
 * four shared models: consumption, auxiliary generator, cluster configuration and economy. Save
 * copies each model into a new section of the OffGridData graph, mostly as invariant-culture
 * strings, and then serializes the graph. Load deserializes the file and pushes each section back
 * into the same models in a fixed order. It then calls LoadDBValues, which fetches battery,
 * inverter and generator parameters from the database using the IDs just restored. The consumer
 * and load-profile arrays are read from separate XML files located through ConfigManager, not from
 * the saved document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using QuareTix.Common;
using QuareTix.DB.PV3;
using QuareTix.Kabel.Model;
using QuareTix.PVSOL.Domain;
using QuareTix.PVSOL.Entities;


namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// The public static helpers each copy one sub-model to or from its XML counterpart without
    /// touching xmlData, so they can be called on their own; the instance methods always work
    /// through xmlData.
    /// </summary>
    public class OffGridPersistierung
    {
        /// <summary>
        /// Root object that is serialized. Save rebuilds each of its sections before writing, and
        /// Load replaces the whole object with the deserialized one before any Load* helper reads
        /// from it.
        /// </summary>
        private OffGridData xmlData;

        /// <summary>
        /// Save reads from these four model references and Load writes into them. LoadDBValues
        /// reads ModelClass.Instance directly instead, so assigning a different object to one of
        /// these properties after construction makes the two paths work on different objects.
        /// </summary>
        VerbrauchModel verbrauchModel;
        public VerbrauchModel VerbrauchModel
        {
            get { return verbrauchModel; }
            set { verbrauchModel = value; }
        }
        ZusatzgeneratorModel zusatzgeneratorModel;
        public ZusatzgeneratorModel ZusatzgeneratorModel
        {
            get { return zusatzgeneratorModel; }
            set { zusatzgeneratorModel = value; }
        }
        ClusterkonfigurationModel clustersModel;
        public ClusterkonfigurationModel ClustersModel
        {
            get { return clustersModel; }
            set { clustersModel = value; }
        }
        EconomyOffGridModel economyModel;
        public EconomyOffGridModel EconomyModel
        {
            get { return economyModel; }
            set { economyModel = value; }
        }


        /// <summary>
        /// Captures whatever model objects ModelClass.Instance holds at construction time; if the
        /// singleton later swaps one of them, this instance keeps using the old object.
        /// </summary>
        public OffGridPersistierung()
        {

            xmlData = new OffGridData();
            VerbrauchModel = ModelClass.Instance.VerbrauchData;
            ZusatzgeneratorModel = ModelClass.Instance.ZusatzgeneratorData;
            ClustersModel = ModelClass.Instance.Clusterkonfiguration;
            EconomyModel = ModelClass.Instance.EconomyOffGridModel;

        }

        /// <summary>
        /// All four Save* helpers run before the file is opened. If reading a model throws, the
        /// StreamWriter is never created and an existing file at fileName stays unchanged. Once the
        /// writer exists, the file is created or overwritten, and the finally block disposes the
        /// writer so the serialized XML is flushed even when Serialize throws.
        /// </summary>
        public void Save(String fileName)
        {
            SaveVerbrauch();
            SaveZusatzgenerator();
            SaveClusters();
            SaveEconomy();

            TextWriter inWriter = new StreamWriter(fileName);
            try {
                var inser = new XmlSerializer(typeof(OffGridData));
                inser.Serialize(inWriter, xmlData);
            }
            finally {
                if (inWriter != null) {
                    inWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// A missing file returns silently and leaves every model as it was. The reader is disposed
        /// before any model is touched. The order of the final calls matters: LoadDBValues must
        /// come last because it looks up database rows by the BatterieID, BatterieInvID and
        /// GeneratorId values that LoadClusters and LoadZusatzgenerator have just set.
        /// </summary>
        public void Load(String fileName)
        {
            if (!File.Exists(fileName))
                return;

            TextReader outReader = new StreamReader(fileName);
            try {
                XmlSerializer outser = new XmlSerializer(typeof(OffGridData));

                // Prohibiting DTD processing and setting no resolver means the reader never
                // fetches external DTDs or entities. A file that contains a DOCTYPE makes the
                // reader throw, and Deserialize reports that as an exception out of Load.
                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(outReader, readerSettings))
                {
                    xmlData = outser.Deserialize(xmlReader) as OffGridData;
                }
            }
            finally {
                if (outReader != null) {
                    outReader.Dispose();
                }
            }

            LoadVerbrauch();
            LoadZusatzgenerator();
            LoadClusters();
            LoadEconomy();
            LoadDBValues();
        }

        /// <summary>
        /// Load Values from Database
        /// </summary>
        public void LoadDBValues()
        {

            // The three services share the one EntitiesAdapter context. For each cluster the
            // battery Parameter is replaced only when the lookup returns a row, so an unknown
            // BatterieID keeps the previous Parameter. The inverter Parameter is assigned whatever
            // its lookup returns.
            BatterieService Service = new BatterieService(QuareTix.DB.PV3.EntitiesAdapter.Instance().Context);
            BatterieInvService InvService = new BatterieInvService(QuareTix.DB.PV3.EntitiesAdapter.Instance().Context);
            var GeneratorService = new GeneratorService(EntitiesAdapter.Instance().Context);

            foreach (ClusterModel Cluster in ModelClass.Instance.Clusterkonfiguration.Clusters)
            {
                var TheBatt = Service.GetBatterieForCalculation(Cluster.Batterie.BatterieID);

                if (TheBatt != null)
                {
                    Cluster.Batterie.Parameter = TheBatt;
                }
                Cluster.BattWechselrichter.Parameter = InvService.GetBatterieInvForCalculation(Cluster.BattWechselrichter.BatterieInvID);
            }

            // An empty GeneratorId skips the lookup and leaves the generator Parameter as it was.
            if (!ModelClass.Instance.ZusatzgeneratorData.GeneratorId.Equals(Guid.Empty))
            {
                ModelClass.Instance.ZusatzgeneratorData.Parameter = GeneratorService.GetGeneratorForCalculation(ModelClass.Instance.ZusatzgeneratorData.GeneratorId);
            }
        }


        /// <summary>
        /// Writes three sections: System, Verbrauch and PVGenerator. Decimal values go through
        /// ToInvariantString so the separator is always a dot regardless of UI culture, which
        /// matches ToInvariantDouble in LoadVerbrauch. Lastabwurf is a bool written as "True" or
        /// "False"; LoadVerbrauch reads it back through Convert.ChangeType, which accepts either
        /// casing.
        /// </summary>
        private void SaveVerbrauch()
        {
            xmlData.System = new OffGridDataSystem();
            xmlData.System.Phasendefinition = VerbrauchModel.PhasenDefinition.Value;
            xmlData.System.Kabelverluste = VerbrauchModel.Kabelverluste.Value.ToInvariantString();

            xmlData.Verbrauch = new OffGridDataVerbrauch();
            xmlData.Verbrauch.Lastabwurf = VerbrauchModel.Lastabwurf.Value.ToString();
            xmlData.Verbrauch.Prio1 = new PrioData();
            SavePrio(VerbrauchModel.Prio1.Prio, xmlData.Verbrauch.Prio1);
            xmlData.Verbrauch.Prio2 = new PrioData();
            SavePrio(VerbrauchModel.Prio2.Prio, xmlData.Verbrauch.Prio2);

            xmlData.PVGenerator = new OffGridDataPVGenerator();
            xmlData.PVGenerator.Auslegungszeitraum = VerbrauchModel.SolarAuslegungszeitraum.ToString();

        }

        /// <summary>
        /// Time1, Time2 and LastStart are copied as values, while the SOC and threshold numbers
        /// become invariant strings. LoadPrio performs the exact reverse field by field, so a field
        /// added here must also be added there.
        /// </summary>
        public static void SavePrio(Prio data, PrioData xmlPrio)
        {
            xmlPrio.Time1 = data.Time1.Value;
            xmlPrio.Time2 = data.Time2.Value;
            xmlPrio.SOC1 = data.SOC1.Value.ToInvariantString();
            xmlPrio.SOC2 = data.SOC2.Value.ToInvariantString();
            xmlPrio.SOC3 = data.SOC3.Value.ToInvariantString();
            xmlPrio.SOC4 = data.SOC4.Value.ToInvariantString();
            xmlPrio.LastStart = data.LastStart.Value;
            xmlPrio.StartLastSchwelle = data.StartLastschwelle.Value.ToInvariantString();
            xmlPrio.StoppLastSchwelle = data.StoppLastschwelle.Value.ToInvariantString();
        }

        /// <summary>
        /// Writes the same fields that SavePrio writes, reading them directly from SOCStart.
        /// GeneratorId is stored in the default Guid text form, which the Guid constructor in
        /// LoadZusatzgenerator parses back.
        /// </summary>
        private void SaveZusatzgenerator()
        {
            xmlData.ZusatzgeneratorData = new OffGridDataZusatzgeneratorData();
            xmlData.ZusatzgeneratorData.GeneratorId = ZusatzgeneratorModel.GeneratorId.ToString();
            xmlData.ZusatzgeneratorData.Generatorstrom = ZusatzgeneratorModel.Generatorstrom.Value.ToInvariantString();
            xmlData.ZusatzgeneratorData.SOCStart = new PrioData();
            xmlData.ZusatzgeneratorData.SOCStart.Time1 = ZusatzgeneratorModel.SOCStart.Time1.Value;
            xmlData.ZusatzgeneratorData.SOCStart.Time2 = ZusatzgeneratorModel.SOCStart.Time2.Value;
            xmlData.ZusatzgeneratorData.SOCStart.SOC1 = ZusatzgeneratorModel.SOCStart.SOC1.Value.ToInvariantString();
            xmlData.ZusatzgeneratorData.SOCStart.SOC2 = ZusatzgeneratorModel.SOCStart.SOC2.Value.ToInvariantString();
            xmlData.ZusatzgeneratorData.SOCStart.SOC3 = ZusatzgeneratorModel.SOCStart.SOC3.Value.ToInvariantString();
            xmlData.ZusatzgeneratorData.SOCStart.SOC4 = ZusatzgeneratorModel.SOCStart.SOC4.Value.ToInvariantString();
            xmlData.ZusatzgeneratorData.SOCStart.LastStart = ZusatzgeneratorModel.SOCStart.LastStart.Value;
            xmlData.ZusatzgeneratorData.SOCStart.StartLastSchwelle = ZusatzgeneratorModel.SOCStart.StartLastschwelle.Value.ToInvariantString();
            xmlData.ZusatzgeneratorData.SOCStart.StoppLastSchwelle = ZusatzgeneratorModel.SOCStart.StoppLastschwelle.Value.ToInvariantString();
        }

        /// <summary>
        /// The MCBox entry is written here, but LoadClusters restores only the autonomy time, the
        /// design window and the cluster list.
        /// </summary>
        private void SaveClusters()
        {
            xmlData.ClustersData = new OffGridDataClustersData();
            xmlData.ClustersData.MCBox = new OffGridDataClustersDataMCBox();
            xmlData.ClustersData.MCBox.ID = ClustersModel.selectedMcBox.Id.ToString();
            xmlData.ClustersData.MCBox.Name = ClustersModel.selectedMcBox.Name;
            xmlData.ClustersData.MCBox.MaxCurrent = ClustersModel.selectedMcBox.MaxCurrent.ToInvariantString();
            xmlData.ClustersData.Autonomiezeit = ClustersModel.Soll_AutonomieZeit.Value.ToInvariantString();
            xmlData.ClustersData.Auslegungsfenster = ClustersModel.Auslegungsfenster.Value.ToString();

            // The array is sized to the cluster count and filled by index, so the order is
            // preserved. For example, three clusters become Cluster[0] to Cluster[2], and
            // LoadClusters re-adds them in that order.
            xmlData.ClustersData.Cluster = new ClusterType[ClustersModel.Clusters.Count];

            for (int i = 0; i < ClustersModel.Clusters.Count; i++)
            {
                ClusterType newCluster = new ClusterType();
                newCluster.ClusterName = ClustersModel.Clusters[i].ClusterName;
                newCluster.AnzahlWR = ClustersModel.Clusters[i].AnzahlWR.Value.ToString();
                newCluster.AnzahlBatt = ClustersModel.Clusters[i].AnzahlBatt.Value.ToString();
                newCluster.AnzahlBattReihe = ClustersModel.Clusters[i].AnzahlBattReihe.ToString();

                newCluster.Batterie = new ClusterTypeBatterie();
                SaveLaderegelung(ClustersModel.Clusters[i].Batterie, newCluster.Batterie);
                // The stored battery ID comes from Parameter.ID, not from BatterieID, so Parameter
                // must be set before saving. On load this value goes into BatterieID, and
                // LoadDBValues uses it to fetch Parameter again.
                newCluster.Batterie.BatterieId = ClustersModel.Clusters[i].Batterie.Parameter.ID.ToString();

                newCluster.Batteriewechselrichter = new ClusterTypeBatteriewechselrichter();
                // The helper receives the whole ClusterType and writes into its
                // Batteriewechselrichter member, which is why that member is created on the line
                // above first.
                SaveBatterieSchonbetrieb(ClustersModel.Clusters[i].BattWechselrichter, newCluster);
                newCluster.Batteriewechselrichter.BatterieInvId = ClustersModel.Clusters[i].BattWechselrichter.Parameter.ID.ToString();

                xmlData.ClustersData.Cluster[i] = newCluster;
            }
        }

        /// <summary>
        /// SOC levels are written with plain ToString and read back with ToInt in
        /// LoadBatterieSchonbetrieb and LoadClusters; the four time values are copied unchanged.
        /// </summary>
        public static void SaveBatterieSchonbetrieb(BatteriewechselrichterModel data, ClusterType clusterXML)
        {
            clusterXML.Batteriewechselrichter.SOCStufe1 = data.SOCStufe1.Value.ToString();
            clusterXML.Batteriewechselrichter.SOCStufe2 = data.SOCStufe2.Value.ToString();
            clusterXML.Batteriewechselrichter.SOCStufe3 = data.SOCStufe3.Value.ToString();
            clusterXML.Batteriewechselrichter.Time1Stufe1 = data.Time1Stufe1.Value;
            clusterXML.Batteriewechselrichter.Time2Stufe1 = data.Time2Stufe1.Value;
            clusterXML.Batteriewechselrichter.Time1Stufe2 = data.Time1Stufe2.Value;
            clusterXML.Batteriewechselrichter.Time2Stufe2 = data.Time2Stufe2.Value;
        }

        /// <summary>
        /// The two flags become "True" or "False" and are read back by ToBool in LoadLaderegelung.
        /// The charge times, voltages and cycle values become invariant strings and are read back
        /// by ToInvariantDouble.
        /// </summary>
        public static void SaveLaderegelung(BatterieModel data, ClusterTypeBatterie batterieXml)
        {
            batterieXml.CalculateLadeMax = data.CalculateLadeMax.Value.ToString();
            batterieXml.ILadeMaxProzent = data.ILadeMaxProzent.Value.ToInvariantString();
            batterieXml.UseStandardLoadValues = data.UseStandardLoadValues.Value.ToString();

            batterieXml.TLade1 = data.TLade1.Value.ToInvariantString();
            batterieXml.TLade2 = data.TLade2.Value.ToInvariantString();
            batterieXml.TLade3 = data.TLade3.Value.ToInvariantString();
            batterieXml.ULade1 = data.ULade1.Value.ToInvariantString();
            batterieXml.ULade2 = data.ULade2.Value.ToInvariantString();
            batterieXml.ULade3 = data.ULade3.Value.ToInvariantString();
            batterieXml.ULadeFloat = data.ULadeFloat.Value.ToInvariantString();
            batterieXml.Zyklus2 = data.Zyklus2.Value.ToInvariantString();
            batterieXml.Zyklus3 = data.Zyklus3.Value.ToInvariantString();
        }

        /// <summary>
        /// The scalar costs are stored as invariant strings, except Betrachtungszeitraum, which
        /// LoadEconomy parses as an int. Each PreiseAnzahl row becomes one KomponenteType in
        /// enumeration order, using counter as the index. For example, four rows fill Komponente[0]
        /// to Komponente[3]. The component kind is written as its enum member name so Enum.TryParse
        /// can restore it.
        /// </summary>
        private void SaveEconomy()
        {
            xmlData.WirtschaftlichkeitOffGrid = new OffGridDataWirtschaftlichkeitOffGrid();
            xmlData.WirtschaftlichkeitOffGrid.Kapitalzins = EconomyModel.Kapitalzins.Value.ToInvariantString();
            xmlData.WirtschaftlichkeitOffGrid.Arbeitskosten = EconomyModel.Arbeitskosten.Value.ToInvariantString();
            xmlData.WirtschaftlichkeitOffGrid.Brennstoffkosten = EconomyModel.Brennstoffkosten.Value.ToInvariantString();
            xmlData.WirtschaftlichkeitOffGrid.Betrachtungszeitraum = EconomyModel.Betrachtungszeitraum.Value.ToString();
            xmlData.WirtschaftlichkeitOffGrid.Kabelkosten = EconomyModel.Kabelkosten.Value.ToInvariantString();
            xmlData.WirtschaftlichkeitOffGrid.SonstigeKosten = EconomyModel.SonstigeKosten.Value.ToInvariantString();

            int counter = 0;
            xmlData.WirtschaftlichkeitOffGrid.Komponente = new KomponenteType[EconomyModel.PreiseAnzahl.Count];

            foreach (KomponentenPreisAnzahl row in EconomyModel.PreiseAnzahl)
            {
                xmlData.WirtschaftlichkeitOffGrid.Komponente[counter] = new KomponenteType();
                xmlData.WirtschaftlichkeitOffGrid.Komponente[counter].Komponente = row.Komponente.ToString();
                xmlData.WirtschaftlichkeitOffGrid.Komponente[counter].Id = row.Id;
                xmlData.WirtschaftlichkeitOffGrid.Komponente[counter].Kosten = row.Kosten.ToInvariantString();
                xmlData.WirtschaftlichkeitOffGrid.Komponente[counter].Lebensdauer = row.Lebensdauer.ToInvariantString();
                counter++;
            }
        }

        /// <summary>
        /// The scalar fields are set first and PreiseAnzahl is cleared before the rows are rebuilt.
        /// An exception inside the try ends the loop but keeps the rows already added. For example,
        /// if the third of five entries has an unparseable Kosten, two rows remain. A null
        /// Komponente array makes Count() throw, which leaves the list empty.
        /// </summary>
        private void LoadEconomy()
        {
            EconomyModel.Kapitalzins.Value = xmlData.WirtschaftlichkeitOffGrid.Kapitalzins.ToInvariantDouble();
            EconomyModel.Arbeitskosten.Value = xmlData.WirtschaftlichkeitOffGrid.Arbeitskosten.ToInvariantDouble();
            EconomyModel.Brennstoffkosten.Value = xmlData.WirtschaftlichkeitOffGrid.Brennstoffkosten.ToInvariantDouble();
            EconomyModel.Betrachtungszeitraum.Value = (int)Convert.ChangeType(xmlData.WirtschaftlichkeitOffGrid.Betrachtungszeitraum, typeof(int), System.Globalization.CultureInfo.InvariantCulture);
            EconomyModel.Kabelkosten.Value = xmlData.WirtschaftlichkeitOffGrid.Kabelkosten.ToInvariantDouble();
            EconomyModel.SonstigeKosten.Value = xmlData.WirtschaftlichkeitOffGrid.SonstigeKosten.ToInvariantDouble();
            EconomyModel.PreiseAnzahl.Clear();

            try
            {
                for (int i = 0; i < xmlData.WirtschaftlichkeitOffGrid.Komponente.Count(); i++)
                {
                    var Type = Construction_Devices.Solarwechselrichter;
                    // The name is matched without regard to case. A name that does not parse does
                    // not throw, so the row is still added.
                    Enum.TryParse<Construction_Devices>(xmlData.WirtschaftlichkeitOffGrid.Komponente[i].Komponente, true, out Type);
                    string Id = xmlData.WirtschaftlichkeitOffGrid.Komponente[i].Id;

                    // Parsing with the invariant culture reads "12.5" as 12.5 under any UI
                    // culture, which matches ToInvariantString in SaveEconomy.
                    var Kosten = (double)Convert.ChangeType(xmlData.WirtschaftlichkeitOffGrid.Komponente[i].Kosten, typeof(double), System.Globalization.CultureInfo.InvariantCulture);
                    var Lebensdauer = (double)Convert.ChangeType(xmlData.WirtschaftlichkeitOffGrid.Komponente[i].Lebensdauer, typeof(double), System.Globalization.CultureInfo.InvariantCulture);

                    KomponentenPreisAnzahl row = new KomponentenPreisAnzahl(Type, Id, Kosten, Lebensdauer);
                    EconomyModel.PreiseAnzahl.Add(row);
                }
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Assigns a new list instead of clearing the old one, so ClusterModel objects held
        /// elsewhere are no longer part of the configuration. Each rebuilt cluster gets only its
        /// IDs and settings; its battery and inverter Parameter values are filled later by
        /// LoadDBValues.
        /// </summary>
        private void LoadClusters()
        {
            ClustersModel.Soll_AutonomieZeit.Value = xmlData.ClustersData.Autonomiezeit.ToFloat();
            ClustersModel.Auslegungsfenster.Value = (int)Convert.ChangeType(xmlData.ClustersData.Auslegungsfenster, typeof(int), System.Globalization.CultureInfo.InvariantCulture);

            ClustersModel.Clusters = new List<ClusterModel>();

            for (int i = 0; i < xmlData.ClustersData.Cluster.Count(); i++)
            {
                ClusterModel TheCluster = new ClusterModel();
                TheCluster.ClusterName = xmlData.ClustersData.Cluster[i].ClusterName;
                TheCluster.AnzahlBatt.Value = (int)Convert.ChangeType(xmlData.ClustersData.Cluster[i].AnzahlBatt, typeof(int), System.Globalization.CultureInfo.InvariantCulture);
                TheCluster.AnzahlWR.Value = (int)Convert.ChangeType(xmlData.ClustersData.Cluster[i].AnzahlWR, typeof(int), System.Globalization.CultureInfo.InvariantCulture);
                TheCluster.AnzahlBattReihe = (int)Convert.ChangeType(xmlData.ClustersData.Cluster[i].AnzahlBattReihe, typeof(int), System.Globalization.CultureInfo.InvariantCulture);

                LoadLaderegelung(TheCluster.Batterie, xmlData.ClustersData.Cluster[i].Batterie);

                // The Guid constructor throws on malformed text. Nothing here catches that, so the
                // exception leaves Load and the remaining clusters are not added.
                TheCluster.Batterie.BatterieID = new Guid(xmlData.ClustersData.Cluster[i].Batterie.BatterieId);

                // These lines set the same seven inverter fields that LoadBatterieSchonbetrieb
                // sets, but inline.
                TheCluster.BattWechselrichter.Time1Stufe1.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.Time1Stufe1;
                TheCluster.BattWechselrichter.Time2Stufe1.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.Time2Stufe1;
                TheCluster.BattWechselrichter.Time1Stufe2.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.Time1Stufe2;
                TheCluster.BattWechselrichter.Time2Stufe2.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.Time2Stufe2;
                TheCluster.BattWechselrichter.SOCStufe1.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.SOCStufe1.ToInt();
                TheCluster.BattWechselrichter.SOCStufe2.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.SOCStufe2.ToInt();
                TheCluster.BattWechselrichter.SOCStufe3.Value = xmlData.ClustersData.Cluster[i].Batteriewechselrichter.SOCStufe3.ToInt();

                TheCluster.BattWechselrichter.BatterieInvID = new Guid(xmlData.ClustersData.Cluster[i].Batteriewechselrichter.BatterieInvId);

                ClustersModel.Clusters.Add(TheCluster);
            }
        }

        /// <summary>
        /// Reverse of SaveLaderegelung: the flags are parsed with ToBool and every numeric field
        /// with ToInvariantDouble.
        /// </summary>
        public static void LoadLaderegelung(BatterieModel data, ClusterTypeBatterie Batterie)
        {
            data.CalculateLadeMax.Value = Batterie.CalculateLadeMax.ToBool();
            data.ILadeMaxProzent.Value = Batterie.ILadeMaxProzent.ToInvariantDouble();
            data.UseStandardLoadValues.Value = Batterie.UseStandardLoadValues.ToBool();

            data.TLade1.Value = Batterie.TLade1.ToInvariantDouble();
            data.TLade2.Value = Batterie.TLade2.ToInvariantDouble();
            data.TLade3.Value = Batterie.TLade3.ToInvariantDouble();
            data.ULade1.Value = Batterie.ULade1.ToInvariantDouble();
            data.ULade2.Value = Batterie.ULade2.ToInvariantDouble();
            data.ULade3.Value = Batterie.ULade3.ToInvariantDouble();
            data.ULadeFloat.Value = Batterie.ULadeFloat.ToInvariantDouble();
            data.Zyklus2.Value = Batterie.Zyklus2.ToInvariantDouble();
            data.Zyklus3.Value = Batterie.Zyklus3.ToInvariantDouble();

        }

        /// <summary>
        /// Reverse of SaveBatterieSchonbetrieb. Unlike the save helper, it takes the inverter XML
        /// section itself rather than the whole ClusterType.
        /// </summary>
        public static void LoadBatterieSchonbetrieb(BatteriewechselrichterModel data, ClusterTypeBatteriewechselrichter Batteriewechselrichter)
        {
            data.SOCStufe1.Value = Batteriewechselrichter.SOCStufe1.ToInt();
            data.SOCStufe2.Value = Batteriewechselrichter.SOCStufe2.ToInt();
            data.SOCStufe3.Value = Batteriewechselrichter.SOCStufe3.ToInt();
            data.Time1Stufe1.Value = Batteriewechselrichter.Time1Stufe1;
            data.Time2Stufe1.Value = Batteriewechselrichter.Time2Stufe1;
            data.Time1Stufe2.Value = Batteriewechselrichter.Time1Stufe2;
            data.Time2Stufe2.Value = Batteriewechselrichter.Time2Stufe2;

        }

        /// <summary>
        /// A GeneratorId saved from Guid.Empty parses back to Guid.Empty, which makes LoadDBValues
        /// skip the generator lookup. The SOCStart fields are restored the same way LoadPrio
        /// restores a Prio.
        /// </summary>
        private void LoadZusatzgenerator()
        {
            ZusatzgeneratorModel.GeneratorId = new Guid(xmlData.ZusatzgeneratorData.GeneratorId);
            ZusatzgeneratorModel.Generatorstrom.Value = xmlData.ZusatzgeneratorData.Generatorstrom.ToInvariantDouble();
            ZusatzgeneratorModel.SOCStart.Time1.Value = xmlData.ZusatzgeneratorData.SOCStart.Time1;
            ZusatzgeneratorModel.SOCStart.Time2.Value = xmlData.ZusatzgeneratorData.SOCStart.Time2;
            ZusatzgeneratorModel.SOCStart.SOC1.Value = xmlData.ZusatzgeneratorData.SOCStart.SOC1.ToInvariantDouble();
            ZusatzgeneratorModel.SOCStart.SOC2.Value = xmlData.ZusatzgeneratorData.SOCStart.SOC2.ToInvariantDouble();
            ZusatzgeneratorModel.SOCStart.SOC3.Value = xmlData.ZusatzgeneratorData.SOCStart.SOC3.ToInvariantDouble();
            ZusatzgeneratorModel.SOCStart.SOC4.Value = xmlData.ZusatzgeneratorData.SOCStart.SOC4.ToInvariantDouble();
            ZusatzgeneratorModel.SOCStart.LastStart.Value = xmlData.ZusatzgeneratorData.SOCStart.LastStart;
            ZusatzgeneratorModel.SOCStart.StartLastschwelle.Value = xmlData.ZusatzgeneratorData.SOCStart.StartLastSchwelle.ToInvariantDouble();
            ZusatzgeneratorModel.SOCStart.StoppLastschwelle.Value = xmlData.ZusatzgeneratorData.SOCStart.StoppLastSchwelle.ToInvariantDouble();
        }

        /// <summary>
        /// Restores the scalar fields and both Prio blocks from xmlData, then fills six arrays from
        /// separate files. One XmlDocument is reused; each Load call replaces its previous
        /// contents. Setting XmlResolver to null keeps the document from resolving external
        /// resources. The six blocks are independent, so a failure in one does not stop the rest.
        /// </summary>
        private void LoadVerbrauch()
        {
            VerbrauchModel.PhasenDefinition.Value = xmlData.System.Phasendefinition;
            VerbrauchModel.Kabelverluste.Value = xmlData.System.Kabelverluste.ToInvariantDouble();
            VerbrauchModel.Lastabwurf.Value = (bool)Convert.ChangeType(xmlData.Verbrauch.Lastabwurf, typeof(bool), System.Globalization.CultureInfo.InvariantCulture);

            LoadPrio(VerbrauchModel.Prio1.Prio, xmlData.Verbrauch.Prio1);
            LoadPrio(VerbrauchModel.Prio2.Prio, xmlData.Verbrauch.Prio2);

            VerbrauchModel.SolarAuslegungszeitraum = (int)Convert.ChangeType(xmlData.PVGenerator.Auslegungszeitraum, typeof(int), System.Globalization.CultureInfo.InvariantCulture);

            System.Xml.XmlDocument TanksXmlDoc = new System.Xml.XmlDocument();
            TanksXmlDoc.XmlResolver = null;


            // Prio 1 Einzelverbraucher
            try
            {
                // Any exception from locating the file, parsing it or converting it in LoadSystem
                // goes to the catch. The catch zeroes the existing array in place, so an array of
                // length n keeps length n and holds only zeros.
                TanksXmlDoc.Load(ConfigManager.Instance.GetZipPrio1EinzelverbraucherFile());
                VerbrauchModel.Prio1.EinzelverbraucherPrio = LoadSystem(TanksXmlDoc);
            }
            catch (Exception)
            {
                for (int i = 0; i < VerbrauchModel.Prio1.EinzelverbraucherPrio.Length; i++)
                {
                    VerbrauchModel.Prio1.EinzelverbraucherPrio[i] = 0;
                }
            }


            // Prio 1 Lastprofile
            try
            {
                TanksXmlDoc.Load(ConfigManager.Instance.GetZipPrio1LastprofilFile());
                VerbrauchModel.Prio1.LastprofilPrio = LoadSystem(TanksXmlDoc);
            }
            catch (Exception)
            {
                for (int i = 0; i < VerbrauchModel.Prio1.LastprofilPrio.Length; i++)
                {
                    VerbrauchModel.Prio1.LastprofilPrio[i] = 0;
                }
            }


            // Prio 2 Einzelverbraucher
            try
            {
                TanksXmlDoc.Load(ConfigManager.Instance.GetZipPrio2EinzelverbraucherFile());
                VerbrauchModel.Prio2.EinzelverbraucherPrio = LoadSystem(TanksXmlDoc);
            }
            catch (Exception)
            {
                for (int i = 0; i < VerbrauchModel.Prio2.EinzelverbraucherPrio.Length; i++)
                {
                    VerbrauchModel.Prio2.EinzelverbraucherPrio[i] = 0;
                }
            }


            // Prio 2 Lastprofile
            try
            {
                TanksXmlDoc.Load(ConfigManager.Instance.GetZipPrio2LastprofilFile());
                VerbrauchModel.Prio2.LastprofilPrio = LoadSystem(TanksXmlDoc);
            }
            catch (Exception)
            {
                for (int i = 0; i < VerbrauchModel.Prio2.LastprofilPrio.Length; i++)
                {
                    VerbrauchModel.Prio2.LastprofilPrio[i] = 0;
                }
            }


            // Keine Prio Einzelverbraucher
            try
            {
                // The arrays without priority use their own pair of files, with the same zero-fill
                // behavior on failure as the Prio 1 and Prio 2 blocks.
                TanksXmlDoc.Load(ConfigManager.Instance.GetZipOhneLastAbwurfEinzelverbraucherFile());
                VerbrauchModel.KeinPrio.EinzelverbraucherPrio = LoadSystem(TanksXmlDoc);
            }
            catch (Exception)
            {
                for (int i = 0; i < VerbrauchModel.KeinPrio.EinzelverbraucherPrio.Length; i++)
                {
                    VerbrauchModel.KeinPrio.EinzelverbraucherPrio[i] = 0;
                }
            }



            // Keine Prio Lastprofile
            try
            {
                TanksXmlDoc.Load(ConfigManager.Instance.GetZipOhneLastAbwurfLastprofilFile());
                VerbrauchModel.KeinPrio.LastprofilPrio = LoadSystem(TanksXmlDoc);
            }
            catch (Exception)
            {
                for (int i = 0; i < VerbrauchModel.KeinPrio.LastprofilPrio.Length; i++)
                {
                    VerbrauchModel.KeinPrio.LastprofilPrio[i] = 0;
                }
            }
        }

        /// <summary>
        /// Reverse of SavePrio: the time and LastStart values are copied as they are, and the SOC
        /// and threshold strings are parsed with ToInvariantDouble.
        /// </summary>
        public static void LoadPrio(Prio Prio, PrioData xmlPrio)
        {
            Prio.Time1.Value = xmlPrio.Time1;
            Prio.Time2.Value = xmlPrio.Time2;
            Prio.SOC1.Value = xmlPrio.SOC1.ToInvariantDouble();
            Prio.SOC2.Value = xmlPrio.SOC2.ToInvariantDouble();
            Prio.SOC3.Value = xmlPrio.SOC3.ToInvariantDouble();
            Prio.SOC4.Value = xmlPrio.SOC4.ToInvariantDouble();
            Prio.LastStart.Value = xmlPrio.LastStart;
            Prio.StartLastschwelle.Value = xmlPrio.StartLastSchwelle.ToInvariantDouble();
            Prio.StoppLastschwelle.Value = xmlPrio.StoppLastSchwelle.ToInvariantDouble();
        }

        /// <summary>
        /// Delegates the conversion of the document into an array to XMLConverter.XML2Elements. Any
        /// exception it raises is rethrown to the caller, where the catch blocks in LoadVerbrauch
        /// handle it.
        /// </summary>
        public double[] LoadSystem(System.Xml.XmlDocument plant)
        {
            double[] Elements;
            QuareTix.Source.Deklarationen.Boundaries.XMLConverter TheConv = new QuareTix.Source.Deklarationen.Boundaries.XMLConverter();
            try
            {
                Elements = TheConv.XML2Elements(plant);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Elements;
        }
    }
}
