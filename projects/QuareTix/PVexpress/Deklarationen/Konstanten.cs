namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Feste Namen des Programms.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Dateiendung der Diagrammbilder, die der Report einbindet.
        /// </summary>
        internal const string ReportBildDateitypEndung = ".png";

        /// <summary>
        /// Name des Platzhalter-Wechselrichters, solange keiner gewählt ist.
        /// </summary>
        internal const string DefaultNoWR = "DefaultNoWR";
    }

    /// <summary>
    /// Zeitbezug eines Wertes (Beschriftung).
    /// </summary>
    internal static class Zeitbezug
    {
        internal const string Stündlich = "Stündlich";
    }

    /// <summary>
    /// Nachkommastellen, mit denen Verbrauchswerte gelesen werden.
    /// </summary>
    internal static class InfoValueTypes
    {
        internal const int Last = 2;
    }

    /// <summary>
    /// Nachkommastellen, mit denen der Brennstoffverbrauch gelesen wird.
    /// </summary>
    internal static class UnitSystems
    {
        internal const int Diesel = 2;
    }
}
