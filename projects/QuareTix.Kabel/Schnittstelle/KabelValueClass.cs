namespace QuareTix.Kabel.Schnittstelle
{
    /// <summary>
    /// Klasse für eine Kabelwert-Definition.
    /// Zur Zeit sind generischen, die möglichen Datentypen auf double beschränkt, damit eine Konvertierung zwischen Strings und Doubles leichter möglich ist.
    /// Die Funktionalität kann jedoch beliebig erweitert werden.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class KabelValueClass<T>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aValue">Wert</param>
        /// <param name="aId">Bezeichner</param>
        public KabelValueClass(T aValue, string aId)
        {
            // No check of Value against Min or Max happens here; both are only strings and stay
            // null unless set.
            Value = aValue;
            Id = aId;
        }

        /// <summary>
        /// Wert
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// Caption ist ein Text, der in der Eingabemaske angezeigt wird
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Kurzer Bezeichner des Wertes
        /// </summary>
        public string ShortCaption { get; set; }

        /// <summary>
        /// Einheit, in welcher der Wert angegeben wird.
        /// Da der Wert als ein double vorliegt, muss die Einheit bekannt sein, um später eine Umrechnung stattfinden zu lassen.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Minimal erlaubter Wert
        /// </summary>
        public string Min { get; set; }

        /// <summary>
        /// Maximal erlaubter Wert
        /// </summary>
        public string Max { get; set; }

        /// <summary>
        /// Gibt den Wert und die Einheit als zusammengesetzten Text wieder
        /// </summary>
        public string ValueAndUnit { get => Value + "　" + Unit; }

        /// <summary>
        /// Gibt den internen Bezeichner an
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Hierüber wird der BEzeichner sowie der Wert abgefragt.
        /// </summary>
        /// <returns></returns>
        public string GetShortCaptionAndValue()
        {
            // Uses the current culture's number format, so a value of 2.5 may appear as "2,5"; a
            // null ShortCaption gives just "=2,5".
            return ShortCaption + '=' + Value.ToString();
        }

    }
}
