namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Ein Wert des Datenmodells mit seiner Beschriftung, Einheit und seinen Grenzen, wie ihn die
    /// Eingabemasken, der Report und die Persistierung lesen.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ValueClass<T>
    {
        public ValueClass(T aValue)
        {
            Value = aValue;
        }

        /// <summary>
        /// Wert und Bezeichner; der Bezeichner ist zugleich die Beschriftung in der Eingabemaske.
        /// </summary>
        public ValueClass(T aValue, string aId)
        {
            Value = aValue;
            Id = aId;
            Caption = aId;
            ShortCaption = aId;
        }

        public T Value { get; set; }

        public string Id { get; set; }

        public string Caption { get; set; }

        public string ShortCaption { get; set; }

        public string Unit { get; set; }

        public string Min { get; set; }

        public string Max { get; set; }

        public string ValueAndUnit { get { return Value + " " + Unit; } }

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
