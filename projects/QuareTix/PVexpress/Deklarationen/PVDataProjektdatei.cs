/*
 * Plain XML-serializable classes that form sections of the project file: cable data, the report
 * chapter choice, bundled inverter records, consumption, and the inverter wiring with its limits
 * and auto-wiring criteria. They hold no logic. XmlSerializer builds or writes the element tree
 * straight from the nesting of the properties. Arrays marked with XmlElementAttribute become one
 * repeated element per item directly inside the parent, with no wrapping list element, so a null
 * or empty array writes nothing. Plain bool and int properties are always written, and a null
 * WerteType or string is left out.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Kabeldaten: Gesamtverlust oder je Wechselrichter ein Kabelobjekt (AC) mit seinen MPP-Kabeln (DC und Strang).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataKabel {
        /// <summary>
        /// IsGesamtverlust chooses between this single total loss and the per-inverter KabelObjekt
        /// entries, but both are saved whatever the choice, so the unused side survives a round
        /// trip.
        /// </summary>
        public WerteType Gesamtverlust { get; set; }

        public bool IsGesamtverlust { get; set; }

        public WerteType NetzSpannung { get; set; }

        /// <summary>
        /// Each item becomes its own KabelObjekt element, in array order.
        /// </summary>
        [XmlElementAttribute("KabelObjekt")]
        public PVDataKabelKabelObjekt[] KabelObjekt { get; set; }
    }

    /// <summary>
    /// AC-Kabel eines Wechselrichters.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataKabelKabelObjekt {
        public WerteType KabellaengeAC { get; set; }

        public WerteType QuerschnittAC { get; set; }

        /// <summary>
        /// Each tracker's cable set is a separate MPPKabel element inside its KabelObjekt, so the
        /// AC values above belong to every MPPKabel listed here.
        /// </summary>
        [XmlElementAttribute("MPPKabel")]
        public PVDataKabelKabelObjektMPPKabel[] MPPKabel { get; set; }
    }

    /// <summary>
    /// DC- und Strangkabel eines MPP-Trackers.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataKabelKabelObjektMPPKabel {
        public WerteType KabellaengeDC { get; set; }

        public WerteType QuerschnittDC { get; set; }

        public WerteType KabellaengeString { get; set; }

        public WerteType QuerschnittString { get; set; }
    }

    /// <summary>
    /// Die Auswahl der Reportkapitel.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataErgebnisse {
        /// <summary>
        /// One element per chapter, written in array order.
        /// </summary>
        [XmlElementAttribute("ReportConfigItems")]
        public PVDataErgebnisseReportConfigItems[] ReportConfigItems { get; set; }
    }

    /// <summary>
    /// Ein Reportkapitel und ob es gedruckt wird.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataErgebnisseReportConfigItems {
        public string ID { get; set; }

        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Produktdaten, die ältere Projektdateien (Version 2.0) mitführen.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataDatenbanken {
        /// <summary>
        /// PersistierungsObj.LoadDB20 reads this array. It returns at once when the array is null
        /// and otherwise imports the records in order.
        /// </summary>
        [XmlElementAttribute("WechselrichterDB")]
        public PVDataDatenbankenWechselrichterDB[] WechselrichterDB { get; set; }
    }

    /// <summary>
    /// Ein Wechselrichter-Datensatz: ein Feld je Spalte (Id = Spaltenname).
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataDatenbankenWechselrichterDB {
        /// <summary>
        /// LoadDB20 uses each field's Id as a property name of the inverter record and converts its
        /// Value with the invariant culture. It skips fields whose Id is unknown or whose Value is
        /// null.
        /// </summary>
        [XmlElementAttribute("Felder")]
        public WerteType[] Felder { get; set; }
    }

    /// <summary>
    /// Verbrauch (Eigenverbrauch) des Projekts.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataVerbrauch {
        public WerteType Gesamtverbrauch { get; set; }
    }

    /// <summary>
    /// Eine Verschaltung: ihre Wechselrichter.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataWechselrichterVerschaltung {
        [XmlElementAttribute("WRObj")]
        public PVDataWechselrichterVerschaltungWRObj[] WRObj { get; set; }
    }

    /// <summary>
    /// Ein Wechselrichter der Verschaltung mit seinen MPP-Trackern.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataWechselrichterVerschaltungWRObj {
        /// <summary>
        /// An int element that is always written, so a file that lacks it reads back as 0.
        /// </summary>
        public int Haeufigkeit { get; set; }

        /// <summary>
        /// A null ID writes no element.
        /// </summary>
        public string InverterID { get; set; }

        [XmlElementAttribute("MPPListe")]
        public PVDataWechselrichterVerschaltungWRObjMPPListe[] MPPListe { get; set; }
    }

    /// <summary>
    /// Ein MPP-Tracker: Belegung aus einer Modulfläche und die MPP-Eingänge, auf die er sich bezieht.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataWechselrichterVerschaltungWRObjMPPListe {
        /// <summary>
        /// A tracker can draw from several module areas, with one ModulfeldTeil element each.
        /// </summary>
        [XmlElementAttribute("ModulfeldTeil")]
        public PVDataWechselrichterVerschaltungWRObjMPPListeModulfeldTeil[] ModulfeldTeil { get; set; }

        /// <summary>
        /// Nested MPPListe elements inside the tracker's own MPPListe element, one per sbyte, so
        /// every value must lie between -128 and 127. Reusing the name is allowed because these sit
        /// one level deeper.
        /// </summary>
        [XmlElementAttribute("MPPListe")]
        public sbyte[] MPPListe { get; set; }
    }

    /// <summary>
    /// Belegung eines MPP-Trackers aus einer Modulfläche.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataWechselrichterVerschaltungWRObjMPPListeModulfeldTeil {
        public int AnzahlInReihe { get; set; }

        public int AnzahlStrings { get; set; }

        /// <summary>
        /// A plain string, so the area id keeps whatever text form it was written in.
        /// </summary>
        public string ModulfeldId { get; set; }
    }

    /// <summary>
    /// Grenzen der Verschaltung.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataWechselrichterVerschaltungsgrenzen {
        public WerteType AbsMax_I_WR { get; set; }

        public WerteType AbsMaxDimFaktor { get; set; }

        public WerteType AbsMaxMPP_U_Faktor { get; set; }

        public WerteType AbsMinDimFaktor { get; set; }

        public WerteType AbsMinMPP_U_Faktor { get; set; }

        public WerteType GLeerU { get; set; }

        public WerteType GMaxMPP_U { get; set; }

        public WerteType GMinMPP_U { get; set; }

        public bool IstDimFaktorBerechnen { get; set; }

        /// <summary>
        /// The switch and the value are separate elements, so Schieflast is kept even while
        /// IstSchieflast is off. IstMaxSystemSpannung and MaxSystemSpannung work the same way.
        /// </summary>
        public bool IstSchieflast { get; set; }

        public WerteType RelMax_I_WR { get; set; }

        public WerteType RelMaxDimFaktor { get; set; }

        public WerteType RelMaxMPP_U_Faktor { get; set; }

        public WerteType RelMinDimFaktor { get; set; }

        public WerteType RelMinMPP_U_Faktor { get; set; }

        public WerteType Schieflast { get; set; }

        public WerteType TLeerU { get; set; }

        public WerteType TMaxMPP_U { get; set; }

        public WerteType TMinMPP_U { get; set; }

        public bool IstMaxSystemSpannung { get; set; }

        public WerteType MaxSystemSpannung { get; set; }

        public bool NEC_Temperatures { get; set; }
    }

    /// <summary>
    /// Kriterien der automatischen Verschaltung.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    public class PVDataWechselrichterVerschaltungskriterien {
        /// <summary>
        /// Unlike the two bool switches beside it, this is left out of the file when it is null.
        /// </summary>
        public WerteType AnzahlWRTypen { get; set; }

        public bool IsFreeMPP { get; set; }

        public bool IsMaxBelegen { get; set; }
    }
}
