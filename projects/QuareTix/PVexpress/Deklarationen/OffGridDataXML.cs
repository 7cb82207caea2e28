/*
 * Plain data classes that XmlSerializer maps to and from XML for the off-grid system: consumption
 * and load priorities, the PV generator, the extra generator, the cluster setup, the economics,
 * and the simulation results. Nearly every value is held as a string, so this layer does no number
 * parsing or range checking. Whatever text is read comes back out unchanged. Each untagged public
 * property becomes a child element named after the property. Only SimulationResultsOffGridXML is
 * marked as a root element, with an empty namespace, so a results document starts with that
 * element name.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Verbrauch des Inselsystems: Lastabwurf und die Prioritäten der Lasten.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class OffGridDataVerbrauch {
        /// <summary>
        /// Held as text, so any number format or unit in it is exactly what was written into the
        /// XML.
        /// </summary>
        public string Lastabwurf { get; set; }

        /// <summary>
        /// Prio1 and Prio2 share the PrioData layout; a null value is left out of the written XML,
        /// and a missing element reads back as null.
        /// </summary>
        public PrioData Prio1 { get; set; }

        public PrioData Prio2 { get; set; }
    }

    /// <summary>
    /// Auslegung des PV-Generators im Inselsystem.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class OffGridDataPVGenerator {
        public string Auslegungszeitraum { get; set; }
    }

    /// <summary>
    /// Zusatzgenerator und seine Startbedingungen.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class OffGridDataZusatzgeneratorData {
        public string GeneratorId { get; set; }

        public string Generatorstrom { get; set; }

        /// <summary>
        /// Reuses PrioData, so the start condition has the same time, charge-state and
        /// load-threshold fields as a consumer priority.
        /// </summary>
        public PrioData SOCStart { get; set; }
    }

    /// <summary>
    /// Clusterkonfiguration mit Multicluster-Box und Clustern.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class OffGridDataClustersData {
        public OffGridDataClustersDataMCBox MCBox { get; set; }

        public string Autonomiezeit { get; set; }

        public string Auslegungsfenster { get; set; }

        /// <summary>
        /// XmlElement on the array flattens it: each cluster is written as a sibling Cluster
        /// element directly under the parent, with no wrapping list element.
        /// </summary>
        [XmlElementAttribute("Cluster")]
        public ClusterType[] Cluster { get; set; }
    }

    /// <summary>
    /// Die gewählte Multicluster-Box.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class OffGridDataClustersDataMCBox {
        public string ID { get; set; }

        public string Name { get; set; }

        public string MaxCurrent { get; set; }
    }

    /// <summary>
    /// Wirtschaftlichkeit des Inselsystems.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class OffGridDataWirtschaftlichkeitOffGrid {
        public string Kapitalzins { get; set; }

        public string Arbeitskosten { get; set; }

        public string Brennstoffkosten { get; set; }

        public string Betrachtungszeitraum { get; set; }

        public string Kabelkosten { get; set; }

        public string SonstigeKosten { get; set; }

        /// <summary>
        /// Flattened like Cluster: repeated Komponente elements with no wrapper.
        /// </summary>
        [XmlElementAttribute("Komponente")]
        public KomponenteType[] Komponente { get; set; }
    }

    /// <summary>
    /// Schaltzeiten, Ladezustandsschwellen und Lastschwellen einer Priorität.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PrioData {
        public string Time1 { get; set; }

        public string Time2 { get; set; }

        public string SOC1 { get; set; }

        public string SOC2 { get; set; }

        public string SOC3 { get; set; }

        public string SOC4 { get; set; }

        /// <summary>
        /// The only non-text member here, so the serializer writes and reads it as an XML boolean
        /// rather than free text.
        /// </summary>
        public bool LastStart { get; set; }

        public string StartLastSchwelle { get; set; }

        public string StoppLastSchwelle { get; set; }
    }

    /// <summary>
    /// Ein Ergebnis: Jahreswert und Monatswerte (SI, InvariantCulture).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class ResultsTypeXML {
        public string YearlyValue { get; set; }

        /// <summary>
        /// Written as one MonthlyValues element per entry; nothing here checks how many entries
        /// there are, so the array holds as many values as the XML contains.
        /// </summary>
        [XmlElementAttribute("MonthlyValues")]
        public string[] MonthlyValues { get; set; }
    }

    /// <summary>
    /// Die Ergebnisse der Inselsimulation mit dem Modell, aus dem sie stammen.
    /// </summary>
    [SerializableAttribute()]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    public class SimulationResultsOffGridXML {
        public string ModelString { get; set; }

        public ResultsTypeXML Anlagennutzungsgrad { get; set; }

        public ResultsTypeXML Aussentemperatur { get; set; }

        public ResultsTypeXML Brennstoffverbrauch { get; set; }

        public ResultsTypeXML EinstrahlungGeneigt { get; set; }

        public ResultsTypeXML EinstrahlungHor { get; set; }

        public ResultsTypeXML PVGeneratorenergie_geregelt { get; set; }

        public ResultsTypeXML PVGeneratorenergie_ungeregelt { get; set; }

        public ResultsTypeXML Solaredeckungsrate { get; set; }

        public ResultsTypeXML Zyklenbelastung { get; set; }

        public ResultsTypeXML Systemswirkungsgrad { get; set; }

        public ResultsTypeXML Systemverluste { get; set; }

        public ResultsTypeXML Verbrauch_geregelt { get; set; }

        public ResultsTypeXML Verbrauch_ungeregelt { get; set; }

        public ResultsTypeXML Zusatzgeneratorenergie { get; set; }

        public ResultsTypeXML Zusatzgeneratorueberlastung { get; set; }

        public ResultsTypeXML ClusterEnergyGiven { get; set; }

        public ResultsTypeXML ClusterEnergyTaken { get; set; }

        /// <summary>
        /// Each entry is a full ResultsTypeXML with its own yearly and monthly values, written as
        /// repeated SOCs elements.
        /// </summary>
        [XmlElementAttribute("SOCs")]
        public ResultsTypeXML[] SOCs { get; set; }
    }
}
