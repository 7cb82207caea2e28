using System.Collections.Generic;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using QuareTix.WorkflowManager;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// Manager, der die Einstellungen für alle angemeldeten Kunden des Kunden zusammenfaßt.
    /// Objekte dieses Typs stellen in erster Linie Einschränkungen und Erweiterungen der
    /// Applikationsfunktion bzw. Oberfläche für Kunden dar.
    /// </summary>
    public class ConstraintManager : IConstraintManager
    {
        /// <summary>
        /// The GUI elements of the product dialog that a constraints file can switch off, by
        /// their number (G entries, and SubItems4 of a product type).
        /// </summary>
        public enum GuiID
        {
            ProductNew = 1,
            ProductCopy = 2,
            TabUserDefined = 3
        }

        #region private Member

        /// <summary>
        /// Keys are the weather database names and values are the paths passed to AddClimateData; a
        /// second entry with the same name makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, string> constraintManagerClimateIems = new Dictionary<string, string>();
        /// <summary>
        /// Keys are the demo product IDs, and only the keys are ever queried; the stored values are
        /// never read back in this class.
        /// </summary>
        private Dictionary<string, string> constraintManagerDemoProducts = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by product type GUID; the serializer adds one item per product type and throws on
        /// a duplicate GUID.
        /// </summary>
        private Dictionary<Guid, IConstraintManagerItem> constraintManagerItems = new Dictionary<Guid, IConstraintManagerItem>();
        private List<string> disabledGuiElements = new List<string>();
        private List<string> enabledFeatures = new List<string>();
        private List<string> languages = new List<string>();
        private List<string> unitSystems = new List<string>();
        private Dictionary<string, string> limitations = new Dictionary<string, string>();
        #endregion

        #region public Methods
        /// <summary>
        /// Prüft, ob ein GUI-Element (RibbonItem, Tab etc..) vom Kunden verwendet werden darf
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GuiItemVisible(string id)
        {
            // The comparison is an exact, case-sensitive string match, so an ID that is not listed
            // (including null) counts as visible. With an empty list every element is visible.
            return !disabledGuiElements.Exists(i => i.Equals(id));
        }

        #endregion

        #region public Properties

        /// <summary>
        /// Enthält die Einschränkungen in Bezug auf die Verwendung von Moduldaten im Sinne eines exklusiven Modulfeatures.
        /// </summary>
        public Dictionary<Guid, IConstraintManagerItem> ConstraintManagerItems
        {
            // The setter swaps the whole dictionary reference; setting null makes GetItem and
            // IsCompanyAllowed throw.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return constraintManagerItems; } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { constraintManagerItems = value; }
        }
        /// <summary>
        /// Enthält Strings als IDs über GUI-Element, die der Kunde nicht sehen darf
        /// </summary>
        public List<string> DisabledGuiElements
        {
            // Replacing the list swaps the reference that GuiItemVisible reads; a null value makes
            // that check throw.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return disabledGuiElements; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { disabledGuiElements = value; }
        }
        /// <summary>
        /// Enthält die ID's von deaktivierten Funktionen in Graphic II
        /// </summary>
        public List<string> DisabledFeatures
        {
            // This list is the one every feature check below reads. Some checks return true when
            // the ID is present (NoEconomy, OffGrid), others return true when it is absent
            // (MultipleModulAreaInPVGraph, PhotoPlan), so the meaning of an entry depends on its
            // check.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return enabledFeatures; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { enabledFeatures = value; }
        }

        /// <summary>
        /// Enthält die ID's von aktivierten Sprachen in Graphic II
        /// </summary>
        public List<string> Languages
        {
            // Holds the language codes that German(), English() and the other language checks look
            // up with exact, case-sensitive matching.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return languages; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { languages = value; }
        }
        /// <summary>
        /// Enthält die ID's von aktivierten Unit Systemen in Graphic II
        /// </summary>
        public List<string> UnitsSystems
        {
            // Holds the unit system IDs that the unit checks look up, for example "us_units".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return unitSystems; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { unitSystems = value; }
        }
        /// <summary>
        /// Enthält globale Limitierungen als Key-Value
        /// </summary>
        public Dictionary<string, string> Limitations
        {
            // Values are kept as raw strings; a reader such as ModulNumberLimit converts them when
            // it queries them.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return limitations; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { limitations = value; }
        }

        /// <summary>
        /// Liefert die Einschränkungen für einen Produzent bezogen auf ein spezifisches ProductType
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IConstraintManagerItem GetItem(Guid productTypeID)
        {
            // An unknown product type yields null rather than an exception, so callers must check
            // for null.
            return (constraintManagerItems.ContainsKey(productTypeID)) ? constraintManagerItems[productTypeID] : null;
        }

        /// <summary>
        /// Prüft, ob die vom Nutzer angelegten Datenbankordner wieder repariert werden sollen.
        /// </summary>
        /// <returns>True für "reparieren"; False für "nicht reparieren"</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsFixDBFolders()
        {
            // Returns true only when "DBFolderFix" is listed, so an empty feature list means
            // folders are not repaired.
            return DisabledFeatures.Contains("DBFolderFix");
        }

        /// <summary>
        /// Prüft, ob mehrere Modulflächen in PVGraph zugelassen sind
        /// </summary>
        /// <returns>True wenn mehrere Modulflächen zugelassen sind; False wenn nicht zugelassen</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsMultipleModulArea()
        {
            // Inverted check: multiple module areas stay allowed unless the ID is listed, so an
            // empty list allows them.
            return !DisabledFeatures.Contains("MultipleModulAreaInPVGraph");
        }

        /// <summary>
        /// Prüft, ob die Wirtschaftlichkeitsrechnung (economy) in PVGraph abgeschaltet ist
        /// </summary>
        /// <returns>True wenn economy abgeschaltet ist, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsNoEconomy()
        {
            return DisabledFeatures.Contains("NoEconomy");
        }

        /// <summary>
        /// Unlike the other checks, this reads the view list of ViewItemClass.Instance() and never
        /// the lists loaded from the settings file. It returns true if any view has the identifier
        /// "TabGroupUSEconomy".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsUSEconomy()
        {
            // Any() stops at the first match; with an empty view list the result is false.
            return ViewItemClass.Instance().viewList.Any(p => p.Identifier == "TabGroupUSEconomy");
        }

        /// <summary>
        /// Prüft, ob das Min-/Max-Temperaturfeature von Meteo in den PVGraph darf
        /// </summary>
        /// <returns>True wenn Feature aktiviert ist, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsMinMaxTemperatureFromMeteo()
        {
            // True only when the ID is listed; a missing entry disables the Meteo min/max
            // temperature option.
            return DisabledFeatures.Contains("CheckBoxTemperatureFromMeteo");
        }

        /// <summary>
        /// Prüft, ob das Feature CoverageRatio in der Feature-Liste enthalten ist.
        /// </summary>
        /// <returns>True wenn enthalten, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CoverageRatio()
        {
            return DisabledFeatures.Contains("CoverageRatio");
        }

        /// <summary>
        /// Prüft, ob das Enable Residential Power Consumption in PVGraph vorhanden sein soll.
        /// </summary>
        /// <returns>True wenn Own Consumption im GUI vorhanden ist</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool OwnConsumption()
        {
            return DisabledFeatures.Contains("OwnConsumption");
        }

        /// <summary>
        /// Prüft, ob der zugriff auf die OffGridStepper in PVGraph erlaubt ist
        /// </summary>
        /// <returns>True wenn das Feature OffGrid in der Feature-Liste enthalten ist, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public bool OffGrid()
        {
            return DisabledFeatures.Contains("OffGrid");
        }

        /// <summary>
        /// Prüft, ob der Verbindungsleitungentab in PVGraph abgeschaltet ist
        /// </summary>
        /// <returns>True wenn abgeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public bool IsNoCable()
        {
            return DisabledFeatures.Contains("NoCable");
        }

        /// <summary>
        /// Prüft, ob der Hersteller Zugriff auf die DB hat.
        /// Es wird nur geprüft ob Herstellereinschränkungen vorliegen. 
        /// </summary>
        /// <param name="companyID">Die ID des Herstellers</param>
        /// <returns>True, wenn der Hersteller in einer Liste erlaubter Hersteller enthalten ist, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCompanyAllowed(Guid companyID)
        {
            // A company counts as allowed if any product type lists it in AllowedCompanyList.
            // ForbiddenCompanyList is not consulted here. With no product type items the result is
            // false.
            IEnumerable<KeyValuePair<Guid, IConstraintManagerItem>> kvpIEnum = constraintManagerItems
                .Where(cmi => cmi.Value.AllowedCompanyList.Exists(g => g.Equals(companyID)))
                .Select(cmi => cmi);

            // Count() walks every matching entry; only whether the count is above zero matters.
            return (kvpIEnum.Count() > 0);
        }
        /// <summary>
        /// Fügt ein Eintrag für ein bestimmtes Wettergabe hinzu, auf das nur Zugriff haben soll.
        /// </summary>
        /// <param name="id">Der Name des Wetterdatenbank</param>
        /// <param name="climateData">Der Pfad zur Wetterdatei</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddClimateData(string id, string climateData)
        {
            // Throws ArgumentException if the same id is added twice.
            constraintManagerClimateIems.Add(id, climateData);
        }
        /// <summary>
        /// Zugriffsprüfung auf ein Wetter durch den Nutzer anhand der eingetragenen Wetterdaten.
        /// </summary>
        /// <param name="id">Der Name des Wetterdatenbank</param>
        /// <returns>True, falls der Benutzer Zugriff hat, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsClimateDataAllowed(string id)
        {
            // This scans all keys with a case-sensitive Equals instead of a dictionary lookup. A
            // null id matches nothing and returns false without throwing.
            var kvpClimateData = constraintManagerClimateIems.Where(kvp => kvp.Key.Equals(id)).Select(kvp => kvp);
            return (kvpClimateData.Count() > 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddDemoProductAllowed(string id, string climateData)
        {
            // The second parameter is stored as the value but is never used by
            // IsDemoProductAllowed; a duplicate id throws.
            constraintManagerDemoProducts.Add(id, climateData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsDemoProductAllowed(string id)
        {
            // Same linear key scan as IsClimateDataAllowed; true only if the id was added through
            // AddDemoProductAllowed.
            var kvpClimateData = constraintManagerDemoProducts.Where(kvp => kvp.Key.Equals(id)).Select(kvp => kvp);
            return (kvpClimateData.Count() > 0);
        }

        /// <summary>
        /// Prüft, ob der Schattenanalyser gestartet werden kann.
        /// </summary>
        /// <returns>True wenn das Feature freigeschaltet ist, ansonsten False.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PhotoPlan()
        {
            // Inverted check: the shadow analyser is available unless "PhotoPlan" is listed.
            return !DisabledFeatures.Contains("PhotoPlan");
        }

        /// <summary>
        /// Prüft, ob die Deutsche Sprache in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool German()
        {
            // Codes are lowercase two-letter strings matched exactly, so "DE" does not enable
            // German.
            return this.Languages.Contains("de");
        }

        /// <summary>
        /// Prüft, ob die Englische Sprache in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool English()
        {
            return this.Languages.Contains("en");
        }

        /// <summary>
        /// Prüft, ob die Französische Sprache in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool French()
        {
            return this.Languages.Contains("fr");
        }

        /// <summary>
        /// Prüft, ob die Spanische Sprache in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Spanish()
        {
            return this.Languages.Contains("es");
        }

        /// <summary>
        /// Prüft, ob die Italienische Sprache in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Italian()
        {
            return this.Languages.Contains("it");
        }


        /// <summary>
        /// Prüft, ob in das PVSol-Unit-System in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PVSOL_Units()
        {
            // The ID checked here is "string_units"; the method name does not appear in the file.
            return this.UnitsSystems.Contains("string_units");
        }

        /// <summary>
        /// Prüft, ob in das US-Unit-System in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool US_Units()
        {
            return this.UnitsSystems.Contains("us_units");
        }
        /// <summary>
        /// Prüft, ob in das US-metric-Unit-System in PVGraph freigeschaltet ist
        /// </summary>
        /// <returns>True wenn freigeschaltet, ansonsten False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool US_metric_Units()
        {
            return this.UnitsSystems.Contains("us_metric_units");
        }
        /// <summary>
        /// Liefert die maximal zulässige Anzahl an Modulfeldern aus den Limitierungen.
        /// </summary>
        /// <param name="number">Die maximal zugelässige Anzahl an Modulfeldern</param>
        /// <returns>True, wenn der Wert in den Limitierungen vorhanden ist, ansonsten false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ModulNumberLimit(ref int number)
        {
            string tmpstring;
            // A missing key returns false and leaves number unchanged, so the caller's preset
            // value is kept.
            if (this.Limitations.TryGetValue("ModuleArea", out tmpstring))
            {
                // Convert.ToInt32 returns 0 for a null string and throws FormatException or
                // OverflowException for text such as "abc" or "99999999999".
                number = Convert.ToInt32(tmpstring);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Gibt an, ob registriert wurde.
        /// </summary>
        public bool IsRegistered
        {
            // Nothing in this class sets the flag; it is false until set from outside.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        #endregion
    }
}
