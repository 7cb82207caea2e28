/*
 * Keeps the application's settings in one lazily created shared object that reads and writes them
 * as XML. On construction it first applies a defaults file (user data, language and unit system
 * only) and then the user's settings file, so a value found in both ends up as the settings-file
 * value. Each section is a child element of the root "PVexpress" and is dispatched by element name
 * to a loader that walks its attributes; the nested classes hold the user, update and favourites
 * sections with their own Save/Load pairs. Save rebuilds the whole document from the in-memory
 * state and overwrites the settings file. Every load and save swallows exceptions, so an error in
 * one section leaves the remaining sections of that file unread, and a failed save reports
 * nothing.
 */
using System;
using System.Collections.Generic;

using System.Xml.Linq;
using System.IO;
using System.Runtime.CompilerServices;

using QuareTix.TelriLor;

using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
    /// <summary>
    /// Class to access PVexpress.ini Files 
    /// </summary>
    public class IniObj : IIniObj
    {
        #region Private Members
                
        /// <summary>
        /// Display-Status Projekt-Daten
        /// </summary>
        private bool _IsProjectStatus;

        /// <summary>
        /// Contact and address block of the user, written as the "Benutzer" element; the defaults
        /// file can fill it too, and then its image path gets a prefix.
        /// </summary>
        private Benutzerdaten _UserData;
        /// <summary>
        /// Information über Updates
        /// </summary>
        private Internet_Update _Update;

        /// <summary>
        /// Favoriten
        /// </summary>
        private Favoritenverwaltung _Favoriten;

        /// <summary>
        /// Anzahl der Verschaltungen pro Seite
        /// </summary>
        private int _AnzahlVSProSeite;

        /// <summary>
        /// Sprache des Programms
        /// </summary>
        private string _Sprache;
       
        /// <summary>
        /// Verwendetes Einheitensystem
        /// </summary>
        private string userUnitSystem;

        /// <summary>
        /// Letztes verwendentes Unternehmen
        /// </summary>
        private string _LastCompanyID;

        /// <summary>
        /// In den Online-Datenblättern waren die Versionshinweise oft falsch oder nicht vorhanden. Um hier auf der sicheren Seite zu sein, sollen Daten aus den Online-Datenblättern über eine einstellbare
        /// Toleranzgrenze berücksichtigt werden.
        /// </summary>
        private bool _IsToleranz;

        /// <summary>
        /// WR ID's der letzten Verschaltung
        /// </summary>
        private List<string> _LastWRID;

        /// <summary>
        /// Batterie_ID's der letzten Verschaltung
        /// </summary>
        private List<Guid> _LastBatIDs;

        /// <summary>
        /// Account-ID und Guid, der selektierten Datenbanken
        /// </summary>
        private Dictionary<string, List<Guid>> _choosedDBCharacteristic;

        /// <summary>
        /// Verzeichnispfad in dem die Projekt gespeichert werden sollen
        /// </summary>
        private string _Projekte;


        /// <summary>
        /// Not persisted: Save writes nothing from it and no loader fills it, so its contents last
        /// only as long as the shared instance does.
        /// </summary>
        public Dictionary<string, Dictionary<string, bool>> TransientFeatureDict;

        /// <summary>
        /// Verzeichnispfad in dem die Klimadaten gespeichert werden sollen
        /// </summary>
        private string _Klimadaten;

        /// <summary>
        /// Verzeichnispfad in dem die Bibliotheken gespeichert werden sollen
        /// </summary>
        private string _Bibliotheken;

        /// <summary>
        /// Verzeichnispfad in dem die Projektberichte gespeichert werden sollen
        /// </summary>
        private string _Projektberichte;

        /// <summary>
        /// Verzeichnispfad in dem die Vorlagen gespeichert werden sollen
        /// </summary>
        private string _Vorlagen;

        /// <summary>
        /// The one shared instance, created on the first read of Instance and returned unchanged
        /// afterwards.
        /// </summary>
        private static IniObj _Instance = null;

        /// <summary>
        /// XML Content der Datei
        /// </summary>
        XDocument IniContent;

        /// <summary>
        /// Zuletzt verwendete Projektdateien
        /// </summary>
        private List<string> _RecentProjects;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected IniObj()
        {


            // Every collection and nested object is created before the two loads at the end of the
            // constructor, because the loaders add to them or call into them and would otherwise
            // hit null.
            TransientFeatureDict =new Dictionary<string,Dictionary<string,bool>>();
            IsProjectStatus = true;

            UserData = new Benutzerdaten();

            _Update = new Internet_Update();

            Favoriten = new Favoritenverwaltung();

            this.Projekte = "";
            this.Klimadaten = "";
            this.Bibliotheken = "";
            this.Projektberichte = "";
            this.Vorlagen = "";
            this._LastCompanyID = "";
            this._Sprache = "";
            // A page size of 10 stays in effect unless the settings file carries an
            // AnzahlVSProSeite attribute.
            this._AnzahlVSProSeite = 10;
            this.IsToleranz = true;
            this._choosedDBCharacteristic = new Dictionary<string, List<Guid>>();
            this.LastWRID = new List<string>();
            this.LastBatIDs = new List<Guid>();
            // RecentProjectsLoad replaces this list rather than adding to it. The defaults file is
            // read first and the settings file second, so a value present in both files ends up as
            // the settings-file value.
            this.RecentProjects = new List<string>();

            //Default-Daten aus der default.ini laden, falls noch nicht vorhanden
            //Sollte nur beim ersten Programmstart benötigt werden, da beim folgenden Load eh die PVexpress.ini überschrieben wird
            DefaultLoad();

            //Alle weiteren Anwendereinstellungen aus PVexpress.ini laden
            Load();
        }

        /// <summary>
        /// The first access runs the constructor and therefore reads both files from disk; later
        /// accesses return the same object without reading the files again.
        /// </summary>
        public static IniObj Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The ?? operator creates and stores the instance only while _Instance is still
                // null and then returns the stored object.
                return _Instance ?? (_Instance = new IniObj());
            }
        }

        #endregion Constructor

        #region Public Members

        /// <summary>
        /// Returns the stored instance through the interface; it remains null until Instance has
        /// been read at least once.
        /// </summary>
        public IIniObj GetIniObj()
        {
            return _Instance;
        }
        public bool IsProjectStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsProjectStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._IsProjectStatus = value; }
        }

        public Benutzerdaten UserData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _UserData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._UserData = value; }
        }

        public Internet_Update Update
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Update; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Update = value; }
        }

        public Favoritenverwaltung Favoriten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Favoriten; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Favoriten = value; }
        }

        public int AnzahlVSProSeite
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _AnzahlVSProSeite; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._AnzahlVSProSeite = value; }
        }

        public string Sprache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Sprache; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Sprache = value; }
        }
        
        public string LastCompanyID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LastCompanyID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._LastCompanyID = value; }
        }

        public List<string> LastWRID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LastWRID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._LastWRID = value; }
        }

        public List<Guid> LastBatIDs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LastBatIDs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._LastBatIDs = value; }
        }

        public Dictionary<string, List<Guid>> choosedDBCharacteristic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _choosedDBCharacteristic; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._choosedDBCharacteristic = value; }
        }
        public bool IsToleranz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsToleranz; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._IsToleranz = value; }
        }
        public string Projekte
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Projekte; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Projekte = value; }
        }

        public string Klimadaten
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Klimadaten; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Klimadaten = value; }
        }

        public string Bibliotheken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Bibliotheken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Bibliotheken = value; }
        }

        public string Projektberichte
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Projektberichte; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Projektberichte = value; }
        }

        public string Vorlagen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Vorlagen; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._Vorlagen = value; }
        }

        /// <summary>
        /// Backed by UnitExtension.Instance.UnitSystemID, not by the userUnitSystem field: reading
        /// gives the GUID's string form, and writing parses the text back into a Guid.
        /// </summary>
        public string UserUnitSystem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return UnitExtension.Instance.UnitSystemID.ToString(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Text that is not a valid GUID, or null, makes the Guid constructor throw. The
                // exception is discarded and the current unit system stays as it was.
                try
                {
                    UnitExtension.Instance.UnitSystemID = new Guid(value);
                }
                catch (Exception)
                {
                }
            }
        }

        public List<string> RecentProjects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _RecentProjects; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._RecentProjects = value; }
        }

        /// <summary>
        /// Laden der PVexpress-Defaultdatei
        /// aus dem Data-Verzeichnis
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DefaultLoad()
        {
            // Without a defaults file the constructor's values stay in place and the method
            // returns at once.
            if (!File.Exists(ConfigManager.Instance.GetDefaultIniFile()))
            {
                return;
            }

            try
            {
                // Malformed XML makes XDocument.Load throw, and the empty catch then leaves every
                // setting as it was.
                IniContent = XDocument.Load(ConfigManager.Instance.GetDefaultIniFile());
                // Wrapping the "PVexpress" root in a temporary "PVIni" element lets the loop below
                // visit the root as a child. If the document's root has a different name, Element
                // returns null, the wrapper stays empty and nothing is read.
                XElement XE = new XElement("PVIni", IniContent.Element("PVexpress"));

                foreach (XElement xXpath in XE.Elements())
                {
                    // A root without IsProjectStatus yields a null attribute, and reading its
                    // Value throws, so the catch ends the load before any section is read.
                    // Convert.ToBoolean accepts "True" or "False" in any letter case, which
                    // matches the bool.ToString output written by Save.
                    string s_IsProjectStatus = xXpath.Attribute("IsProjectStatus").Value;
                    IsProjectStatus = Convert.ToBoolean(s_IsProjectStatus);

                    // Only the Benutzer, Sprache and EinheitenSystem sections are taken from the
                    // defaults file; any other section there is ignored.
                    foreach (XElement xIniInnerFile in xXpath.Elements())
                    {
                        // Benutzer 
                        if (xIniInnerFile.Name == "Benutzer")
                        {
                            // Passing true makes Benutzerdaten.Load put the alternative image
                            // directory in front of the stored image path.
                            UserData.Load(xIniInnerFile, true);
                        }
                        // Sprache
                        if (xIniInnerFile.Name == "Sprache") { SpracheLoad(xIniInnerFile); }
                        // Einheitensystem
                        if (xIniInnerFile.Name == "EinheitenSystem") { EinheitenSystemLoad(xIniInnerFile); }
                        
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Laden der PVexpress-Datei PVexpress.ini
        /// aus dem Data-Verzeichnis
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load()
        {
            if (!File.Exists(ConfigManager.Instance.GetIniFile()))
            {
                return;
            }

            try
            {
                // Replaces IniContent with the settings document; the defaults document loaded
                // earlier is not kept.
                IniContent = XDocument.Load(ConfigManager.Instance.GetIniFile());
                XElement XE = new XElement("PVIni", IniContent.Element("PVexpress"));

                foreach (XElement xXpath in XE.Elements())
                {
                    string s_IsProjectStatus = xXpath.Attribute("IsProjectStatus").Value;
                    IsProjectStatus = Convert.ToBoolean(s_IsProjectStatus);

                    // Sections are matched by exact name in document order, and unknown names are
                    // skipped. A section that appears twice is applied twice, so its later
                    // occurrence wins for single values. The unit system can come from two places,
                    // the UserUnitSystem attribute of "intern" and an "EinheitenSystem" element,
                    // and whichever is read last takes effect.
                    foreach (XElement xIniInnerFile in xXpath.Elements())
                    {
                        // Benutzer 
                        if (xIniInnerFile.Name == "Benutzer") { UserData.Load(xIniInnerFile, false); }
                        // Sprache
                        if (xIniInnerFile.Name == "Sprache")  { SpracheLoad(xIniInnerFile); }
                        // Update
                        if (xIniInnerFile.Name == "Update") { Update.Load(xIniInnerFile); }
                        // PVexpress internLoad
                        if (xIniInnerFile.Name == "intern") {  InternLoad(xIniInnerFile); }
                        // PVexpress Verschaltung
                        if (xIniInnerFile.Name == "Verschaltung") {  VerschaltungLoad(xIniInnerFile); }
                        // PVexpress Verschaltung Batterien
                        if (xIniInnerFile.Name == "VerschaltungBat") { VerschaltungBatLoad(xIniInnerFile); }
                        // PVexpress DBCharacteristics
                        if (xIniInnerFile.Name == "DBCharacteristics") { DBCharacteristicsLoad(xIniInnerFile); }
                        // PVexpress Favoriten
                        if (xIniInnerFile.Name == "Favoriten") {  Favoriten.Load(xIniInnerFile);  }
                        // Einheitensystem
                        if (xIniInnerFile.Name == "EinheitenSystem") { EinheitenSystemLoad(xIniInnerFile); }
                        // RecentProjects
                        if (xIniInnerFile.Name == "Projects") { RecentProjectsLoad(xIniInnerFile); }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion Public Members


        #region Save/Load Specified


        /// <summary>
        /// Abspeichern der PVexpress-Datei PVexpress.ini
        /// aus dem Data-Verzeichnis
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            try
            {
                // The document is built only from the current in-memory state, so no
                // EinheitenSystem element is written; the unit system is stored as the
                // UserUnitSystem attribute of "intern" instead. When no Favoriten section was ever
                // loaded, Favoriten.Save returns null, which LINQ to XML ignores as content, so
                // that element is left out.
                IniContent = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new[] { new XElement("PVexpress",
                        UserData.Save(),
                        Update.Save(),
                        InternSave(),
                        VerschaltungSave(),
                        VerschaltungBatSave(),
                        DBCharacteristicsSave(),
                        SpracheSave(),
                        Favoriten.Save(),
                        ProjectsSave(),
                        new XAttribute("IsProjectStatus", IsProjectStatus.ToString())
                    )
                }
                );
                // Any exception while building or writing the document is discarded, and no error
                // reaches the caller. If the failure happens while the document is being built,
                // the existing file is not touched.
                IniContent.Save(ConfigManager.Instance.GetIniFile());
            }
            catch
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement InternSave()
        {
            // The five directory paths are always written, even when they are empty strings, so
            // InternLoad can restore each of them by name.
            XElement Intern = new XElement("intern",
                new XAttribute("Projekte", this.Projekte),
                new XAttribute("Projektberichte", this.Projektberichte),
                new XAttribute("Vorlagen", this.Vorlagen),
                new XAttribute("Klimadaten", this.Klimadaten),
                new XAttribute("Bibliotheken", this.Bibliotheken));

            if (userUnitSystem != "")
                Intern.Add(new XAttribute("UserUnitSystem", this.UserUnitSystem));

            return Intern;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement SpracheSave()
        {
            XElement Sprache = new XElement("Sprache", new XAttribute("Sprache", this.Sprache));
            return Sprache;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement ProjectsSave()
        {
            // Each recent path becomes a Project child with a Path attribute, in list order, and
            // RecentProjectsLoad reads them back in that same order.
            XElement Projects = new XElement("Projects");

            foreach (string Project in this.RecentProjects)
            {
                Projects.Add(new XElement("Project", new XAttribute("Path", Project)));
            }

            return Projects;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement VerschaltungSave()
        {
            // LastCompanyID is also written into VerschaltungBat from the same property, so the
            // two copies always agree when saved.
            XElement Verschaltung = new XElement("Verschaltung",
                new XAttribute("LastCompanyID", this.LastCompanyID),
                new XAttribute("AnzahlVSProSeite", this.AnzahlVSProSeite),
                new XAttribute("IsToleranz", this.IsToleranz));

            // Indexed names keep each attribute unique within the element: the list ["A","B"]
            // becomes LastWRID0="A" and LastWRID1="B". Loading matches only the prefix, so the
            // index is not used when reading.
            int i = 0;

            foreach (string sWRID in this.LastWRID)
            {
                Verschaltung.Add(new XAttribute("LastWRID" + i, sWRID));
                i++;
            }

            return Verschaltung;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement VerschaltungBatSave()
        {
            XElement Verschaltung = new XElement("VerschaltungBat", new XAttribute("LastCompanyID", this.LastCompanyID));

            int i = 0;

            // Guid.ToString produces the standard hyphenated form, which new Guid in
            // VerschaltungBatLoad parses back.
            foreach (Guid sBatID in this.LastBatIDs)
            {
                Verschaltung.Add(new XAttribute("LastBatID" + i, sBatID.ToString()));
                i++;
            }

            return Verschaltung;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement DBCharacteristicsSave()
        {
            // Each dictionary key becomes a child element name, so every key must be a valid XML
            // name, or the XElement constructor throws and Save's catch drops the whole write.
            // Example: key "acc" with two GUIDs gives an element acc with attributes SQL0 and
            // SQL1.
            XElement Verschaltung = new XElement("DBCharacteristics");

            foreach (KeyValuePair<string, List<Guid>> kvp in choosedDBCharacteristic)
            {
                XElement inner = new XElement(kvp.Key);

                int i = 0;
                foreach ( Guid guid in kvp.Value)
                {
                    inner.Add(new XAttribute("SQL" + i, guid.ToString()));
                    i++;
                }

                Verschaltung.Add(inner);
            }

            return Verschaltung;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InternLoad(XElement elem)
        {
            // Attributes are matched by exact name. A missing attribute leaves its property
            // unchanged, so an absent path keeps the empty string set by the constructor.
            foreach (XAttribute xAttr in elem.Attributes())
            {
                if (xAttr.Name == "Projekte")
                {
                    this.Projekte = xAttr.Value.ToString();
                }
                if (xAttr.Name == "Projektberichte")
                {
                    this.Projektberichte = xAttr.Value.ToString();
                }
                if (xAttr.Name == "Vorlagen")
                {
                    this.Vorlagen = xAttr.Value.ToString();
                }
                if (xAttr.Name == "UserUnitSystem")
                {
                    // This goes through the UserUnitSystem property setter, so an invalid GUID is
                    // silently ignored here, whereas EinheitenSystemLoad lets the same error end
                    // the load.
                    this.UserUnitSystem = xAttr.Value.ToString();
                }
                if (xAttr.Name == "Klimadaten")
                {
                    this.Klimadaten = xAttr.Value.ToString();
                }
                if (xAttr.Name == "Bibliotheken")
                {
                    this.Bibliotheken = xAttr.Value.ToString();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VerschaltungLoad(XElement elem)
        {
            foreach (XAttribute xAttr in elem.Attributes())
            {
                if (xAttr.Name == "LastCompanyID")
                {
                    this.LastCompanyID = xAttr.Value.ToString();
                }

                if (xAttr.Name == "AnzahlVSProSeite")
                {
                    // A value that is not an integer makes Convert.ToInt32 throw, and Load's catch
                    // then abandons this section and every later one.
                    this.AnzahlVSProSeite = Convert.ToInt32(xAttr.Value);
                }

                if (xAttr.Name == "IsToleranz")
                {
                    this.IsToleranz = Convert.ToBoolean(xAttr.Value);
                }

                // Every attribute whose name starts with LastWRID is appended in attribute order.
                // The list is not cleared first, so a repeated Load adds these entries to the ones
                // already held.
                if (xAttr.Name.ToString().StartsWith("LastWRID"))
                {
                    this.LastWRID.Add(xAttr.Value);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VerschaltungBatLoad(XElement elem)
        {
            foreach (XAttribute xAttr in elem.Attributes())
            {
                // Overwrites the LastCompanyID already read from Verschaltung; since Save writes
                // the same value to both, the two normally match.
                if (xAttr.Name == "LastCompanyID")
                {
                    this.LastCompanyID = xAttr.Value.ToString();
                }

                if (xAttr.Name.ToString().StartsWith("LastBatID"))
                {
                    // Appends without clearing the list first; malformed GUID text makes new Guid
                    // throw, which ends the surrounding Load.
                    this.LastBatIDs.Add(new Guid(xAttr.Value));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DBCharacteristicsLoad(XElement elem)
        {
            foreach (XElement xElem in elem.Elements())
            {
                // The child element's name is used as the dictionary key, mirroring
                // DBCharacteristicsSave, where each key became an element name.
                string firstLevel = xElem.Name.ToString();

                List<Guid> secondLevelCharacteristics = new List<Guid>();

                foreach (XAttribute xAttr in xElem.Attributes())
                {
                    if (xAttr.Name.ToString().StartsWith("SQL"))
                    {
                        // Only attributes starting with SQL are collected, in attribute order;
                        // other attributes on the same element are ignored.
                        secondLevelCharacteristics.Add(new Guid(xAttr.Value));
                    }
                }

                // Dictionary.Add throws when the key already exists, for example when the element
                // name appears twice or an earlier load already filled the key. Load's catch then
                // skips the rest of the file.
                choosedDBCharacteristic.Add(firstLevel, secondLevelCharacteristics);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EinheitenSystemLoad(XElement elem)
        {
            foreach (XAttribute xAttr in elem.Attributes())
            {
                if (xAttr.Name == "Path")
                {
                    // Writes straight into UnitExtension.Instance without any local catch, so a
                    // malformed Path throws out to Load's or DefaultLoad's catch.
                    UnitExtension.Instance.UnitSystemID = new Guid(xAttr.Value);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecentProjectsLoad(XElement elem)
        {
            // Unlike the other list loaders, this replaces the list, so reading the section twice
            // does not duplicate entries.
            RecentProjects = new List<string>();
            // Only children named Project are read, and a Project without a Path attribute adds
            // nothing.
            foreach (XElement Project in elem.Elements("Project"))
            {
                foreach (XAttribute xAttr in Project.Attributes())
                {
                    if (xAttr.Name == "Path")
                    {
                        RecentProjects.Add(xAttr.Value.ToString());
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SpracheLoad(XElement elem)
        {
            // Only the Sprache attribute counts; if it is missing, the language keeps its earlier
            // value, which is an empty string from the constructor.
            foreach (XAttribute xAttr in elem.Attributes())
            {
                if (xAttr.Name == "Sprache")
                {
                    this.Sprache = xAttr.Value.ToString();
                }
            }
        }

        #endregion


        #region Ini Classes

        /// <summary>
        /// Holds the user's contact data, saved as attributes of a single "Benutzer" element. Its
        /// read-only *Text properties turn each non-empty value into a captioned display string and
        /// give an empty string otherwise.
        /// </summary>
        public class Benutzerdaten
        {
            #region Private Members

            /// <summary>
            /// Name des Anprechpartners
            /// </summary>
            private string _Ansprechpartner;

            /// <summary>
            /// Name des Unternehemens
            /// </summary>
            private string _Unternehmen;

            /// <summary>
            /// Strasse und Haus-Nummer
            /// </summary>
            private string _Adresse1;
            /// <summary>
            /// Postleitzahl und Ort
            /// </summary>
            private string _Adresse2;

            /// <summary>
            /// Land
            /// </summary>
            private string _Land;

            /// <summary>
            /// Telefon
            /// </summary>
            private string _Telefon;
            /// <summary>
            /// Telefax
            /// </summary>
            private string _Telefax;

            /// <summary>
            /// EMail
            /// </summary>
            private string _EMail;

            /// <summary>
            /// Bildpfad
            /// </summary>
            private string _Bildpfad;

            #endregion

            #region Constructor

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Benutzerdaten()
            {
                // Every field starts as an empty string because XAttribute rejects a null value,
                // so Save can write all attributes; the *Text properties also compare against ""
                // for the same reason.
                Ansprechpartner = "";
                Unternehmen = "";
                Adresse1 = "";
                Adresse2 = "";
                Land = "";
                Telefon = "";
                Telefax = "";
                EMail = "";
                Bildpfad = "";
            }

            #endregion

            #region Deligates

            public string Ansprechpartner
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Ansprechpartner; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Ansprechpartner = value; }
            }

            public string Unternehmen
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Unternehmen; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Unternehmen = value; }
            }

            public string Adresse1
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Adresse1; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Adresse1 = value; }
            }

            public string Adresse2
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Adresse2; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Adresse2 = value; }
            }

            public string Land
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Land; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Land = value; }
            }

            public string Telefon
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Telefon; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Telefon = value; }
            }

            public string Telefax
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Telefax; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Telefax = value; }
            }

            public string EMail
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _EMail; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._EMail = value; }
            }
            #endregion Deligates

            public string Bildpfad
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _Bildpfad; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._Bildpfad = value; }
            }

            /// <summary>
            /// Telefon Text
            /// </summary>
            public string TelefonText
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    // With Telefon set to "0123", this returns the RS_Telefon resource text
                    // followed by ": 0123". With an empty number it returns "", so a caption never
                    // appears on its own.
                    if (Telefon != "")
                    {
                        return QuareTix.Properties.Resources.RS_Telefon + ": " + Telefon;
                    }
                    return "";
                }
            }

            /// <summary>
            /// Fax Text
            /// </summary>
            public string FaxText
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    if (Telefax != "")
                    {
                        return QuareTix.Properties.Resources.RS_Telefax + ": " + Telefax;
                    }
                    return "";
                }
            }

            /// <summary>
            /// Mail Text
            /// </summary>
            public string MailText
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    if (EMail != "")
                    {
                        return QuareTix.Properties.Resources.RS_Mail + ": " + EMail;
                    }
                    return "";
                }
            }
            /// <summary>
            /// Ansprechpartner
            /// </summary>
            public string AnsprechpartnerText
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    if (Ansprechpartner != "")
                    {
                        // Returns only the caption followed by a space; the contact name itself is
                        // not part of the result.
                        return QuareTix.Properties.Resources.RS_Ansprechpartner + " ";
                    }
                    return "";
                }
            }


            #region Save/Load Klasses

            [MethodImpl(MethodImplOptions.NoInlining)]
            public XElement Save()
            {
                // Every property is written, empty or not, under the same names Load checks, so
                // saving and then loading restores each value.
                XElement Benutzer =  new XElement("Benutzer",
                    new XAttribute("Ansprechpartner", this.Ansprechpartner),
                    new XAttribute("Unternehmen", this.Unternehmen),
                    new XAttribute("Adresse1", this.Adresse1),
                    new XAttribute("Adresse2", this.Adresse2),
                    new XAttribute("Land", this.Land),
                    new XAttribute("Telefon", this.Telefon),
                    new XAttribute("Telefax", this.Telefax),
                    new XAttribute("EMail", this.EMail),
                    new XAttribute("Bildpfad", this.Bildpfad)
                 );
                return Benutzer;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Load(XElement elem, bool IsDefault)
            {

                // Attributes with names not listed here are ignored, and missing ones leave their
                // property unchanged.
                foreach (XAttribute xAttr in elem.Attributes())
                {
                    if (xAttr.Name == "Ansprechpartner")
                    {
                        this.Ansprechpartner = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Unternehmen")
                    {
                        this.Unternehmen = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Adresse1")
                    {
                        this.Adresse1 = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Adresse2")
                    {
                        this.Adresse2 = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Land")
                    {
                        this.Land = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Telefon")
                    {
                        this.Telefon = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Telefax")
                    {
                        this.Telefax = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "EMail")
                    {
                        this.EMail = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "Bildpfad")
                    {
                        this.Bildpfad = xAttr.Value.ToString();
                        if (IsDefault)
                        {
                            // For the defaults file, ConfigManager.Instance.AlternativeImages is
                            // joined to the stored path by plain string concatenation, with no
                            // separator inserted.
                            this.Bildpfad = ConfigManager.Instance.AlternativeImages + this.Bildpfad;
                        }
                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// Keeps the Favoriten section as a raw XML element without interpreting it: Load stores
        /// the element it is given and Save returns that same element. Before any Load the element
        /// is null, so the saved file then has no Favoriten section.
        /// </summary>
        public class Favoritenverwaltung
        {
            private XElement _AlleFavoriten;
            public XElement AlleFavoriten
            {
                get { return _AlleFavoriten; }
                set { this._AlleFavoriten = value; }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Load(XElement xe)
            {
                AlleFavoriten = xe;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public XElement Save()
            {
                return AlleFavoriten;
            }
        }

        /// <summary>
        /// Stores a unit-system identifier as plain text, with a Save/Load pair that uses the
        /// EinheitenSystem element and its Path attribute.
        /// </summary>
        public class Selected_UnitSystem
        {
            /// <summary>
            /// Pfad der Einheitendatei
            /// </summary>
            private string _unitSystemID;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Selected_UnitSystem()
            {
                // Starts as an empty string so that Save's XAttribute always receives a non-null
                // value.
                UnitSystemID = "";
            }
            public string UnitSystemID
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _unitSystemID; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._unitSystemID = value; }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public XElement Save()
            {
                System.Globalization.CultureInfo Ci = System.Globalization.CultureInfo.InvariantCulture;
                // Writes an EinheitenSystem element with a Path attribute, the same shape read by
                // this class's Load and by IniObj's EinheitenSystemLoad.
                XElement Einheitensystem = new XElement("EinheitenSystem",
                    new XAttribute("Path", this.UnitSystemID.ToString()));
                return Einheitensystem;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Load(XElement elem)
            {
                foreach (XAttribute xAttr in elem.Attributes())
                {
                    if (xAttr.Name == "Path")
                    {
                        // Takes the last Path attribute found; without one, the identifier keeps
                        // its previous value.
                        this.UnitSystemID = Convert.ToString(xAttr.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the update-check and proxy settings, written as attributes of a single "Update"
        /// element.
        /// </summary>
        public class Internet_Update
        {
            #region Private Members

            private bool _IsOnceADay;
            /// <summary>
            /// ProxyServer verwenden?
            /// </summary>
            private bool _IsProxy;

            /// <summary>
            /// ProxyPort angeben (meist 80)
            /// </summary>
            private string _ProxyPort;
            /// <summary>
            /// Proxy URL
            /// </summary>
            private string _ProxyURL;
            /// <summary>
            /// Datum der letzten Prüfung
            /// </summary>
            private DateTime _LastUpdate;

            #endregion

            #region Constructor

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Internet_Update()
            {
                // LastUpdate is not set here, so it stays DateTime.MinValue until it is loaded or
                // assigned.
                IsOnceADay = true;
                IsProxy = false;
                ProxyPort = "";
                ProxyURL = "";
            }

            #endregion

            #region Deligates
            public bool IsOnceADay
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _IsOnceADay; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._IsOnceADay = value; }
            }
            public bool IsProxy
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _IsProxy; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._IsProxy = value; }
            }

            public string ProxyPort
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _ProxyPort; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._ProxyPort = value; }
            }

            public string ProxyURL
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _ProxyURL; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._ProxyURL = value; }
            }

            public DateTime LastUpdate
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return _LastUpdate; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this._LastUpdate = value; }
            }

            #endregion

            #region Save/Load Klasses

            [MethodImpl(MethodImplOptions.NoInlining)]
            public XElement Save()
            {
                System.Globalization.CultureInfo Ci = System.Globalization.CultureInfo.InvariantCulture;
                // Booleans are written with ToString as "True" or "False", which Convert.ToBoolean
                // in Load reads back. The date is formatted in the invariant culture on both
                // sides, so it parses the same way whatever the system's regional settings are.
                XElement InternetUpdate = new XElement("Update",
                    new XAttribute("IsOnceADay", this.IsOnceADay.ToString()),
                    new XAttribute("IsProxy", this.IsProxy.ToString()),
                    new XAttribute("ProxyURL", this.ProxyURL),
                    new XAttribute("ProxyPort", this.ProxyPort),
                    new XAttribute("LastUpdate", this.LastUpdate.ToString(System.Globalization.CultureInfo.InvariantCulture))
                 );
                return InternetUpdate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Load(XElement elem)
            {

                // Attributes are matched by exact name, and missing ones keep their current or
                // constructor values.
                foreach (XAttribute xAttr in elem.Attributes())
                {
                    if (xAttr.Name == "IsOnceADay")
                    {
                        this.IsOnceADay = Convert.ToBoolean(xAttr.Value);
                    }
                    if (xAttr.Name == "IsProxy")
                    {
                        this.IsProxy = Convert.ToBoolean(xAttr.Value);
                    }
                    if (xAttr.Name == "ProxyURL")
                    {
                        this.ProxyURL = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "ProxyPort")
                    {
                        this.ProxyPort = xAttr.Value.ToString();
                    }
                    if (xAttr.Name == "LastUpdate")
                    {
                        // A date that DateTime.Parse cannot read, or a non-boolean flag above,
                        // throws, and that ends the surrounding IniObj.Load through its catch.
                        this.LastUpdate = DateTime.Parse(xAttr.Value,System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
            #endregion Save/Load Klasses
        }
        #endregion
    }
}
