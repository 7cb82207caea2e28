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
        /// Wert und Bezeichner; der Bezeichner ist zugleich die Beschriftung in der Eingabemaske.
        /// </summary>
        public ValueClass(T aValue, string aId)
            : base(aValue, aId)
        {
            Caption = aId;
            ShortCaption = aId;
        }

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
