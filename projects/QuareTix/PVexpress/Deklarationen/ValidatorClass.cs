using System.Collections.Generic;
using System.Xml.Linq;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Beschriftung, Einheit und Grenzen eines Eingabefeldes, wie sie die GUI-Datendatei je Feld als
    /// Attribute führt (Id, Caption, ShortCaption, Unit, UnitGroupID, UnitID, Min, Max).
    /// </summary>
    public class ValidatorClass
    {
        public ValidatorClass(XElement anElement)
        {
            Id = Attribut(anElement, "Id");
            Caption = Attribut(anElement, "Caption");
            ShortCaption = Attribut(anElement, "ShortCaption");
            Unit = Attribut(anElement, "Unit");
            UnitGroupID = Attribut(anElement, "UnitGroupID");
            UnitID = Attribut(anElement, "UnitID");
            Min = Attribut(anElement, "Min");
            Max = Attribut(anElement, "Max");
        }

        public string Id { get; private set; }
        public string Caption { get; private set; }
        public string ShortCaption { get; private set; }
        public string Unit { get; private set; }
        public string UnitGroupID { get; private set; }
        public string UnitID { get; private set; }
        public string Min { get; private set; }
        public string Max { get; private set; }

        /// <summary>
        /// Übernimmt die Beschriftungen in der aktuellen Sprache, soweit es für das Feld welche gibt.
        /// </summary>
        public void ReTranslate()
        {
            ValidatorStringsItem item;
            if (ValidatorStrings.ItemsDict != null && ValidatorStrings.ItemsDict.TryGetValue(Id, out item))
            {
                Caption = item.Caption;
                ShortCaption = item.ShortCaption;
            }
        }

        private static string Attribut(XElement anElement, string aName)
        {
            XAttribute attribut = anElement.Attribute(aName);
            return attribut == null ? "" : attribut.Value;
        }
    }

    /// <summary>
    /// Beschriftungen der Eingabefelder in der aktuellen Sprache, nach Feld-Id; leer, solange keine
    /// geladen sind.
    /// </summary>
    public static class ValidatorStrings
    {
        public static Dictionary<string, ValidatorStringsItem> ItemsDict;
    }

    /// <summary>
    /// Einträge der Projektdatei für PhotoPlan, je Zeile Schlüssel und Wert.
    /// </summary>
    public static class ppIni
    {
        public static string sProRGebreit = "\r\nRGebreit=";
        public static string sProRGhoehe = "\r\nRGhoehe=";
        public static string sProRGtiefe = "\r\nRGtiefe=";
        public static string sProAnzModulebr = "\r\nAnzModulebr=";
        public static string sProAnzModulehe = "\r\nAnzModulehe=";
        public static string sProRGbreit = "\r\nRGbreit=";
        public static string sProduktTF = "\r\nProdukt=TF";
        public static string sProduktStandartKRISTALLIN = "\r\nProdukt=StandartKRISTALLIN";
    }
}
