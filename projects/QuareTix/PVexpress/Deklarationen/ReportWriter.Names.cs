using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {
        #region XML-Namen

        // Elemente und Attribute des Report-Inhalts, wie PrintClass.ReadXML sie liest: Name, Wert
        // und Art der Felder tragen bei mehreren Werten den Index (Name0, val0, typ0, Name1, ...),
        // wie NewName und NextName; eine Variable trägt einen Namen mit Index 0 und Wert und Art
        // ohne Index. Nur Elemente ELEM_VARIABLE werden zu Variablen des Reports.
        private const string ELEM_VARIABLE = "var";
        private const string ELEM_TABLEVALUE = "TableValue";
        private const string ATTR_NAME = "Name0";
        private const string ATTR_WERT = "val";
        private const string ATTR_ART = "typ";

        // Arten der Werte: die Namen, aus denen ZeilenClass.GetTypeId die Feldtypen von List & Label
        // macht (Text, Boolean, Drawing für den Dateipfad eines Bildes, Numeric); Text ist "s",
        // wie PrintClass.DefineBooleans ihn erkennt.
        private const string ART_TEXT = "s";
        private const string ART_BILD = "Matrix0016";
        private const string ART_BOOLEAN = "KalenderTag";
        private const string ART_MONEY = "Graph(Monatsratendiagramm)";

        #endregion

        /// <summary>
        /// Bilder der Simulation (Titel, Dateiname).
        /// </summary>
        private Dictionary<string, string> simulationsBilder;

        /// <summary>
        /// Daten der Wirtschaftlichkeit.
        /// </summary>
        private EconomyWrapper economyData;
    }

    /// <summary>
    /// Einheiten der Produktfelder (ProductFieldInfo.UnitID), nach denen die Datenblätter die Felder
    /// auswählen.
    /// </summary>
    internal static class Unit
    {
        internal const int KWP = 1;
        internal const int WATT = 2;
        internal const int VOLT = 3;
        internal const int AMP = 4;
        internal const int BOOL = 5;
        internal const int YES_NO = 6;
        internal const int PERCENT = 7;
        internal const int PERCENT_PER_KELVIN = 8;
        internal const int KWP_PER_M2 = 9;

        /// <summary>
        /// Nachkommastellen, mit denen der spezifische Jahresertrag (kWh/kWp) gelesen wird.
        /// </summary>
        internal const int ktWh = 2;
    }

    /// <summary>
    /// Abschnitte der Produktfelder (ProductFieldInfo.ProductID) im Datenblatt.
    /// </summary>
    internal static class EnergieProdukt
    {
        internal const int ElektrischeEigenschaften = 1;
        internal const int Parameterbestimmung = 2;
        internal const int Kennlinienberechnung = 3;
        internal const int Optimierung = 4;
        internal const int EnergyAssist = 5;
    }

    /// <summary>
    /// Namen und feste Texte des Produktdatenblatts im Report.
    /// </summary>
    internal static class PVSOLResources
    {
        internal const string xml_Felder = "Felder";
        internal const string xml_Name = "Name";
        internal const string Fak_Dokument = "Dokument";
        internal const string Fak_BatterieX = "BatterieX";
        internal const string Fak_Ueberschrift = "Ueberschrift";
        internal const string Fak_Leerzeile = "Leerzeile";
        internal const string Fak_Trenner = "Trenner";
        internal const string Fak_Name = "Name";
        internal const string Fak_Text = "Text";
        internal const string Fak_Boolean = "Boolean";
        internal const string Fak_Datenblatt = "Datenblatt";
        internal const string Fak_Bild = "Bild";
        internal const string Fak_Variable = "Variable";
        internal const string Fak_VariableWert = "VariableWert";
        internal const string Fak_Url = "Url";
        internal const string Fak_UrlWert = "UrlWert";
        internal const string Fak_UrlAnzeige = "UrlAnzeige";
        internal const string Fak_UrlAdresse = "UrlAdresse";
        internal const string Fak_Zusatz = "Zusatz";
        internal const string Fak_ZusatzWert = "ZusatzWert";
        internal const string GIF_D_BULLET = "D_BULLET.gif";
        internal const string Gif_Batterie = "Batterie.gif";
        internal const string RS_MechanischeWerte = "Mechanische Werte";
        internal const string _F_R_ = ": ";
        internal const string _F_SPACE = " ";
    }
}
