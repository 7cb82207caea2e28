namespace QuareTix.PVSOL
{
    /// <summary>
    /// Hilfen der Oberfläche.
    /// </summary>
    public static class Helfer
    {
        /// <summary>
        /// Kennzeichnet einen Text, der nicht übersetzt wird (Steuerelementnamen, Zusätze); er
        /// bleibt, wie er ist.
        /// </summary>
        public static string IgnoreTranslate(string aText)
        {
            return aText;
        }
    }
}
