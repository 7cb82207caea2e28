using QuareTix.Common;
using QuareTix.Kabel.Schnittstelle;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Ein Wert des Datenmodells mit seiner Beschriftung, Einheit und seinen Grenzen, wie ihn die
    /// Eingabemasken, der Report und die Persistierung lesen; der Wert des Kabelmoduls
    /// (KabelValueClass) mit dem, was das Programm darüber hinaus braucht.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ValueClass<T> : KabelValueClass<T>
    {
        public ValueClass(T aValue)
            : base(aValue, null)
        {
        }

        /// <summary>
        /// Wert und Bezeichner; Beschriftung, Einheit und Grenzen kommen aus der GUI-Datendatei
        /// (ValidatorList). Führt sie das Feld nicht, ist der Bezeichner die Beschriftung.
        /// </summary>
        public ValueClass(T aValue, string aId)
            : base(aValue, aId)
        {
            ValidatorList felder = ValidatorList.Instance;
            Caption = felder.GetCaption(aId) == "" ? aId : felder.GetCaption(aId);
            ShortCaption = felder.GetShortCaption(aId) == "" ? Caption : felder.GetShortCaption(aId);
            Unit = felder.GetUnit(aId);
            UnitGroupID = felder.GetUnitGroupID(aId);
            Min = felder.GetMin(aId);
            Max = felder.GetMax(aId);
        }

        /// <summary>
        /// Die Einheitengruppe (Guid als Text), in der Einheit und Wert umgerechnet werden.
        /// </summary>
        public string UnitGroupID { get; set; }

        /// <summary>
        /// Der Wert als Text, wie ihn ein Eingabefeld zeigt (Datenbindung).
        /// </summary>
        public string FormattedValue { get { return System.Convert.ToString(Value); } }

        /// <summary>
        /// Ein gesperrter Wert wird nur angezeigt (Datenbindung an ReadOnly).
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// Rechnungen lesen den Wert direkt, z. B. SOC1 / 100.
        /// </summary>
        public static implicit operator T(ValueClass<T> aValueClass)
        {
            return aValueClass.Value;
        }

        public string GetCaptionAndValue()
        {
            return Caption + ": " + Value;
        }
    }
}
