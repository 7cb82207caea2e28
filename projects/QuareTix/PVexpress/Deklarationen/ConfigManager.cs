using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// The program's paths and settings. The files that ship with the program lie below the
    /// folder of the program's assembly (config, Meteo, Images, Default, Help, the database); the user's
    /// files lie below the user's application data folder, where the folders the ini names
    /// take the place of the standard ones. Temporary files go to a folder of their own below
    /// the system's temp folder.
    /// </summary>
    public class ConfigManager : IVesConfiguration
    {
        /// <summary>
        /// Extension of the roof pictures that are cached in the temp folder.
        /// </summary>
        public const string MyFileExtension = ".bmp";

        private static ConfigManager _Instance;

        private readonly CustomizationManager customizations = new CustomizationManager();
        private IIniObj iniObj;
        private string language = "de";

        protected ConfigManager()
        {
            CustomizationItem item = new CustomizationItem
            {
                ProgrammID = ProductName,
                ProgrammServerUpdateName = ProductName,
                ApplicationIdentifier = ProductName,
                FileVersion = "1.0"
            };
            customizations.Add(item.ProgrammID, item);
        }

        public static ConfigManager Instance
        {
            get { return _Instance ?? (_Instance = new ConfigManager()); }
        }

        #region Program and maker

        /// <summary>
        /// The program's edition, as the program's setting Application names it (QuareTix, or
        /// QuareTixOffGrid for the off-grid systems); the user's files are kept per edition.
        /// </summary>
        public string ProductName
        {
            get { return Settings.Default.Application; }
        }

        /// <summary>
        /// Domain of the licence library and of the translations.
        /// </summary>
        public string MoLanguageDomain
        {
            get { return ProductName; }
        }

        public string ProgrammUVersionRelease
        {
            get { return ProductName + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3); }
        }

        public string Company
        {
            get { return Resources.RS_Gardazo; }
        }

        public string Address1 { get { return ""; } }

        public string Address2 { get { return ""; } }

        public string Address3 { get { return ""; } }

        public string Phone { get { return ""; } }

        public string Fax { get { return ""; } }

        public string Email { get { return ""; } }

        public string Internet { get { return ""; } }

        public string GetApplicationNameLong()
        {
            return IsUSEconomy() ? Resources.RS_ProgramNameLongUSA : Resources.RS_ProgramNameLong;
        }

        public string GetApplicationNameLongWithDemoInfo()
        {
            if (new KSModel(MoLanguageDomain).IsRegistered)
                return GetApplicationNameLong();
            return GetApplicationNameLong() + " - " + Resources.RS_Demoversion;
        }

        /// <summary>
        /// The program's customizations, keyed by program ID; this program has one.
        /// </summary>
        public CustomizationItem GetCurrentCustomizationItem
        {
            get { return customizations[ProductName]; }
        }

        /// <summary>
        /// A project file can be loaded when one of the program's customizations wrote it.
        /// </summary>
        public bool CanLoadProjectFile(string applikation)
        {
            return applikation != null && customizations.ContainsKey(applikation);
        }

        /// <summary>
        /// The database version the program works with.
        /// </summary>
        public string DBVersion
        {
            get { return "30"; }
        }

        public string DatabaseName
        {
            get { return "PVDB3.sdf"; }
        }

        #endregion

        #region Names of resources that depend on the edition

        public string RS_Internet
        {
            get { return IsUSEconomy() ? ObfuscatedStrings.StringDecryptor.Decrypt(754114) : ObfuscatedStrings.StringDecryptor.Decrypt(754088); }
        }

        public string RS_InternettPVPage
        {
            get { return IsUSEconomy() ? ObfuscatedStrings.StringDecryptor.Decrypt(754184) : StringDecoder.Table.Get(761852); }
        }

        public string RS_OnlineShop
        {
            get { return IsUSEconomy() ? StringDecoder.Table.Get(761730) : StringDecoder.Table.Get(761700); }
        }

        public string RS_PVSOLOrder
        {
            get { return IsUSEconomy() ? StringDecoder.Table.Get(763490) : eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(744736); }
        }

        #endregion

        #region Look

        public Color DarkBlue { get { return Settings.Default.DarkBlue; } }

        public Color MiddleBlue { get { return Color.FromArgb(51, 102, 153); } }

        public Color LightBlue { get { return Settings.Default.LightBlue; } }

        public Color VeryLightBlue { get { return Settings.Default.VeryLightBlue; } }

        public Color SplashBlue { get { return Color.FromArgb(0, 76, 153); } }

        public Color PrjStatusHeaderColor { get { return Settings.Default.DarkBlue; } }

        public Color HeaderColor { get { return Settings.Default.LightBlue; } }

        public float BigFontSize { get { return 12f; } }

        public int BigFontStyle { get { return (int)FontStyle.Bold; } }

        /// <summary>
        /// Shift of the splash texts, as a share of the splash image's width and height.
        /// </summary>
        public double DeltaXProz { get { return 0; } }

        public double DeltaYProz { get { return 0; } }

        public bool CopyRightInSplashVisible { get { return true; } }

        public bool CompanyLogoVisible { get { return true; } }

        public bool HideBuyNowButton { get { return false; } }

        /// <summary>
        /// Products the library dialogs of the main menu select first: none.
        /// </summary>
        public Guid PrototypePVModule { get { return Guid.Empty; } }

        public Guid PrototypeInv { get { return Guid.Empty; } }

        public Guid PrototypeBat { get { return Guid.Empty; } }

        public Guid PrototypeBatInv { get { return Guid.Empty; } }

        public Guid PrototypeGenerator { get { return Guid.Empty; } }

        #endregion

        #region Files of the program

        public string GetExeFolder()
        {
            return Path.GetDirectoryName(typeof(ConfigManager).Assembly.Location);
        }

        public string GetStartUpDirectory()
        {
            return GetExeFolder();
        }

        public string GetCurrentAssembly()
        {
            return typeof(ConfigManager).Assembly.Location;
        }

        public Icon GetApplicationIcon()
        {
            return Icon.ExtractAssociatedIcon(GetCurrentAssembly());
        }

        public string GetConfigPath()
        {
            return Join(GetExeFolder(), "config");
        }

        /// <summary>
        /// The folder of the files that make up an edition (view XML, constraints, default
        /// project): the program's own one for QuareTix, one of the edition's name below it for
        /// any other.
        /// </summary>
        private string EditionFolder(string folder)
        {
            string path = Join(GetExeFolder(), folder);
            return ProductName == "QuareTix" ? path : Join(path, ProductName);
        }

        public string GetDefaultIniFile()
        {
            return Join(GetConfigPath(), "Default.ini");
        }

        /// <summary>
        /// The view XML: the pages of the workflow.
        /// </summary>
        public string ConfigFile
        {
            get { return Join(EditionFolder("config"), "ViewConfig.xml"); }
        }

        public string ConstraintsFileName
        {
            get { return Join(EditionFolder("config"), "Constraints.xml"); }
        }

        public string AdressFormate()
        {
            return Join(GetConfigPath(), "AdressFormate.txt");
        }

        /// <summary>
        /// The country list: one line a country, its three-letter code, a blank and its name.
        /// </summary>
        public string GetCountrycode()
        {
            return Join(GetConfigPath(), "Countrycodes.txt");
        }

        public string GetGUIDataFile()
        {
            return Join(GetConfigPath(), "GUIData.xml");
        }

        public string GetVerbraucherDefinitionXSD()
        {
            return Join(GetConfigPath(), "Verbraucher.xsd");
        }

        /// <summary>
        /// The project with the program's default values.
        /// </summary>
        public string DefaultValues
        {
            get { return Join(EditionFolder("Default"), "Default.pvprj"); }
        }

        public string DefaultMeteoFile
        {
            get
            {
                string folder = Join(GetExeFolder(), "Meteo");
                return Directory.Exists(folder) ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories).OrderBy(f => f).FirstOrDefault() ?? "" : "";
            }
        }

        public string GetReport()
        {
            return Join(GetExeFolder(), "Report\\Projektbericht.lst");
        }

        public string GetConsumptionFolderVES()
        {
            return Join(GetExeFolder(), "Lastprofile") + "\\";
        }

        /// <summary>
        /// The files whose language follows the program's: LocalizedFile sets it.
        /// </summary>
        public void LocalizedFile(string language)
        {
            this.language = language.Split('-')[0];
        }

        public string MainHelpFile()
        {
            return Join(GetExeFolder(), "Help\\" + language + "\\" + ProductName + ".chm");
        }

        public string GetHandbuch()
        {
            return Join(GetExeFolder(), "Help\\" + language + "\\Handbuch.pdf");
        }

        public string GetLizenzfile()
        {
            return Join(GetExeFolder(), "Help\\" + language + "\\Lizenz.pdf");
        }

        public void ShowHelp(string helpId)
        {
            Help.ShowHelp(null, MainHelpFile(), HelpNavigator.TopicId, helpId);
        }

        /// <summary>
        /// True when the files the program cannot start without are there; otherwise names the
        /// missing ones.
        /// </summary>
        public bool AllDocumentsExists()
        {
            List<string> missing = new[] { ConfigFile, DefaultValues, Join(GetExeFolder(), DatabaseName) }
                .Where(f => !File.Exists(f)).ToList();
            if (missing.Count == 0)
                return true;
            MessageBox.Show(Resources.RS_DieFolgendenSystemdateienFehlen + "\n" + string.Join("\n", missing) + "\n" + Resources.RS_InstallierenSieBitteDieAnwendungErneut);
            return false;
        }

        #endregion

        #region Images

        private string Image(string name)
        {
            return Join(AlternativeImages, name);
        }

        /// <summary>
        /// The folder of the program's images; the default ini's logo path is relative to it.
        /// </summary>
        public string AlternativeImages
        {
            get { return Join(GetExeFolder(), "Images") + "\\"; }
        }

        public string GetSplashImage() { return Image("Splash.png"); }

        public string GetHeaderImage() { return Image("Header.png"); }

        public string GetCompanyImage() { return Image("Firma.png"); }

        public string GetCompanyImageTop() { return Image("FirmaOben.png"); }

        public string GetBackgroundImage() { return Image("Hintergrund.png"); }

        public string GetWelcomeHouseImage() { return Image("Haus.png"); }

        public string GetStatusHintergrund() { return Image("StatusHintergrund.png"); }

        public string GetNextImage() { return Image("Weiter.png"); }

        public string GetBackImage() { return Image("Zurueck.png"); }

        public string GetPfeileAuf() { return Image("PfeileAuf.png"); }

        public string GetPfeileZu() { return Image("PfeileZu.png"); }

        public string GetWelcomeImage() { return Image("Willkommen.png"); }

        public string GetProjectDataImage() { return Image("Projektdaten.png"); }

        public string GetPVModuleImage() { return Image("PVModule.png"); }

        public string GetSystemConfigurationImage() { return Image("Anlagenkonfiguration.png"); }

        public string GetSimulationImage() { return Image("Simulation.png"); }

        public string GetResultsImage() { return Image("Ergebnisse.png"); }

        public string GetEconomyImage() { return Image("Wirtschaftlichkeit.png"); }

        public string GetEconomyOffGridImage() { return Image("WirtschaftlichkeitInsel.png"); }

        public string GetVerbraucherOffGridImage() { return Image("Verbraucher.png"); }

        public string GetZusatzgeneratorImage() { return Image("Zusatzgenerator.png"); }

        public string GetBatterieWRImage() { return Image("BatterieWR.png"); }

        public string GetFehlerImage() { return Image("Fehler.png"); }

        public string GetKeineSimulationImage() { return Image("KeineSimulation.png"); }

        public string GetWarnungImage() { return Image("Warnung.png"); }

        public string GetInfoImage() { return Image("Info.png"); }

        public string HakenBild() { return Image("Haken.png"); }

        public string GetAnlagenImage() { return Image("Anlage.png"); }

        public string GetAufgestaendertAnlagenImage() { return Image("AnlageAufgestaendert.png"); }

        #endregion

        #region Files of the user

        /// <summary>
        /// The ini: the folders it names take the place of the standard ones.
        /// </summary>
        public IIniObj SetIniObj
        {
            set { iniObj = value; }
        }

        private string UserFolder()
        {
            return Join(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProductName);
        }

        private string UserSubFolder(string iniFolder, string standard)
        {
            string folder = string.IsNullOrEmpty(iniFolder) ? Join(UserFolder(), standard) + "\\" : iniFolder;
            Directory.CreateDirectory(folder);
            return folder;
        }

        public string GetIniFile()
        {
            Directory.CreateDirectory(UserFolder());
            return Join(UserFolder(), ProductName + ".ini");
        }

        public string GetUserProjects()
        {
            return UserSubFolder(iniObj == null ? null : iniObj.Projekte, "Projekte");
        }

        public string GetUserReports()
        {
            return UserSubFolder(iniObj == null ? null : iniObj.Projektberichte, "Projektberichte");
        }

        public string GetUserTemplates()
        {
            return UserSubFolder(iniObj == null ? null : iniObj.Vorlagen, "Vorlagen");
        }

        public string GetDatabaseFolder()
        {
            return UserSubFolder(iniObj == null ? null : iniObj.Bibliotheken, "Datenbanken");
        }

        public string MeteoFolder()
        {
            string folder = iniObj == null ? null : iniObj.Klimadaten;
            return string.IsNullOrEmpty(folder) ? Join(GetExeFolder(), "Meteo") + "\\" : folder;
        }

        public string GetUserImages()
        {
            return UserSubFolder(null, "Bilder");
        }

        public string GetUserConsumptionFolder()
        {
            return UserSubFolder(null, "Lastprofile");
        }

        public string GetPhotoPlanHelpPath()
        {
            return Join(UserFolder(), "PhotoPlan") + "\\";
        }

        /// <summary>
        /// The user's database, a copy of the program's one that is made when there is none.
        /// </summary>
        public string GetUserDatabase()
        {
            string file = GetDatabaseFolder() + DatabaseName;
            if (!File.Exists(file))
                File.Copy(Join(GetExeFolder(), DatabaseName), file);
            return file;
        }

        /// <summary>
        /// The user's default values: a copy of the program's ones that is made when there is
        /// none and that saving as default overwrites.
        /// </summary>
        public string UserDefaultValues
        {
            get
            {
                string file = Join(UserFolder(), "Default.pvprj");
                if (!File.Exists(file))
                    ForceCopyDefaultFile();
                return file;
            }
        }

        public void ForceCopyDefaultFile()
        {
            Directory.CreateDirectory(UserFolder());
            File.Copy(DefaultValues, Join(UserFolder(), "Default.pvprj"), true);
        }

        /// <summary>
        /// Makes the user's folders and the copies of the program's default values and database
        /// that the user has not got yet.
        /// </summary>
        public void SetAlternativeSettings()
        {
            Directory.CreateDirectory(UserFolder());
            Directory.CreateDirectory(TempFolder);
            if (File.Exists(DefaultValues) && !File.Exists(Join(UserFolder(), "Default.pvprj")))
                ForceCopyDefaultFile();
            if (File.Exists(Join(GetExeFolder(), DatabaseName)))
                GetUserDatabase();
        }

        #endregion

        #region Temporary files

        public string TempFolder
        {
            get
            {
                string folder = Join(Path.GetTempPath(), ProductName) + "\\";
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// Deletes the temporary files.
        /// </summary>
        public void CleanUp()
        {
            try
            {
                Directory.Delete(TempFolder, true);
            }
            catch (Exception)
            {
            }
        }

        public string GetZipProjectFileName() { return TempFolder + "Projekt.xml"; }

        public string GetZipDBFile() { return TempFolder + "Datenbank.xml"; }

        public string GetZipEconomyFile() { return TempFolder + "Wirtschaftlichkeit.xml"; }

        public string GetZipEconomyNAFile() { return TempFolder + "WirtschaftlichkeitNA.xml"; }

        public string GetZipEconomyNAResultsFile() { return TempFolder + "WirtschaftlichkeitNAErgebnisse.xml"; }

        public string GetZipOffGridFile() { return TempFolder + "Insel.xml"; }

        public string GetZipOffGridResultsFile() { return TempFolder + "InselErgebnisse.xml"; }

        /// <summary>
        /// The roofs are saved one file a roof, numbered from 0: Dach0.xml, Dach1.xml, ...
        /// </summary>
        public string GetZipRoofFileName() { return TempFolder + "Dach.xml"; }

        public string[] GetZipRoofFileNames()
        {
            return Directory.GetFiles(TempFolder, "Dach*.xml")
                .Select(f => new { File = f, Name = Path.GetFileNameWithoutExtension(f).Substring(4) })
                .Where(f => f.Name.Length > 0 && f.Name.All(char.IsDigit))
                .OrderBy(f => int.Parse(f.Name))
                .Select(f => f.File).ToArray();
        }

        public string GetRoofTempFileName() { return TempFolder + "DachDialog.xml"; }

        public string GetRoofGraficFileName(int index) { return Join(TempFolder, "Dach" + index + MyFileExtension); }

        /// <summary>
        /// The consumption files of the off-grid priorities, named as the consumption pages name
        /// them.
        /// </summary>
        public string GetZipPrio1EinzelverbraucherFile() { return TempFolder + Resources.RS_VerbrauchNachPrio + "1" + Resources.RS_ConsumerPrioEinzelFile; }

        public string GetZipPrio1LastprofilFile() { return TempFolder + Resources.RS_VerbrauchNachPrio + "1" + Resources.RS_ConsumerPrioLastFile; }

        public string GetZipPrio2EinzelverbraucherFile() { return TempFolder + Resources.RS_VerbrauchNachPrio + "2" + Resources.RS_ConsumerPrioEinzelFile; }

        public string GetZipPrio2LastprofilFile() { return TempFolder + Resources.RS_VerbrauchNachPrio + "2" + Resources.RS_ConsumerPrioLastFile; }

        public string GetZipOhneLastAbwurfEinzelverbraucherFile() { return TempFolder + Resources.RS_VerbrauchOhneLastabwurf + Resources.RS_ConsumerPrioEinzelFile; }

        public string GetZipOhneLastAbwurfLastprofilFile() { return TempFolder + Resources.RS_VerbrauchOhneLastabwurf + Resources.RS_ConsumerPrioLastFile; }

        public string GetPhotoPlanFolder() { return TempFolder + "PhotoPlan\\"; }

        public string GetTempImageName() { return Join(TempFolder, "Projektabbildung.png"); }

        /// <summary>
        /// Files exchanged with the calculation library.
        /// </summary>
        public string GetInputeFile() { return TempFolder + "Eingabe.xml"; }

        public string GetOutputFile() { return TempFolder + "Ausgabe.xml"; }

        public string GetModulOutFile() { return TempFolder + "Modul.xml"; }

        #endregion

        #region IVesConfiguration

        public IVesConfiguration AsIVesConfiguration
        {
            get { return this; }
        }

        string IVesDatabaseInfo.DBDataBaseFile { get { return GetUserDatabase(); } }

        string IVesOSDirInfo.ResultXSD { get { return Join(GetConfigPath(), "Results.xsd"); } }

        string IVesProgrammInfo.ProgrammVersion { get { return ProgrammUVersionRelease; } }

        string IVesProgrammInfo.ProgrammVersionEXE { get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }

        string IVesProgrammInfo.ProgURL { get { return Internet; } }

        string IVesProgrammInfo.ProgName { get { return ProductName; } }

        string IVESMetoInfo.MeteoFolder { get { return MeteoFolder(); } }

        string IVESMetoInfo.CountryCode { get { return GetCountrycode(); } }

        #endregion

        private bool IsUSEconomy()
        {
            return new ConstraintSerializer().Load(ConstraintsFileName).IsUSEconomy();
        }

        /// <summary>
        /// Joins with the system's separator: the images are opened by GDI+, which takes the path
        /// as it is (the folders end with a backslash, as the callers split them).
        /// </summary>
        private static string Join(string folder, string name)
        {
            return Path.Combine(folder.TrimEnd('\\', '/'), name);
        }
    }
}
