/*
 * Moves the whole project between the in-memory model and a zipped bundle of XML files, always by
 * way of one shared temp folder. Loading unzips a bundle into that folder and reads fixed file
 * names from it into the ModelClass and EntitiesAdapter singletons. Saving writes those same fixed
 * files from the model and zips whatever is present into the target. The AsDefault pairs do a
 * read-modify-write on the user default bundle: they change one section of its project or off-grid
 * XML and zip the folder back. Import from PVexpress 3 and export to PVSOL go through
 * PVSOL_DllWrapper, which reads and writes the same temp paths, so any unzip must come before
 * reading, and CleanUp comes after.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.Lib;
using QuareTix.Interfaces;
using QuareTix.TelriLor;
using System.Linq;
using QuareTix.PVSOL;
using System.Drawing;
using QuareTix.PVSOL.Entities;
using QuareTix.Properties;
using QuareTix.EvneVan;
using QuareTix.Kabel.Model;

namespace QuareTix.PVexpress.Deklarationen
{
    public partial class PersistierungsObj
    {
        /// <summary>
        /// Public and static, so one value is shared by the whole process; it holds null until
        /// something assigns it.
        /// </summary>
        public static string MeteoDir;

        /// <summary>
        /// Exports by saving the current project to a scratch bundle, which also leaves its
        /// project, roof and economy XML in the temp folder, and then passing those temp paths and
        /// the target path to the native converter. NoInlining, carried by every method shown here,
        /// stops the JIT from inlining the method into its caller. A failure in either step ends in
        /// the same error box, which names only the target file; the exception itself is neither
        /// shown nor rethrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ExportFileToPVSOL(String pvsolFile)
        {
            // One try covers both the save and the native call, so a failure inside SaveAll is
            // also reported as an export failure.
            try
            {
                String tmpPath = ConfigManager.Instance.TempFolder;
                // SaveAll is used here only to write the current project into the temp folder. The
                // bundle name comes from the hash of a fixed date, so every export overwrites the
                // same scratch file instead of creating new ones.
                SaveAll(ConfigManager.Instance.TempFolder + "\\" + new DateTime(2011,1,2).GetHashCode());
                // The external tool receives the temp-folder paths of the project, the first roof
                // and the economy file that SaveAll has just written, plus the target path. Each
                // StringBuilder is given a capacity of 1000 characters so the native side has room
                // to work with the path.
                PVSOL_DllWrapper.GeneratePVSOL_File(
                    new System.Text.StringBuilder(ConfigManager.Instance.GetZipProjectFileName(), 1000),
                    new System.Text.StringBuilder(ConfigManager.Instance.GetZipRoofFileNames().First(), 1000),
                    new System.Text.StringBuilder(ConfigManager.Instance.GetZipEconomyFile(), 1000),
                    new System.Text.StringBuilder(pvsolFile, 1000));
            }
            catch (Exception)
            {
                // The message is the resource text, a space and the target path, with no detail
                // from the exception.
                MessageBox.Show(Resources.RS_FehlerBeimEreugenDerDatei+" " + pvsolFile);
                // Returning here keeps the success message below from appearing after an error.
                return;
            }
            // Reached only when neither SaveAll nor the native call threw.
            MessageBox.Show(Resources.RS_Datei+" " + pvsolFile + " "+Resources.RS_ErfolgreichErstellt);
        }

        /// <summary>
        /// Imports a PVexpress 3 file and returns 0 when every product was found, or -1 when at
        /// least one module or inverter had to be replaced by a default. The steps are: load the
        /// DefaultValues bundle into the temp folder, let the native converter write the project,
        /// roof and economy XML, patch the project XML against the product database, zip it beside
        /// the source file, and load that new bundle. Exceptions from any step, such as a malformed
        /// GUID or a missing default product, are not caught here and reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ImportPVexpress3Project(String pvExpress30File)
        {
            // Stays 0 unless a module or inverter lookup falls back to a default below; later
            // successful lookups never set it back.
            int retVal = 0;
            var oldDBPath = "";
            // DefaultValues is a separate property from UserDefaultValues, which the
            // LoadXAsDefault and SaveXAsDefault methods read and rewrite.
            var nFile = ConfigManager.Instance.DefaultValues;
            // The default values are loaded first so that the temp folder holds a complete, valid
            // set of project files. The conversion below then overwrites the project, roof and
            // economy files with the converted content.
            LoadAll(nFile);
            // The roof path uses FirstOrDefault here, whereas the export uses First, which throws
            // when the roof list is empty.
            PVSOL_DllWrapper.ConvertPVexpress30FileToXML(
                new System.Text.StringBuilder(ConfigManager.Instance.GetZipProjectFileName(), 1000),
                new System.Text.StringBuilder(ConfigManager.Instance.GetZipRoofFileNames().FirstOrDefault(), 1000),
                new System.Text.StringBuilder(ConfigManager.Instance.GetZipEconomyFile(), 1000),
                new System.Text.StringBuilder(pvExpress30File, 1000), 
                new System.Text.StringBuilder(oldDBPath, 1000));
            // The extension is replaced by "_myPEX.PEX" regardless of its case, so nVESFile never
            // equals the source path.
            var nVESFile = Path.Combine(Path.GetDirectoryName(pvExpress30File), Path.GetFileNameWithoutExtension(pvExpress30File) + "_myPEX.PEX");
            // This empty instance is replaced by the deserialized one before anything reads it.
            var xml = new PVData();
            using (TextReader textReader = new StreamReader(ConfigManager.Instance.GetZipProjectFileName()))
            {
                var serializer = new XmlSerializer(typeof(PVData));
                // The converted project XML is read back so that its product IDs can be checked
                // and corrected before anything reaches the model.
                xml = serializer.Deserialize(textReader) as PVData;
            }
            // Only the module of the first module field is checked against the product database.
            var guid = new Guid(xml.PVModule[0].ModulID);
            // FirstOrDefault gives null when no module product with that ID is in the database,
            // and that selects the fallback branch below.
            var p = EntitiesAdapter.Instance().Context.Products.OfType<Products_PVModule>().FirstOrDefault(u => u.ID.Equals(guid));
            List<Guid> MeteoIDList = new List<Guid>();

            // Modul update
            if (p==null)
            {
                // A return value of -1 tells the caller that at least one module or inverter was
                // missing from the database and was replaced by a default product. In that case
                // the import still completes.
                retVal = -1;
                // First, unlike FirstOrDefault, throws InvalidOperationException if the default
                // module itself is missing, and that ends the import with an exception.
                p = EntitiesAdapter.Instance().Context.Products.OfType<Products_PVModule>().First(u => u.ID.Equals(DBQuareTixDefaults.PvModule));
                // Rewriting the ID in the XML makes the bundle written below reference the
                // substitute, so that LoadAll can resolve it.
                xml.PVModule[0].ModulID = p.ID.ToString();
                MeteoIDList.Add(p.ID);
            }
            

            List<Guid> WRIDList = new List<Guid>();
            // Wr-Update
            foreach (var v in xml.Wechselrichter.Verschaltung)
            {
                foreach (var u in v.WRObj)
                {
                    // The ID text must be in a valid GUID format, otherwise the Guid constructor
                    // throws FormatException and the import stops; the variable from the module
                    // check is reused here.
                    guid = new Guid(u.InverterID);
                    // One database query runs per inverter object in every wiring variant, so an
                    // inverter used twice is looked up twice.
                    var k = EntitiesAdapter.Instance().Context.Products.OfType<Products_PVInvCalviVeln>().
                        FirstOrDefault(x => x.ID.Equals(guid));
                    if (k==null)
                    {
                        retVal = -1;
                        // As with the module, the default inverter must exist in the database,
                        // otherwise First throws.
                        k = EntitiesAdapter.Instance().Context.Products.OfType<Products_PVInvCalviVeln>().
                            First(x => x.ID.Equals(DBQuareTixDefaults.InvCalviVel));
                        // The substitute's ID is written back, so the saved XML and the MPP
                        // trimming below both refer to the same inverter.
                        u.InverterID = k.ID.ToString();
                    }
                    // Keeps only as many MPP entries as the resolved inverter has trackers. For
                    // example, if the file lists 3 MPPs and the inverter has 2, the third is
                    // dropped. If the file lists fewer MPPs than the inverter has, the array will
                    // contain null entries.
                    WRIDList.Add(k.ID);
                    // Remove unexisting MPP
                    var numMPP = k.InvMPP.Count;
                    var modFeldTeil = new PVDataWechselrichterVerschaltungWRObjMPPListe[numMPP];
                    for (int j=0; j<numMPP;j++)
                        modFeldTeil[j] = u.MPPListe[j];
                    // The trimmed array replaces the file's list in the XML object, and the
                    // serialization below writes it out.
                    u.MPPListe = modFeldTeil;
                }
               
            }

            // The corrected XML replaces the converted project file in place. It is then zipped
            // under a new name ending in "_myPEX.PEX" and loaded from there, so the original .PEX
            // file is left untouched.
            using (TextWriter textWriter = new StreamWriter(ConfigManager.Instance.GetZipProjectFileName()))
            {
                var serializer = new XmlSerializer(typeof(PVData));
                // Serializing to the same temp path replaces the converter's output, because
                // StreamWriter on a path overwrites an existing file.
                serializer.Serialize(textWriter, xml);
            }
            // Zip also reads the photo plan flag of the first module field from the model in
            // memory, which at this point is the one loaded from DefaultValues.
            Zip(nVESFile);
            // Loading the new bundle fills the model, runs LoadModel with the corrected IDs and
            // recalculates.
            LoadAll(nVESFile);
            // LoadAll has already cleaned up; this second pass deletes whatever roof and DB temp
            // files exist by now and ignores any errors.
            CleanUp();
            return retVal;
        }

        /// <summary>
        /// Replaces the current model with the contents of a bundle. Missing files are handled step
        /// by step: LoadDB returns early when there is no DB file, whereas LoadModel needs the
        /// project file. The constraints are read from ConstraintsFileName and not from the bundle,
        /// so the same bundle loads with or without its off-grid part depending on the current
        /// configuration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadAll(String FileName)
        {
            try
            {
                // The constraints decide whether the off-grid files are read at all. The economy
                // files are always attempted, whether or not they are present in the bundle.
                IConstraintManager constr = (new ConstraintSerializer()).Load(ConfigManager.Instance.ConstraintsFileName);
                // Unzip must run before every Load call below, because each one reads its fixed
                // file inside the temp folder.
                Unzip(FileName);                
                // If the bundle has no DB file this returns at once, and LoadModel then takes the
                // path for embedded product records instead.
                LoadDB(ConfigManager.Instance.GetZipDBFile());
                // LoadRoof clears the roof list first, so no roof from the previous project
                // survives.
                LoadRoof(ConfigManager.Instance.GetZipRoofFileNames());
                // Each economy loader gets its own fixed temp path; what happens when that file is
                // absent is up to the persistence class.
                LoadEconomy(ConfigManager.Instance.GetZipEconomyFile());
                LoadEconomyNA(ConfigManager.Instance.GetZipEconomyNAFile());
                LoadEconomyNAResults(ConfigManager.Instance.GetZipEconomyNAResultsFile());
                if (constr.OffGrid())
                {
                    // The off-grid files are read only under the OffGrid constraint; in other
                    // configurations any off-grid data in the bundle is ignored.
                    LoadOffGrid(ConfigManager.Instance.GetZipOffGridFile());
                    LoadOffGridResults(ConfigManager.Instance.GetZipOffGridResultsFile());
                }
                // LoadModel runs after LoadDB so that inverter and module IDs from the project can
                // be resolved against the products just imported from the bundle.
                LoadModel(FileName);
                // This cleanup runs only after every load step has succeeded; if one throws, the
                // finally block still runs, but the roof and DB temp files stay behind.
                CleanUp();
            }
            finally
            {
                // The cursor is reset even if loading throws. The exception itself is still passed
                // on to the caller.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// if true File is compatible - UP to DATE
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TestFileVersion(String FileName)
        {
            // Checks a bundle before it is loaded: first the application ID, then the file
            // version, with each failure shown in its own message box and returned as false.
            // Unzipping here overwrites the temp folder, so the project extracted there before is
            // replaced.
            Unzip(FileName);
            PVData Xml;
            // LoadProjectFile reads the project XML from the temp path that Unzip has just filled.
            Xml = LoadProjectFile(FileName);
            // When CanLoadProjectFile rejects the stored Applikation value, the file is refused
            // before its version is even looked at.
            if (!ConfigManager.Instance.CanLoadProjectFile(Xml.Applikation))
            {
                MessageBox.Show(Resources.RS_DieDateiKannNichtInDieserProgammversionGeladenWerden);
                return false;
            }

            // Newer files are refused, while older or equal ones pass. For example, if the
            // program's FileVersion parses to 3.1 and the file's Versionsnummer to 3.2, then 3.1 <
            // 3.2 and the method returns false; a file at 3.0 or 3.1 passes.
            if (ConfigManager.Instance.GetCurrentCustomizationItem.FileVersion.ToFloat() < Xml.Versionsnummer.ToFloat())
            {
                MessageBox.Show(Resources.RS_FehlerBeimLadenFalscheDateiversion);
                return false;
            }

            // True only means that both checks passed; the model is not touched here.
            return true;
        }

        /// <summary>
        /// Deserializes the project XML from the fixed temp path, so Unzip must already have filled
        /// it; if the file is missing, StreamReader throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static PVData LoadProjectFile(String FileName)
        {
            PVData Xml;
            using (TextReader textReader = new StreamReader(ConfigManager.Instance.GetZipProjectFileName()))
            {
                var serializer = new XmlSerializer(typeof(PVData));
                Xml = serializer.Deserialize(textReader) as PVData;
            }
            return Xml;
        }

        /// <summary>
        /// Fills the model from the project XML in a fixed order: import embedded products if
        /// needed, then project data, module fields, inverter wiring, cables, report settings and
        /// consumption, and finally a full recalculation. The module fields are loaded before the
        /// inverters, whose MPP trackers carry module field IDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadModel(String FileName)
        {
            PVData Xml = LoadProjectFile(FileName);

            // If the bundle has no DB file, it is in the older layout, where product records are
            // embedded in the project XML. Those records are imported, and every inverter ID is
            // rewritten through a map from entity type GUID to the ID stored in the record. For a
            // duplicate entity GUID, the first record wins.
            if (!File.Exists(ConfigManager.Instance.GetZipDBFile()))
            {
                // The shared entity context is handed to the importer, so the ID mapping works
                // against the same context as the rest of the load.
                var pv = EntitiesAdapter.Instance().Context;

                var pVer20 = new Version20Importer(pv);
                LoadDB20(Xml.Datenbanken);

                var mapping = new Dictionary<Guid, string>();
                foreach (var p in Xml.Datenbanken.WechselrichterDB)
                {
                    // Each embedded inverter record must carry an EntityTypeGuid field and an ID
                    // field. FirstOrDefault returns null when one is missing, and reading its
                    // Value then throws NullReferenceException.
                    var entityGuid = new Guid(p.Felder.FirstOrDefault(f => (f.Id.Equals("EntityTypeGuid"))).Value.ToString());
                    if (!mapping.ContainsKey(entityGuid))
                    {
                        mapping.Add(entityGuid, p.Felder.FirstOrDefault(f => (f.Id.Equals("ID"))).Value.ToString());
                    }
                }

                // Update XML with new InvIDs
                for (int i = 0; i < Xml.Wechselrichter.Verschaltung.Length; ++i)
                    for (int j = 0; j < Xml.Wechselrichter.Verschaltung[i].WRObj.Count(); ++j)
                        Xml.Wechselrichter.Verschaltung[i].WRObj[j].InverterID =
                            pVer20.ChangeInvIDForParallelMode(
                                new Guid(Xml.Wechselrichter.Verschaltung[i].WRObj[j].InverterID), mapping).ToString();
            }


            // Files containing ProjektdatenV1 use the newer address layout. Otherwise the older
            // Projektdaten block is read, and a warning is added for it.
            if (Xml.ProjektdatenV1 != null)
            {
                // The V1 path copies both the Id and the value of each field, whereas the older
                // path below copies only the values and adds a warning.
                LoadProjectDataV1(Xml.ProjektdatenV1);
            }
            else
            {
                LoadProjectData(Xml.Projektdaten);
            }

            // The module field count in the XML decides the model's, and fields are added or
            // removed to match it.
            LoadModulfelder(Xml.PVModule);

            // Replaces every wiring variant with those in the file, then loads the limits and
            // criteria.
            LoadInverterData(Xml.Wechselrichter);

            // The cable model is reset before its values are read, so only the file's cable values
            // remain.
            LoadKabelData(Xml.Kabel);
            
            // Report items are matched by ID, and the report is marked as available.
            LoadErgebnisse(Xml.Ergebnisse);

            // Files without a consumption section leave the first module field's own consumption
            // unchanged.
            LoadVerbrauch(Xml.Verbrauch);
            // After loading, the first wiring variant becomes active and everything is
            // recalculated.
            VerschaltungsController.Instance.AktVSIndex = 0;
            // The recalculation runs once, after every part of the model is in place.
            VerschaltungsController.Instance.ReCalculateAll(false);
        }

        /// <summary>
        /// Copies the first module field of the user default bundle onto the given area. This
        /// includes its name, ModulfeldID and ModulID, so the area takes on the default field's
        /// identity as well as its settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadModulflaeche(ModuleArea Modulflaeche)
        {
            // The out parameter replaces this object, so its initial value is never read.
            PVData Xml = new PVData();
            // LoadDefaultFile unzips the user default bundle over the temp folder. Any project
            // files extracted there earlier are overwritten.
            LoadDefaultFile(out Xml);

            // Only element 0 is used; a default bundle with no module fields makes this index
            // throw.
            LoadPVModulData(Xml.PVModule[0], Modulflaeche);

            // Removes the roof and DB files of the default bundle that LoadDefaultFile extracted.
            CleanUp();
        }

        /// <summary>
        /// Sets the model's grid voltage from the user default bundle. Unlike LoadModulflaeche, no
        /// CleanUp follows, so the default bundle's extracted files stay in the temp folder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadNetzSpannungAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            LoadNetzSpannung(Xml.Kabel);
        }

        /// <summary>
        /// Restores the report item selection from the user default bundle and marks the report as
        /// available, using the same LoadErgebnisse as a project load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadResultAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);
            LoadErgebnisse(Xml.Ergebnisse);
        }

        /// <summary>
        /// Restores the wiring limits from the user defaults; each limit copies both its Id and its
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadVerschaltungsGrenzenAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            LoadGrenzen(Xml.Wechselrichter.Verschaltungsgrenzen);
        }

        /// <summary>
        /// Restores the wiring criteria from the user defaults: the inverter type count and the two
        /// flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadVerschaltungsKriterienAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            LoadVerschaltungskriterien(Xml.Wechselrichter.Verschaltungskriterien);
        }

        /// <summary>
        /// Reads the off-grid XML of the user default bundle and applies the battery inverter
        /// settings of its first cluster to the given model.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadBatterieSchonbetriebAsDefault(BatteriewechselrichterModel data)
        {
            // Only a placeholder, because LoadOffGridDefaultFile assigns the out parameter.
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);
            // If the default off-grid data has no cluster, the model is left unchanged. Otherwise,
            // only the first cluster's settings are used as defaults.
            if (Xml.ClustersData.Cluster.Length == 0) return;
            var bwr = Xml.ClustersData.Cluster[0].Batteriewechselrichter;
            OffGridPersistierung.LoadBatterieSchonbetrieb(data, bwr);
        }

        /// <summary>
        /// Same pattern for the charge control settings, taken from the battery of cluster 0; an
        /// empty cluster array leaves the model unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadLaderegelungAsDefault(BatterieModel data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);
            if (Xml.ClustersData.Cluster.Length == 0) return;
            var bat = Xml.ClustersData.Cluster[0].Batterie;
            OffGridPersistierung.LoadLaderegelung(data, bat);
        }

        /// <summary>
        /// The priority 1 settings come from the Verbrauch section and not from a cluster, so the
        /// cluster count plays no part here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadPrio1AsDefault(Prio data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);
            
            var prio = Xml.Verbrauch.Prio1;
            OffGridPersistierung.LoadPrio(data, prio);
        }

        /// <summary>
        /// Same as priority 1, but reading Prio2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadPrio2AsDefault(Prio data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);

            var prio = Xml.Verbrauch.Prio2;
            OffGridPersistierung.LoadPrio(data, prio);
        }

        /// <summary>
        /// Saves current project to FileName as compressed file
        /// </summary>
        /// <param name="FileName"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveAll(string FileName)
        {
            // Writes each part of the model to its fixed temp path and zips the folder to
            // FileName. The wait cursor is reset in finally even when a step throws, and the
            // exception still propagates to the caller.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The project XML is written first, and the DB file last, because SaveDB reads
                // products that the rest of the save does not change. Zip then collects whatever
                // files exist in the temp folder.
                SaveModelOnly(ConfigManager.Instance.GetZipProjectFileName());
                // The constraints are read from ConstraintsFileName on every save, so changing
                // that configuration changes which optional files get written.
                IConstraintManager constr = (new ConstraintSerializer()).Load(ConfigManager.Instance.ConstraintsFileName);
                // When these files are skipped, stale copies from an earlier load can still be in
                // the temp folder, and Zip will include them if they exist.
                if (!constr.IsNoEconomy())
                {
                    SaveEconomy(ConfigManager.Instance.GetZipEconomyFile());
                }
                if (constr.IsUSEconomy())
                {
                    SaveEconomyNA(ConfigManager.Instance.GetZipEconomyNAFile());
                    SaveEconomyNAResults(ConfigManager.Instance.GetZipEconomyNAResultsFile());
                }
                if (constr.OffGrid())
                {
                    SaveOffGrid(ConfigManager.Instance.GetZipOffGridFile());
                    SaveOffGridResults(ConfigManager.Instance.GetZipOffGridResultsFile());
                }
                
                // Each roof in the model is saved under a numbered name derived from
                // GetZipRoofFileName.
                SaveRoof(ConfigManager.Instance.GetZipRoofFileName());
                SaveDB(ConfigManager.Instance.GetZipDBFile());
                // Zip picks files by whether they exist, so it must run after every write above.
                Zip(FileName);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the project model to Filename as XML file
        /// </summary>
        /// <param name="Filename"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveModelOnly(String Filename)
        {
            // Builds a complete PVData object from the model and serializes it to Filename. Only
            // the project XML is written here: no roofs, economy or DB files.
            CustomizationItem currentCI = ConfigManager.Instance.GetCurrentCustomizationItem;
            PVData Xml = new PVData();

            // The version and application ID stamped here are the values that TestFileVersion
            // later checks.
            Xml.Versionsnummer = currentCI.FileVersion;
            Xml.Applikation = currentCI.ProgrammID;

            // Only the V1 project data layout is written, so files saved here always take the V1
            // branch in LoadModel.
            Xml.ProjektdatenV1 = new PVDataProjektdatenV1();
            SaveProjectDataV1(Xml.ProjektdatenV1);

            var felder = ModelClass.Instance.PVModule.Modulfelder;

            // The array is sized to the module field count. SaveModulfelder fills every slot.
            Xml.PVModule = new PVDataModulfelder[felder.Count];
            SaveModulfelder(Xml.PVModule, felder);

            // Each section object is created here and then filled by its Save method, which writes
            // into it without a null check.
            Xml.Wechselrichter = new PVDataWechselrichter();
            SaveInverterData(Xml.Wechselrichter);

            Xml.Kabel = new PVDataKabel();
            SaveKabelData(Xml.Kabel);

            Xml.Ergebnisse = new PVDataErgebnisse();
            SaveErgebnisse(Xml.Ergebnisse);

            Xml.Verbrauch = new PVDataVerbrauch();
            SaveVerbrauch(Xml.Verbrauch);

            // StreamWriter on a path overwrites any existing file of that name.
            using (TextWriter textWriter = new StreamWriter(Filename))
            {
                var serializer = new XmlSerializer(typeof(PVData));
                serializer.Serialize(textWriter, Xml);
            }
        }

        /// <summary>
        /// Changes only the grid voltage in the user default bundle: it loads the bundle's project
        /// XML, sets the value from the model, writes the XML back and rezips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveNetzSpannungAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            SaveNetzSpannung(Xml.Kabel);

            // This is a read-modify-write of the user default bundle. Only the netz voltage
            // changes, and the rest of the default project XML is written back as it was read.
            SaveDefaultFile(Xml);
        }


        /// <summary>
        /// Same read-modify-write, replacing the report item selection in the defaults with the
        /// model's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveResultAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            SaveErgebnisse(Xml.Ergebnisse);

            SaveDefaultFile(Xml);
        }


        /// <summary>
        /// Same read-modify-write for the wiring limits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveVerschaltungsGrenzenAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            SaveGrenzen(Xml.Wechselrichter.Verschaltungsgrenzen);

            SaveDefaultFile(Xml);
        }

        /// <summary>
        /// Same read-modify-write for the wiring criteria.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveVerschaltungsKriterienAsDefault()
        {
            PVData Xml = new PVData();
            LoadDefaultFile(out Xml);

            SaveVerschaltungskriterien(Xml.Wechselrichter.Verschaltungskriterien);

            SaveDefaultFile(Xml);
        }

        /// <summary>
        /// Read-modify-write on the off-grid XML of the user default bundle that stores the battery
        /// protection settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveBatterieSchonbetriebAsDefault(BatteriewechselrichterModel data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);

            // The same battery protection setting is written into every cluster of the defaults,
            // whereas loading reads only cluster 0.
            foreach (var cluster in Xml.ClustersData.Cluster)
                OffGridPersistierung.SaveBatterieSchonbetrieb(data, cluster);

            // Writes the changed off-grid XML to its temp path and rezips the folder over the user
            // default bundle.
            SaveOffGridDefaultFile(Xml);
        }

        /// <summary>
        /// Same pattern for the charge control settings, which are written into the battery of
        /// every cluster.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveLaderegelungAsDefault(BatterieModel data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);

            foreach (var cluster in Xml.ClustersData.Cluster)
                OffGridPersistierung.SaveLaderegelung(data, cluster.Batterie);

            SaveOffGridDefaultFile(Xml);
        }

        /// <summary>
        /// Stores the priority 1 consumer settings in the Verbrauch section of the defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SavePrio1AsDefault(Prio data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);

            OffGridPersistierung.SavePrio(data, Xml.Verbrauch.Prio1);

            SaveOffGridDefaultFile(Xml);
        }

        /// <summary>
        /// Same for priority 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SavePrio2AsDefault(Prio data)
        {
            OffGridData Xml = new OffGridData();
            LoadOffGridDefaultFile(out Xml);

            OffGridPersistierung.SavePrio(data, Xml.Verbrauch.Prio2);

            SaveOffGridDefaultFile(Xml);
        }

        /// <summary>
        /// Zips a file to target
        /// </summary>
        /// <param name="fileName"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Zip(string fileName)
        {
            // Every name from GetZipRoofFileNames is added without an existence check, unlike the
            // optional files below.
            ProjectZipper zip = new ProjectZipper();
            List<string> filesToZip = new List<string>();
            foreach (var f in ConfigManager.Instance.GetZipRoofFileNames())
            {
                filesToZip.Add(f);
            }
            // Optional files are included only if they exist in the temp folder. The project and
            // DB files are always added, and zipping fails if either is missing.
            if (File.Exists(ConfigManager.Instance.GetZipEconomyFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipEconomyFile());
            if (File.Exists(ConfigManager.Instance.GetZipEconomyNAFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipEconomyNAFile());
            if (File.Exists(ConfigManager.Instance.GetZipEconomyNAResultsFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipEconomyNAResultsFile());
            if (File.Exists(ConfigManager.Instance.GetZipOffGridFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipOffGridFile());
            if (File.Exists(ConfigManager.Instance.GetZipOffGridResultsFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipOffGridResultsFile());

            // The six consumer and load profile files are handled the same way and added only when
            // present.
            if (File.Exists(ConfigManager.Instance.GetZipPrio1EinzelverbraucherFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipPrio1EinzelverbraucherFile());
            if (File.Exists(ConfigManager.Instance.GetZipPrio1LastprofilFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipPrio1LastprofilFile());
            if (File.Exists(ConfigManager.Instance.GetZipPrio2EinzelverbraucherFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipPrio2EinzelverbraucherFile());
            if (File.Exists(ConfigManager.Instance.GetZipPrio2LastprofilFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipPrio2LastprofilFile());
            if (File.Exists(ConfigManager.Instance.GetZipOhneLastAbwurfEinzelverbraucherFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipOhneLastAbwurfEinzelverbraucherFile());
            if (File.Exists(ConfigManager.Instance.GetZipOhneLastAbwurfLastprofilFile()))
                filesToZip.Add(ConfigManager.Instance.GetZipOhneLastAbwurfLastprofilFile());
            
            filesToZip.Add(ConfigManager.Instance.GetZipProjectFileName());
            filesToZip.Add(ConfigManager.Instance.GetZipDBFile());

            //Image Dateien ermitteln
            List<string> imageFiles = new System.Collections.Generic.List<string>();
            // The photo plan folder is included only when the first module field has the photo
            // plan enabled. Other fields are not checked.
            if (ModelClass.Instance.PVModule.Modulfelder[0].PhotoPlanActiv)
            {
                // A whole folder is passed here, not single image files; an empty Modulfelder list
                // would already have thrown ArgumentOutOfRangeException at the index check.
                imageFiles.Add(ConfigManager.Instance.GetPhotoPlanFolder());
            }

            // The bundle is written at fileName; for SaveDefaultFile and SaveOffGridDefaultFile
            // that is the user default bundle itself.
            zip.ZipFiles(filesToZip, imageFiles, fileName);
        }

        /// <summary>
        /// delete all temporary files created when loading a project.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CleanUp()
        {
            // CleanUp deletes the roof and DB temp files but keeps the project and economy files.
            // That is why later calls such as LoadDefaultFile and SaveDefaultFile can still reuse
            // the project temp file.
            try
            {
               
                // GetZipRoofFileName is the base roof name; the loop below deletes the roof files
                // listed by GetZipRoofFileNames.
                if (File.Exists(ConfigManager.Instance.GetZipRoofFileName()))
                    File.Delete(ConfigManager.Instance.GetZipRoofFileName());
                if (File.Exists(ConfigManager.Instance.GetZipDBFile()))
                    File.Delete(ConfigManager.Instance.GetZipDBFile());

                foreach (var f in ConfigManager.Instance.GetZipRoofFileNames())
                {
                    // File.Delete does nothing for a missing file, but any other error jumps to
                    // the catch and skips the remaining deletions.
                    File.Delete(f);
                }
            }
            catch (System.Exception)
            {
                // keine Messagebox da endfehelr ansonsten
            }
        }

        /// <summary>
        /// Imports the product records stored in a bundle's DB file into the shared entity context,
        /// so that the modules, inverters, batteries and generators the project references exist
        /// before LoadModel looks them up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadDB(String fileName)
        {
            // A bundle without a DB file leaves the database unchanged, and LoadModel then imports
            // the embedded records instead.
            if (!File.Exists(fileName))
                return;

            using (DBEntitySerializer3 serializer = new DBEntitySerializer3())
            {
                // The serializer works on the EntitiesAdapter context, the same one that later
                // product lookups use.
                serializer.context = EntitiesAdapter.Instance().Context;

                // The whole file is read into memory, and only the direct children of the root are
                // examined.
                XElement node = XElement.Load(fileName);
                // Products are imported in this order: modules, grid inverters, batteries,
                // battery inverters, generators. They are all stored in one SaveChanges call at the
                // end.
                foreach (XElement el in node.Elements().Where(x => x.Name.LocalName.Equals("Products_PVModule")).Select(x => x))
                {
                    // Elements are matched by local name, so a namespace on the tag makes no
                    // difference; the root element's name is not checked.
                    serializer.Products_PVModuleFromXML(el);
                }
                foreach (XElement el in node.Elements().Where(x => x.Name.LocalName.Equals("Products_PVInvCalviVeln")).Select(x => x))
                {
                    serializer.Products_PVInvCalviVelnFromXML(el);
                }
                foreach (XElement el in node.Elements().Where(x => x.Name.LocalName.Equals("Products_PVBattery")).Select(x => x))
                {
                    serializer.Products_PVBatterieFromXML(el);
                }
                foreach (XElement el in node.Elements().Where(x => x.Name.LocalName.Equals("Products_PVInvBidirectional")).Select(x => x))
                {
                    serializer.Products_PVInvBidirectionalFromXML(el);
                }
                foreach (XElement el in node.Elements().Where(x => x.Name.LocalName.Equals("Products_Generator")).Select(x => x))
                {
                    serializer.Products_GeneratorFromXML(el);
                }

                // The using block disposes of the serializer even if SaveChanges throws.
                serializer.context.SaveChanges();

            } // end using
        }


        /// <summary>
        /// Extracts the user default bundle into the temp folder and deserializes its project XML;
        /// the AsDefault methods use this as their read step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadDefaultFile(out PVData XML)
        {
            Unzip(ConfigManager.Instance.UserDefaultValues);
            using (TextReader textReader = new StreamReader(ConfigManager.Instance.GetZipProjectFileName()))
            {
                var serializer = new XmlSerializer(typeof(PVData));
                XML = serializer.Deserialize(textReader) as PVData;
            }
        }

        /// <summary>
        /// Same extraction, but it then reads the off-grid XML from its temp path instead of the
        /// project XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadOffGridDefaultFile(out OffGridData XML)
        {
            Unzip(ConfigManager.Instance.UserDefaultValues);
            using (TextReader textReader = new StreamReader(ConfigManager.Instance.GetZipOffGridFile()))
            {
                var serializer = new XmlSerializer(typeof(OffGridData));
                XML = serializer.Deserialize(textReader) as OffGridData;
            }
        }

        /// <summary>
        /// Points a persistence object at the model's economy data and lets it read the given file
        /// into that data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadEconomy(String fileName)
        {
            EconomyPersistierung economyPersistierung = new EconomyPersistierung() { EconomyModel = ModelClass.Instance.EconomyModel };
            economyPersistierung.Load(fileName);
        }

        /// <summary>
        /// Same for the NA economy model.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadEconomyNA(String fileName)
        {
            EconomyNAPersistierung economyNAPersistierung = new EconomyNAPersistierung() { economyNAModel = ModelClass.Instance.EconomyNAModel };
            economyNAPersistierung.Load(fileName);
        }
        
        /// <summary>
        /// Same for the NA economy results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadEconomyNAResults(String fileName)
        {
            EconomyNAResultPersistierung economyNAResultPersistierung = new EconomyNAResultPersistierung() { economyNAResultModel = ModelClass.Instance.EconomyNAResultModel };
            economyNAResultPersistierung.Load(fileName);
        }

        /// <summary>
        /// OffGridPersistierung is created here without a model; which model it fills is decided
        /// inside that class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadOffGrid(String fileName)
        {
            OffGridPersistierung persi = new OffGridPersistierung();
            persi.Load(fileName);
        }

        /// <summary>
        /// Same for the off-grid simulation results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadOffGridResults(String fileName)
        {
            OffGridResultsPersistierung persi = new OffGridResultsPersistierung();
            persi.Load(fileName);
        }

        /// <summary>
        /// Applies the saved check states of the report items to the model.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadErgebnisse(PVDataErgebnisse ErgebnisseXML)
        {
            ReportModel gItem = ModelClass.Instance.Result.ReportModel;
            // Report items are matched by ID. IDs in the file that no longer exist in the model
            // are skipped, and model items not listed in the file keep their current state.
            for (int i = 0; i < ErgebnisseXML.ReportConfigItems.Count(); i++)
            {
                // Item IDs must parse as GUIDs; a malformed one throws FormatException and stops
                // the loop.
                ReportConfigItems item = gItem.GetItem(new Guid(ErgebnisseXML.ReportConfigItems[i].ID));
                if (item == null) continue;
                item.Checked = ErgebnisseXML.ReportConfigItems[i].IsChecked;
            }
            // The report is marked as available even when no item in the file matched.
            ModelClass.Instance.Result.ReportModel.ReportAvailable = true;
        }

        /// <summary>
        /// Copies every wiring limit from the XML to the model. The LoadWerteTyp overload is chosen
        /// at compile time by the model field's type: only the Double overload returns early for a
        /// missing entry, while the string and int overloads dereference it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadGrenzen(PVDataWechselrichterVerschaltungsgrenzen GrenzenXML)
        {
            VerschaltungsGrenzen grenzen = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
            LoadWerteTyp(grenzen.AbsMax_I_WR, GrenzenXML.AbsMax_I_WR);
            LoadWerteTyp(grenzen.AbsMaxDimFaktor, GrenzenXML.AbsMaxDimFaktor);
            LoadWerteTyp(grenzen.AbsMaxMPP_U_Faktor, GrenzenXML.AbsMaxMPP_U_Faktor);
            LoadWerteTyp(grenzen.AbsMinDimFaktor, GrenzenXML.AbsMinDimFaktor);
            LoadWerteTyp(grenzen.AbsMinMPP_U_Faktor, GrenzenXML.AbsMinMPP_U_Faktor);
            LoadWerteTyp(grenzen.GLeerU, GrenzenXML.GLeerU);
            LoadWerteTyp(grenzen.GMaxMPP_U, GrenzenXML.GMaxMPP_U);
            LoadWerteTyp(grenzen.GMinMPP_U, GrenzenXML.GMinMPP_U);
            // Flags are copied directly and not through LoadWerteTyp, so they carry no Id.
            grenzen.IstDimFaktorBerechnen = GrenzenXML.IstDimFaktorBerechnen;
            grenzen.IstSchieflast = GrenzenXML.IstSchieflast;
            LoadWerteTyp(grenzen.RelMax_I_WR, GrenzenXML.RelMax_I_WR);
            LoadWerteTyp(grenzen.RelMaxDimFaktor, GrenzenXML.RelMaxDimFaktor);
            LoadWerteTyp(grenzen.RelMaxMPP_U_Faktor, GrenzenXML.RelMaxMPP_U_Faktor);
            LoadWerteTyp(grenzen.RelMinDimFaktor, GrenzenXML.RelMinDimFaktor);
            LoadWerteTyp(grenzen.RelMinMPP_U_Faktor, GrenzenXML.RelMinMPP_U_Faktor);
            LoadWerteTyp(grenzen.Schieflast, GrenzenXML.Schieflast);
            LoadWerteTyp(grenzen.TLeerU, GrenzenXML.TLeerU);
            LoadWerteTyp(grenzen.TMaxMPP_U, GrenzenXML.TMaxMPP_U);
            LoadWerteTyp(grenzen.TMinMPP_U, GrenzenXML.TMinMPP_U);
            grenzen.IstMaxSystemSpannung = GrenzenXML.IstMaxSystemSpannung;
            LoadWerteTyp(grenzen.MaxSystemSpannung, GrenzenXML.MaxSystemSpannung);
			// Copied as a single value, mirroring SaveGrenzen.
			grenzen.NEC_Temperatures = GrenzenXML.NEC_Temperatures;
        }

        /// <summary>
        /// Rebuilds the wiring variants from the file, then applies the limits and criteria.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadInverterData(PVDataWechselrichter InverterXML)
        {
            List<PVSystemObj> VSBulk = ModelClass.Instance.InverterData.Verschaltungen;
            // The list is cleared and then filled with new objects, so its length always matches
            // the number of wiring variants in the file.
            VSBulk.Clear();

            while (VSBulk.Count < InverterXML.Verschaltung.Length) VSBulk.Add(new PVSystemObj());
                   
            

            // Each new variant object is filled from the file entry at the same index.
            for (int j = 0; j < VSBulk.Count; j++)
            {
                LoadVerschaltung(InverterXML.Verschaltung[j], VSBulk[j]);
            }

            // Grenzen
            PVDataWechselrichterVerschaltungsgrenzen GrenzenXML = InverterXML.Verschaltungsgrenzen;
            LoadGrenzen(GrenzenXML);

            // Kriterien
            PVDataWechselrichterVerschaltungskriterien KriterienXML = InverterXML.Verschaltungskriterien;
            LoadVerschaltungskriterien(KriterienXML);
        }

        /// <summary>
        /// Loads the cable settings after resetting the cable model with init().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadKabelData(PVDataKabel KabelXML)
        {
            CableModel modelFactory = ModelClass.Instance.KabelData;
            // init() runs before any value is applied, so the values below overwrite whatever
            // init() has set.
            modelFactory.init();

            LoadWerteTyp(modelFactory.Gesamtverlust, KabelXML.Gesamtverlust);
            modelFactory.IsGesamtverlust = KabelXML.IsGesamtverlust;
            // The grid voltage comes from the same cable section, through the helper that
            // LoadNetzSpannungAsDefault also calls.
            LoadNetzSpannung(KabelXML);

            // The count comes from the model after init(), not from the file. The file must
            // contain at least that many cable objects, and any extra ones are ignored.
            for (int i = 0; i < modelFactory.Kabelliste.Count; i++)
            {
                LoadKabelWR(KabelXML.KabelObjekt[i], modelFactory.Kabelliste[i]);
            }
        }

        /// <summary>
        /// Copies one inverter's AC cable values, plus the DC and string cables for each MPP. As
        /// with the cable list, the model's MPP cable count drives the loop, so the file must hold
        /// at least that many MPPKabel entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadKabelWR(PVDataKabelKabelObjekt WRKabelXML, aKabel WRKabelEntity)
        {
            LoadWerteTyp(WRKabelEntity.KabellaengeAC, WRKabelXML.KabellaengeAC);
            LoadWerteTyp(WRKabelEntity.QuerschnittAC, WRKabelXML.QuerschnittAC);

            for (int i = 0; i < WRKabelEntity.MPPKabelListe.Count; i++)
            {
                LoadWerteTyp(WRKabelEntity.MPPKabelListe[i].KabellaengeDC, WRKabelXML.MPPKabel[i].KabellaengeDC);
                LoadWerteTyp(WRKabelEntity.MPPKabelListe[i].QuerschnittDC, WRKabelXML.MPPKabel[i].QuerschnittDC);
                LoadWerteTyp(WRKabelEntity.MPPKabelListe[i].KabellaengeString, WRKabelXML.MPPKabel[i].KabellaengeString);
                LoadWerteTyp(WRKabelEntity.MPPKabelListe[i].QuerschnittString, WRKabelXML.MPPKabel[i].QuerschnittString);
            }
        }


        /// <summary>
        /// Resolves the meteo file path before storing it. The path is kept if the file exists; if
        /// not, a file with the same name is looked for under the meteo folder; failing that, the
        /// default meteo file is used and a warning is added. For example, a stored path whose
        /// folder is gone but whose file name, site.met, is found under MeteoFolder is replaced by
        /// the first match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadMeteoData(ValueClass<string> ProjectMeteo, WerteType XMLMeteo)
        {
            // Prüfen ob standard Meteodatei vorliegt. Wenn nein nach allen .met Dateien im
            // File-Ordner suchen und eine verwenden.
            if (!File.Exists(XMLMeteo.Value.ToString()))
            { 
                var fileName = Path.GetFileName(XMLMeteo.Value.ToString());
                var myMeteoFiles = FileFunctions.FindFiles(ConfigManager.Instance.MeteoFolder(), fileName);
                if ((myMeteoFiles!=null)&&(myMeteoFiles.Count>0))
                {
                    if (File.Exists(myMeteoFiles.First()))
                        XMLMeteo.Value = myMeteoFiles.First();
                }
            }
            // wenn keine Meteodatei vorhanden, dann die Standard-Meteodatei verwenden und warnen
            if (!File.Exists(XMLMeteo.Value.ToString()))
            {
                // The XML object itself is changed, so the fallback path is what LoadWerteTyp
                // copies into the model below.
                XMLMeteo.Value = ConfigManager.Instance.DefaultMeteoFile;
                PersitierungsController.Instance.AddMeteoWarnung();
            }
            // The Id is taken from the file entry, and the value is the path, possibly corrected
            // above.
            LoadWerteTyp(ProjectMeteo, XMLMeteo);
        }


        /// <summary>
        /// Makes the module field list as long as the file's array and loads each field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadModulfelder(PVDataModulfelder[] XMLModulfelder)
        {
            // When growing, BulkStorage.Count-1 is evaluated before each Add: with one field in
            // the model and three in the file, the new fields receive 0 and then 1. Their fresh
            // GUIDs are later replaced by the file's ModulfeldID in LoadPVModulData.
            List<ModuleArea> BulkStorage = ModelClass.Instance.PVModule.Modulfelder;

            while (BulkStorage.Count < XMLModulfelder.Length) BulkStorage.Add(new ModuleArea(Guid.NewGuid(), BulkStorage.Count-1));

            //Remove in Calc Objkekten subscribte Events!
            while (BulkStorage.Count > XMLModulfelder.Length) BulkStorage.RemoveAt(BulkStorage.Count - 1);


            // Fields are matched by position, not by ModulfeldID.
            for (int i = 0; i < BulkStorage.Count; i++)
            {
                LoadPVModulData(XMLModulfelder[i], BulkStorage[i]);
            }
        }

        /// <summary>
        /// Shared by LoadKabelData and LoadNetzSpannungAsDefault, so both read the grid voltage the
        /// same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadNetzSpannung(PVDataKabel KabelXML)
        {
            LoadWerteTyp(ModelClass.Instance.KabelData.NetzSpannung, KabelXML.NetzSpannung);
        }

        /// <summary>
        /// Loads the older project data layout into the current model structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadProjectData(PVDataProjektdaten ProjektXML)
        {
            // A missing section leaves the model's project data unchanged.
            if (ProjektXML == null)
                return;

            ProjectdataModel projectData = ModelClass.Instance.ProjectData;

            // The meteo file is resolved first and may add a warning of its own, before the
            // project data warning at the end.
            LoadMeteoData(projectData.MeteoFile, ProjektXML.MeteoFile);
            // Fields in this layout are copied as values only, through ToString, so the model
            // keeps its existing Ids.
            projectData.Bearbeiterin.Value = ProjektXML.Bearbeiterin.Value.ToString();
            var xh = new XMLHelper();
            var newImgBase64 = ProjektXML.Projektabbildung.Value.ToString();
            // The image is stored as Base64 text and decoded back into an Image here.
            Image newImg = xh.Base64ToImage(newImgBase64);
            projectData.Projektabbildung.Value = newImg;
            projectData.Projektbeschreibung.Value = ProjektXML.Projektbeschreibung.Value.ToString();
            projectData.Projektnummer.Value = ProjektXML.Projektnummer.Value.ToString();
            projectData.Projekttitel.Value = ProjektXML.Projekttitel.Value.ToString();
            projectData.AnlagenStandort.City.Value = ProjektXML.Projektstandort.Value.ToString();

            PVDataProjektdatenKundendaten k = ProjektXML.Kundendaten;

            projectData.AnlagenStandort.RoadAndNumber.Value = k.Adresse1.Value.ToString();
            // City is set twice. It ends up holding Adresse2, so the Projektstandort value is
            // overwritten. Both addresses receive the same customer address, with the ZIP code and
            // country left empty.
            projectData.AnlagenStandort.City.Value = k.Adresse2.Value.ToString();
            projectData.AnlagenStandort.State.Value = k.Land.Value.ToString();
            projectData.AnlagenStandort.ZIPCode.Value = "";
            projectData.AnlagenStandort.Country.Value = "";

            projectData.KundenAdresse.RoadAndNumber.Value = k.Adresse1.Value.ToString();
            projectData.KundenAdresse.City.Value = k.Adresse2.Value.ToString();
            projectData.KundenAdresse.State.Value = k.Land.Value.ToString();
            projectData.KundenAdresse.ZIPCode.Value = "";
            projectData.KundenAdresse.Country.Value = "";

            CustomerData customer = projectData.CustomerDetails;

            // The customer details map field by field onto CustomerDetails.
            customer.Kundennummer.Value = k.Kundennummer.Value.ToString();
            customer.Ansprechpartner.Value = k.Ansprechpartner.Value.ToString();
            customer.Unternehmen.Value = k.Unternehmen.Value.ToString();
            customer.Telefon.Value = k.Telefon.Value.ToString();
            customer.Telefax.Value = k.Telefax.Value.ToString();
            customer.Mail.Value = k.Mail.Value.ToString();

            // A warning is recorded every time this older layout is loaded.
            PersitierungsController.Instance.AddProjektdatenWarnung();
        }

        /// <summary>
        /// Loads the V1 project data, copying the Id and the value of every field through
        /// LoadWerteTyp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadProjectDataV1(PVDataProjektdatenV1 ProjektXML)
        {
            if (ProjektXML == null) return;

            ProjectdataModel projectData = ModelClass.Instance.ProjectData;

            LoadMeteoData(projectData.MeteoFile, ProjektXML.MeteoFile);
            LoadWerteTyp(projectData.Bearbeiterin, ProjektXML.Bearbeiterin);
            var xh = new XMLHelper();
            // Only the image bypasses LoadWerteTyp, because the model holds an Image here rather
            // than a string.
            var newImgBase64 = ProjektXML.Projektabbildung.Value.ToString();
            Image newImg = xh.Base64ToImage(newImgBase64);
            projectData.Projektabbildung.Value = newImg;
            LoadWerteTyp(projectData.Projektbeschreibung, ProjektXML.Projektbeschreibung);
            LoadWerteTyp(projectData.Projektnummer, ProjektXML.Projektnummer);
            LoadWerteTyp(projectData.Projekttitel, ProjektXML.Projekttitel);

            // Anlagenstandort laden
            LoadWerteTyp(projectData.AnlagenStandort.City, ProjektXML.AnlagenStandort.City);
            // The XML field is spelled Contry and maps to the model's Country.
            LoadWerteTyp(projectData.AnlagenStandort.Country, ProjektXML.AnlagenStandort.Contry);
            LoadWerteTyp(projectData.AnlagenStandort.RoadAndNumber, ProjektXML.AnlagenStandort.RoadAndNumber);
            LoadWerteTyp(projectData.AnlagenStandort.State, ProjektXML.AnlagenStandort.State);
            LoadWerteTyp(projectData.AnlagenStandort.ZIPCode, ProjektXML.AnlagenStandort.ZIPCode);
            // Anschrift is loaded only when present, so files without it keep the model's current
            // value.
            if (ProjektXML.AnlagenStandort.Anschrift != null)
                LoadWerteTyp(projectData.AnlagenStandort.Anschrift, ProjektXML.AnlagenStandort.Anschrift);

            // Kundenadresse laden
            LoadWerteTyp(projectData.KundenAdresse.City, ProjektXML.KundenAdresse.City);
            LoadWerteTyp(projectData.KundenAdresse.Country, ProjektXML.KundenAdresse.Contry);
            LoadWerteTyp(projectData.KundenAdresse.RoadAndNumber, ProjektXML.KundenAdresse.RoadAndNumber);
            LoadWerteTyp(projectData.KundenAdresse.State, ProjektXML.KundenAdresse.State);
            LoadWerteTyp(projectData.KundenAdresse.ZIPCode, ProjektXML.KundenAdresse.ZIPCode);
            if (ProjektXML.KundenAdresse.Anschrift != null)
                LoadWerteTyp(projectData.KundenAdresse.Anschrift, ProjektXML.KundenAdresse.Anschrift);

            CustomerData customer = projectData.CustomerDetails;

            // In this layout the customer details sit inside KundenAdresse.
            PVDataProjektdatenV1KundenAdresseCustomerDetails k = ProjektXML.KundenAdresse.CustomerDetails;

            LoadWerteTyp(customer.Kundennummer, k.Kundennummer);
            LoadWerteTyp(customer.Ansprechpartner, k.Ansprechpartner);
            LoadWerteTyp(customer.Unternehmen, k.Unternehmen);
            LoadWerteTyp(customer.Telefon, k.Telefon);
            LoadWerteTyp(customer.Telefax, k.Telefax);
            LoadWerteTyp(customer.Mail, k.Mail);
        }

        /// <summary>
        /// Copies one module field from the XML into the model entity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadPVModulData(PVDataModulfelder ModulXML, ModuleArea ModulEntity)
        {
            
            ModulEntity.ModulflaechenName = ModulXML.Modulname;
            // ModulfeldID and ModulID must be valid GUID text, otherwise the Guid constructor
            // throws.
            ModulEntity.ModulfeldID = new Guid(ModulXML.ModulfeldID);
            ModulEntity.DachModulanzahl = ModulXML.DachModulanzahl;
            LoadWerteTyp(ModulEntity.Einbausituation, ModulXML.Einbausituation);
            // The stored int is cast to the enum without a range check, so any number is accepted.
            ModulEntity.IdxGeneratorleistungErmitteln = (ModuleArea.Generatorauslegung)ModulXML.Generatorauslegung;
            // Files without SolareDeckungsrate keep the area's current coverage ratio.
            if (ModulXML.SolareDeckungsrate != null)
                LoadWerteTyp(ModulEntity.CoverageRatio, ModulXML.SolareDeckungsrate);
            ModulEntity.IsWarning = ModulXML.IsWarning;
            ModulEntity.PhotoPlanActiv = ModulXML.PhotoPlanActiv;
            // The LoadWerteTyp overload used here depends on the ValueClass type of each model
            // field.
            LoadWerteTyp(ModulEntity.Modulanzahl, ModulXML.Modulanzahl);
            LoadWerteTyp(ModulEntity.Modulausrichtung, ModulXML.Modulausrichtung);
            LoadWerteTyp(ModulEntity.Modulneigung, ModulXML.Modulneigung);
            ModulEntity.ModulID = new Guid(ModulXML.ModulID);
            
        }

        /// <summary>
        /// Rebuilds the roof list with one new roof per file name, in the order the names are
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadRoof(string[] fileNames)
        {
            ModelClass.Instance.Roof2D.Clear();
            foreach (var fileName in fileNames)
            {
                ModelClass.Instance.Roof2D.Add(new PolygonRoof2D());
                // Last() is the roof added on the line above; casting null picks the constructor
                // overload that takes a ReferencePVModule.
                var roofPersi = new Roof2DPersistierung(ModelClass.Instance.Roof2D.Last(), (ReferencePVModule)null);
                roofPersi.Load(fileName);
            }
        }

        /// <summary>
        /// Reads the total consumption into the first module field only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadVerbrauch(PVDataVerbrauch VerbrauchXML)
        {
            if (VerbrauchXML == null)
                return;

            // The model must hold at least one module field by this point.
            LoadWerteTyp(ModelClass.Instance.PVModule.Modulfelder[0].OwnConsumtion, VerbrauchXML.Gesamtverbrauch);
        }

        /// <summary>
        /// Resizes one wiring variant to the file's inverter count, trimming from the end, and
        /// loads each inverter by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadVerschaltung(PVDataWechselrichterVerschaltung VSXML, PVSystemObj VSEntity)
        {
            while (VSEntity.Count < VSXML.WRObj.Length) VSEntity.Add(new WRObj());
            while (VSEntity.Count > VSXML.WRObj.Length) VSEntity.RemoveAt(VSEntity.Count - 1);
            for (int i = 0; i < VSEntity.Count; i++)
            {
                LoadWR(VSXML.WRObj[i], VSEntity[i]);
            }
        }

        /// <summary>
        /// Copies the inverter type count together with its Id, and the two flags directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadVerschaltungskriterien(PVDataWechselrichterVerschaltungskriterien XMLKriterien)
        {
            VerschaltungsKriterien krit = ModelClass.Instance.InverterData.Verschaltungskriterien;
            LoadWerteTyp(krit.AnzahlWRTypen, XMLKriterien.AnzahlWRTypen);
            krit.IsFreeMPP = XMLKriterien.IsFreeMPP;
            krit.IsMaxBelegen = XMLKriterien.IsMaxBelegen;
        }

        /// <summary>
        /// Copies the Id and the text of the value; XMLData and its Value must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadWerteTyp(ValueClass<String> EntityData, WerteType XMLData)
        {
            EntityData.Id = XMLData.Id;
            EntityData.Value = XMLData.Value.ToString();
        }
        /// <summary>
        /// WerteTyp des Controls wird im XML File mit den Daten aus dem übergebenen XML File geladen
        /// </summary>
        /// <param name="EntityData"></param>
        /// <param name="XMLData"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadWerteTyp(ValueClass<int> EntityData, WerteType XMLData)
        {
            // The Id is copied before the conversion, so it is set even if Convert.ToInt32 throws.
            EntityData.Id = XMLData.Id;
            // Convert.ToInt32 throws for non-numeric text, and a missing value becomes 0.
            EntityData.Value = Convert.ToInt32(XMLData.Value);
        }

        /// <summary>
        /// WerteTyp des Controls wird im XML File mit den Daten aus dem übergebenen XML File geladen
        /// </summary>
        /// <param name="EntityData"></param>
        /// <param name="XMLData"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadWerteTyp(ValueClass<Double> EntityData, WerteType XMLData)
        {
            // A null entry leaves the model value unchanged. If the value was deserialized as
            // untyped XML nodes, the text of the first node is parsed instead. If that also fails,
            // the value becomes 0.
            if (XMLData == null) return;
            // The Id is set before parsing, so even a value that falls back to 0 keeps the Id from
            // the file.
            EntityData.Id = XMLData.Id;
            try
            {
                EntityData.Value = XMLData.Value.ToString().ToFloat();
            }
            catch
            {
                try
                {
                    EntityData.Value = (XMLData.Value as XmlNode[])[0].Value.ToFloat();
                }
                catch
                {
                    // 0 is also the result when Value is not an XmlNode array, since the as cast
                    // then gives null, or when that array is empty.
                    EntityData.Value = 0;
                }
            }
        }

        /// <summary>
        /// Loads one inverter object: Haeufigkeit, the size of the tracker list and the inverter
        /// ID, then for each tracker its series and string counts, its module field and its
        /// reference MPPs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LoadWR(PVDataWechselrichterVerschaltungWRObj WRXML, WRObj WREntity)
        {
            // When growing, new trackers take their module field from the file's first MPP entry.
            // Their own values are set in the loop below.
            WREntity.Haeufigkeit = WRXML.Haeufigkeit;

            //Wenn im geladenen XML in der Verschaltung weniger MPP's vorhanden sind als von uns gefordert, MPP_Tracker hinzufügen.
            //dies gewährleistet Kompatibilität bei Erweiterungen des Verschaltungsobjekts
            while (WREntity.MPPListe.Count < WRXML.MPPListe.Length) WREntity.MPPListe.Add(new MPPTracker(5, 5, new Guid(WRXML.MPPListe[0].ModulfeldTeil[0].ModulfeldId), WREntity.WRGuid));

            //Wenn im geladenen XML in der Verschaltung mehr MPP's vorhanden sind als von uns gefordert, überflüssige MPP_Tracker löschen.
            while (WREntity.MPPListe.Count > WRXML.MPPListe.Length) WREntity.MPPListe.RemoveAt(WREntity.MPPListe.Count - 1);

            // The inverter is loaded only after the tracker count matches the file, so AdaptMPPs
            // and ParallelList work on the final list.
            WREntity.LoadInverter(WRXML.InverterID);

            // Trackers and file entries are matched by index; the resizing above has already made
            // the sizes agree.
            for (int i = 0; i < WREntity.MPPListe.Count; i++)
            {
                // Only the first ModulfeldTeil of each MPP is read. SaveMPP always writes exactly
                // one.
                WREntity.MPPListe[i].NumberInSeries = WRXML.MPPListe[i].ModulfeldTeil[0].AnzahlInReihe;
                WREntity.MPPListe[i].Strings = WRXML.MPPListe[i].ModulfeldTeil[0].AnzahlStrings;
                // A tracker can end up pointing to a different module field than the one it was
                // created with.
                WREntity.MPPListe[i].ModuleAreaID = new Guid(WRXML.MPPListe[i].ModulfeldTeil[0].ModulfeldId);
                
                // If a file has no reference MPP list, the references are derived from the
                // inverter instead of being read from the file.
                if (WRXML.MPPListe[i].MPPListe == null)
                {
                    // AdaptMPPs and ForceMPPs act on the whole inverter, so they run once for each
                    // tracker that has no reference list.
                    WREntity.AdaptMPPs();
                    if (WRXML.MPPListe[i].MPPListe == null)
                    {
                        WREntity.ForceMPPs();
                    }
                }
                else
                {
                    while (WREntity.MPPListe[i].BezugsMPPs.Count < WRXML.MPPListe[i].MPPListe.Length) WREntity.MPPListe[i].BezugsMPPs.Add(0);

                    while (WREntity.MPPListe[i].BezugsMPPs.Count > WRXML.MPPListe[i].MPPListe.Length) WREntity.MPPListe[i].BezugsMPPs.RemoveAt(WREntity.MPPListe[i].BezugsMPPs.Count - 1);

                    // After the resize, the model's reference list matches the file's element by
                    // element.
                    for (int j = 0; j < WREntity.MPPListe[i].BezugsMPPs.Count; j++)
                    {
                        WREntity.MPPListe[i].BezugsMPPs[j] = WRXML.MPPListe[i].MPPListe[j];
                    }
                    // Inverter.Eintrag is refreshed only when reference lists come from the file,
                    // and once for each such tracker, so the last pass leaves the final value.
                    WREntity.Inverter.Eintrag = WREntity.ParallelList;     // Interface zwischen Entities-Datei und Generator-Projekt
                }

            }
        }

        /// <summary>
        /// Writes the products the project uses into the DB file, so that LoadDB can import them
        /// when the bundle is opened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveDB(String fileName)
        {
            using (DBEntitySerializer3 serializer = new DBEntitySerializer3())
            {
                serializer.context = EntitiesAdapter.Instance().Context;

                // The root is named EntitiesDB; LoadDB does not check this name.
                XElement Wurzel = new XElement("EntitiesDB");
                // Distinct works on ModuleArea objects, so two fields with the same module product
                // still write that product twice.
                foreach (var module in ModelClass.Instance.PVModule.Modulfelder.Distinct())
                {
                    XElement PVModuleTag = new XElement("Products_PVModule");
                    Wurzel.Add(PVModuleTag);
                    serializer.Products_PVModuleToXML(module.Modul, PVModuleTag);
                }

                // UsedInverters decides which inverters are written, and the DB record comes from
                // each entry's DBInverter.
                foreach (var wr in ModelClass.Instance.InverterData.UsedInverters)
                {
                    XElement PVInvCalviVelnTag = new XElement("Products_PVInvCalviVeln");
                    Wurzel.Add(PVInvCalviVelnTag);
                    serializer.Products_PVInvCalviVelnToXML(wr.Inverter.DBInverter, PVInvCalviVelnTag);
                }

                // Batteries and battery inverters are written once per distinct ID.
                foreach (var batId in ModelClass.Instance.Clusterkonfiguration.AllBatteries.Select(p => p.ID).Distinct())
                {
                    XElement PVBatteriesTag = new XElement("Products_PVBattery");
                    Wurzel.Add(PVBatteriesTag);
                    // Each battery record is looked up again in the context by its ID rather than
                    // taken from the cluster object.
                    var a = serializer.context.Products.OfType<QuareTix.DB.PV3.Products_PVBattery>().
                        FirstOrDefault(p => p.ID.Equals(batId));
                    serializer.Products_PVBatteryToXML(a, PVBatteriesTag);
                }

                foreach (var invId in ModelClass.Instance.Clusterkonfiguration.AllBatterieInverters.Select(p => p.ID).Distinct())
                {
                    XElement PVInvBidirectionalTag = new XElement("Products_PVInvBidirectional");
                    Wurzel.Add(PVInvBidirectionalTag);
                    var a = serializer.context.Products.OfType<QuareTix.DB.PV3.Products_PVInvBidirectional>().
                        FirstOrDefault(p => p.ID.Equals(invId));
                    serializer.Products_PVInvBidirectionalToXML(a, PVInvBidirectionalTag);
                }

                // The generator parameters are read even when off-grid is not configured.
                var genData = ModelClass.Instance.ZusatzgeneratorData.Parameter;
                
                // The generator element is always written, even when no generator is configured.
                XElement PVGeneratorTag = new XElement("Products_Generator");
                Wurzel.Add(PVGeneratorTag);
                var b = serializer.context.Products.OfType<QuareTix.DB.PV3.Products_Generator>().
                    FirstOrDefault(p => p.ID.Equals(genData.ID));
                serializer.Products_GeneratorToXML(b, PVGeneratorTag);

                // XElement.Save overwrites any file at fileName.
                Wurzel.Save(fileName);
            } // end using
        }

        /// <summary>
        /// Writes the edited default project XML to the temp path and zips the folder back over the
        /// user default bundle. The other files in the folder are whatever LoadDefaultFile
        /// extracted just before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveDefaultFile(PVData XML)
        {
            using (TextWriter textWriter = new StreamWriter(ConfigManager.Instance.GetZipProjectFileName()))
            {
                var serializer = new XmlSerializer(typeof(PVData));
                serializer.Serialize(textWriter, XML);
            }
            // This rezips the whole temp folder into the user default bundle. Any optional files
            // lying there at the time become part of the defaults.
            Zip(ConfigManager.Instance.UserDefaultValues);
        }

        
        /// <summary>
        /// Same as SaveDefaultFile but for the off-grid XML; the project XML in the folder stays as
        /// it was extracted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveOffGridDefaultFile(OffGridData XML)
        {
            using (TextWriter textWriter = new StreamWriter(ConfigManager.Instance.GetZipOffGridFile()))
            {
                var serializer = new XmlSerializer(typeof(OffGridData));
                serializer.Serialize(textWriter, XML);
            }
            Zip(ConfigManager.Instance.UserDefaultValues);
        }

        /// <summary>
        /// EconomyConfiguration sets values on the persistence object before the model is attached
        /// and the file is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveEconomy(String fileName)
        {
            EconomyPersistierung economyPersistierung = new EconomyPersistierung();
            EconomyConfiguration.SetEconomyValues(economyPersistierung);
            economyPersistierung.EconomyModel = ModelClass.Instance.EconomyModel;
            economyPersistierung.Save(fileName);
        }

        /// <summary>
        /// Writes the NA economy model through its persistence class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveEconomyNA(String fileName)
        {
            EconomyNAPersistierung economyNAPersistierung = new EconomyNAPersistierung() { economyNAModel = ModelClass.Instance.EconomyNAModel };
            economyNAPersistierung.Save(fileName);
        }


        /// <summary>
        /// Same for the NA economy results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveEconomyNAResults(String fileName)
        {
            EconomyNAResultPersistierung economyNAResultPersistierung = new EconomyNAResultPersistierung() { economyNAResultModel = ModelClass.Instance.EconomyNAResultModel };
            economyNAResultPersistierung.Save(fileName);
        }       

        /// <summary>
        /// OffGridPersistierung saves here without being handed a model.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveOffGrid(String fileName)
        {
            OffGridPersistierung persi = new OffGridPersistierung();
            persi.Save(fileName);
        }

        /// <summary>
        /// The results are written with SaveSimResults, and LoadOffGridResults reads them back
        /// through Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveOffGridResults(String fileName)
        {
            OffGridResultsPersistierung persi = new OffGridResultsPersistierung();
            persi.SaveSimResults(fileName);
        }

        /// <summary>
        /// Flattens the two-level report tree into a single array of IDs and check states, with
        /// each parent followed by its children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveErgebnisse(PVDataErgebnisse XMLErgebnisse)
        {
            ReportModel gItem = ModelClass.Instance.Result.ReportModel;

            // The array is sized by GetAnzahlItems, which must equal parents plus children. For
            // example, parents with 3 and 1 children give 2 + 4 = 6 entries. The order is parent
            // A, A's children, parent B, B's child.
            XMLErgebnisse.ReportConfigItems = new PVDataErgebnisseReportConfigItems[gItem.GetAnzahlItems];

            int i = 0; // save Counter i ist number of settings (parents and childs)
            for (int j = 0; j < gItem.Count; j++)
            {
                // Save Gitem 
                XMLErgebnisse.ReportConfigItems[i] = new PVDataErgebnisseReportConfigItems();
                // IDs are written as GUID text, which LoadErgebnisse parses back.
                XMLErgebnisse.ReportConfigItems[i].ID = gItem[j].ID.ToString();
                XMLErgebnisse.ReportConfigItems[i].IsChecked = gItem[j].Checked;
                for (int k = 0; k < gItem[j].Childs.Count; k++)
                {
                    // Save sub items
                    i += 1;
                    XMLErgebnisse.ReportConfigItems[i] = new PVDataErgebnisseReportConfigItems();
                    XMLErgebnisse.ReportConfigItems[i].ID = gItem[j].Childs[k].ID.ToString();
                    XMLErgebnisse.ReportConfigItems[i].IsChecked = gItem[j].Childs[k].Checked;
                }
                // Moves i past the last child to the next parent's slot. With parents of 3
                // children and 1 child: A goes to 0 and its children to 1 to 3, i becomes 4 for B,
                // B's child goes to 5, and i ends at 6, the array length.
                i += 1;
            }
        }

        /// <summary>
        /// Mirrors LoadGrenzen field for field; each value is formatted by FileFunctions.ToString
        /// and stored together with its Id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveGrenzen(PVDataWechselrichterVerschaltungsgrenzen GrenzenXML)
        {
            VerschaltungsGrenzen grenzen = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
            GrenzenXML.AbsMax_I_WR = new WerteType { Id = grenzen.AbsMax_I_WR.Id, Value = FileFunctions.ToString(grenzen.AbsMax_I_WR.Value) };
            GrenzenXML.AbsMaxDimFaktor = new WerteType { Id = grenzen.AbsMaxDimFaktor.Id, Value = FileFunctions.ToString(grenzen.AbsMaxDimFaktor.Value) };
            GrenzenXML.AbsMaxMPP_U_Faktor = new WerteType { Id = grenzen.AbsMaxMPP_U_Faktor.Id, Value = FileFunctions.ToString(grenzen.AbsMaxMPP_U_Faktor.Value) };
            GrenzenXML.AbsMinDimFaktor = new WerteType { Id = grenzen.AbsMinDimFaktor.Id, Value = FileFunctions.ToString(grenzen.AbsMinDimFaktor.Value) };
            GrenzenXML.AbsMinMPP_U_Faktor = new WerteType { Id = grenzen.AbsMinMPP_U_Faktor.Id, Value = FileFunctions.ToString(grenzen.AbsMinMPP_U_Faktor.Value) };
            GrenzenXML.GLeerU = new WerteType { Id = grenzen.GLeerU.Id, Value = FileFunctions.ToString(grenzen.GLeerU.Value) };
            GrenzenXML.GMaxMPP_U = new WerteType { Id = grenzen.GMaxMPP_U.Id, Value = FileFunctions.ToString(grenzen.GMaxMPP_U.Value) };
            GrenzenXML.GMinMPP_U = new WerteType { Id = grenzen.GMinMPP_U.Id, Value = FileFunctions.ToString(grenzen.GMinMPP_U.Value) };
            // Booleans go straight into the XML.
            GrenzenXML.IstDimFaktorBerechnen = grenzen.IstDimFaktorBerechnen;
            GrenzenXML.IstSchieflast = grenzen.IstSchieflast;
            GrenzenXML.RelMax_I_WR = new WerteType { Id = grenzen.RelMax_I_WR.Id, Value = FileFunctions.ToString(grenzen.RelMax_I_WR.Value) };
            GrenzenXML.RelMaxDimFaktor = new WerteType { Id = grenzen.RelMaxDimFaktor.Id, Value = FileFunctions.ToString(grenzen.RelMaxDimFaktor.Value) };
            GrenzenXML.RelMaxMPP_U_Faktor = new WerteType { Id = grenzen.RelMaxMPP_U_Faktor.Id, Value = FileFunctions.ToString(grenzen.RelMaxMPP_U_Faktor.Value) };
            GrenzenXML.RelMinDimFaktor = new WerteType { Id = grenzen.RelMinDimFaktor.Id, Value = FileFunctions.ToString(grenzen.RelMinDimFaktor.Value) };
            GrenzenXML.RelMinMPP_U_Faktor = new WerteType { Id = grenzen.RelMinMPP_U_Faktor.Id, Value = FileFunctions.ToString(grenzen.RelMinMPP_U_Faktor.Value) };
            GrenzenXML.Schieflast = new WerteType { Id = grenzen.Schieflast.Id, Value = FileFunctions.ToString(grenzen.Schieflast.Value) };
            GrenzenXML.TLeerU = new WerteType { Id = grenzen.TLeerU.Id, Value = FileFunctions.ToString(grenzen.TLeerU.Value) };
            GrenzenXML.TMaxMPP_U = new WerteType { Id = grenzen.TMaxMPP_U.Id, Value = FileFunctions.ToString(grenzen.TMaxMPP_U.Value) };
            GrenzenXML.TMinMPP_U = new WerteType { Id = grenzen.TMinMPP_U.Id, Value = FileFunctions.ToString(grenzen.TMinMPP_U.Value) };
            GrenzenXML.IstMaxSystemSpannung = grenzen.IstMaxSystemSpannung;
            GrenzenXML.MaxSystemSpannung = new WerteType { Id = grenzen.MaxSystemSpannung.Id, Value = FileFunctions.ToString(grenzen.MaxSystemSpannung.Value) };
			GrenzenXML.NEC_Temperatures = grenzen.NEC_Temperatures;
        }

        /// <summary>
        /// Builds the wiring section: one XML entry per variant and one per inverter object in it,
        /// followed by the limits and criteria.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveInverterData(PVDataWechselrichter InverterXML)
        {
            // wegen Accessviopo in warum auch immer ... temporäre liste für collection versuchen
            var verschaltung = new List<PVSystemObj>();
            // The inverter data is copied into a local list first, so the loop below runs over a
            // fixed snapshot.
            verschaltung.AddRange(ModelClass.Instance.InverterData.Verschaltungen);
            
            InverterXML.Verschaltung = new PVDataWechselrichterVerschaltung[verschaltung.Count];
            for (int j = 0; j < verschaltung.Count; j++)
            {
                InverterXML.Verschaltung[j] = new PVDataWechselrichterVerschaltung();
                PVSystemObj psObjekt = verschaltung[j];
                InverterXML.Verschaltung[j].WRObj = new PVDataWechselrichterVerschaltungWRObj[psObjekt.Count];
                for (int i = 0; i < psObjekt.Count; i++)
                {
                    InverterXML.Verschaltung[j].WRObj[i] = new PVDataWechselrichterVerschaltungWRObj();
                    // SaveVerschaltung writes the inverter ID, the Haeufigkeit and every MPP.
                    SaveVerschaltung(InverterXML.Verschaltung[j].WRObj[i], psObjekt[i]);
                }
            }

            // Grenzen
            InverterXML.Verschaltungsgrenzen = new PVDataWechselrichterVerschaltungsgrenzen();
            SaveGrenzen(InverterXML.Verschaltungsgrenzen);
            // Kriterien
            InverterXML.Verschaltungskriterien = new PVDataWechselrichterVerschaltungskriterien();
            SaveVerschaltungskriterien(InverterXML.Verschaltungskriterien);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveInverterDB(PVDataDatenbanken PVDBXML, List<Guid> list)
        {
        }

        /// <summary>
        /// Writes the cable model. The array sizes follow the model's lists, while LoadKabelData
        /// later iterates by the model's count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveKabelData(PVDataKabel XMLKabel)
        {
            CableModel modell = ModelClass.Instance.KabelData;
            XMLKabel.Gesamtverlust = new WerteType { Id = modell.Gesamtverlust.Id, Value = FileFunctions.ToString(modell.Gesamtverlust.Value) };
            XMLKabel.IsGesamtverlust = modell.IsGesamtverlust;
            XMLKabel.KabelObjekt = new PVDataKabelKabelObjekt[modell.Kabelliste.Count];
            for (int i = 0; i < modell.Kabelliste.Count; i++)
            {
                XMLKabel.KabelObjekt[i] = new PVDataKabelKabelObjekt();
                SaveKabelWR(XMLKabel.KabelObjekt[i], modell.Kabelliste[i]);
            }
            // The grid voltage is written last, through the helper shared with
            // SaveNetzSpannungAsDefault.
            SaveNetzSpannung(XMLKabel);
        }

        /// <summary>
        /// Writes the four DC and string cable values of one MPP, each formatted with
        /// FileFunctions.ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveKabelMPP(PVDataKabelKabelObjektMPPKabel MPPKabelXML, MPPKabel MPPKabelEntity)
        {
            MPPKabelXML.KabellaengeDC = new WerteType { Id = MPPKabelEntity.KabellaengeDC.Id, Value = FileFunctions.ToString(MPPKabelEntity.KabellaengeDC.Value) };
            MPPKabelXML.KabellaengeString = new WerteType { Id = MPPKabelEntity.KabellaengeString.Id, Value = FileFunctions.ToString(MPPKabelEntity.KabellaengeString.Value) };
            MPPKabelXML.QuerschnittDC = new WerteType { Id = MPPKabelEntity.QuerschnittDC.Id, Value = FileFunctions.ToString(MPPKabelEntity.QuerschnittDC.Value) };
            MPPKabelXML.QuerschnittString = new WerteType { Id = MPPKabelEntity.QuerschnittString.Id, Value = FileFunctions.ToString(MPPKabelEntity.QuerschnittString.Value) };
        }


        /// <summary>
        /// Writes one inverter's AC cable values and one MPPKabel entry for each MPP cable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveKabelWR(PVDataKabelKabelObjekt KabelXML, aKabel KabelEntity)
        {
            KabelXML.KabellaengeAC = new WerteType { Id = KabelEntity.KabellaengeAC.Id, Value = FileFunctions.ToString(KabelEntity.KabellaengeAC.Value) };
            KabelXML.QuerschnittAC = new WerteType { Id = KabelEntity.QuerschnittAC.Id, Value = FileFunctions.ToString(KabelEntity.QuerschnittAC.Value) };
            KabelXML.MPPKabel = new PVDataKabelKabelObjektMPPKabel[KabelEntity.MPPKabelListe.Count];
            for (int i = 0; i < KabelEntity.MPPKabelListe.Count; i++)
            {
                KabelXML.MPPKabel[i] = new PVDataKabelKabelObjektMPPKabel();
                SaveKabelMPP(KabelXML.MPPKabel[i], KabelEntity.MPPKabelListe[i]);
            }
        }

        /// <summary>
        /// Writes one module field. Unlike the cable and limit values, most of these values are
        /// stored as they are, not through FileFunctions.ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveModulData(PVDataModulfelder ModulXML, ModuleArea ModulEntity)
        {
            ModulXML.DachModulanzahl = ModulEntity.DachModulanzahl;
            ModulXML.Modulname = ModulEntity.ModulflaechenName;
            ModulXML.ModulfeldID = ModulEntity.ModulfeldID.ToString();
            ModulXML.Einbausituation = new WerteType { Id = ModulEntity.Einbausituation.Id, Value = ModulEntity.Einbausituation.Value };
            // The enum is stored as an int, which LoadPVModulData casts back.
            ModulXML.Generatorauslegung = (int)ModulEntity.IdxGeneratorleistungErmitteln;
            // The coverage ratio is written in invariant format, so the file reads back the same
            // way regardless of the regional settings.
            ModulXML.SolareDeckungsrate = new WerteType { Id = ModulEntity.CoverageRatio.Id, Value = ModulEntity.CoverageRatio.Value.ToInvariantString() };
            ModulXML.IsWarning = ModulEntity.IsWarning;
            ModulXML.PhotoPlanActiv = ModulEntity.PhotoPlanActiv;
            ModulXML.Modulanzahl = new WerteType { Id = ModulEntity.Modulanzahl.Id, Value = ModulEntity.Modulanzahl.Value };
            ModulXML.Modulausrichtung = new WerteType { Id = ModulEntity.Modulausrichtung.Id, Value = ModulEntity.Modulausrichtung.Value };
            ModulXML.Modulneigung = new WerteType { Id = ModulEntity.Modulneigung.Id, Value = ModulEntity.Modulneigung.Value };
            ModulXML.ModulID = ModulEntity.ModulID.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveModuleDB(PVDataDatenbanken PVDBXML, List<Guid> list)
        {
        }

        /// <summary>
        /// The caller's array must be at least as long as the list, and slots are matched by index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveModulfelder(PVDataModulfelder[] XMLModulfelder, List<ModuleArea> Modulfelder)
        {
            for (int i = 0; i < Modulfelder.Count; i++)
            {
                XMLModulfelder[i] = new PVDataModulfelder();
                ModuleArea modulfeld = Modulfelder[i];
                SaveModulData(XMLModulfelder[i], modulfeld);
            }

        }

        /// <summary>
        /// Writes one MPP tracker as a single ModulfeldTeil plus its list of reference MPPs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveMPP(PVDataWechselrichterVerschaltungWRObjMPPListe MPPXML, MPPTracker MPPEntity)
        {
            MPPXML.ModulfeldTeil = new PVDataWechselrichterVerschaltungWRObjMPPListeModulfeldTeil[1];
            MPPXML.ModulfeldTeil[0] = new PVDataWechselrichterVerschaltungWRObjMPPListeModulfeldTeil();
            MPPXML.ModulfeldTeil[0].AnzahlInReihe = MPPEntity.NumberInSeries;
            MPPXML.ModulfeldTeil[0].AnzahlStrings = MPPEntity.Strings;
            MPPXML.ModulfeldTeil[0].ModulfeldId = MPPEntity.ModuleAreaID.ToString();

            // The list length equals the tracker's reference count, which LoadWR uses to resize
            // BezugsMPPs.
            MPPXML.MPPListe = new sbyte[MPPEntity.BezugsMPPs.Count];
            
            for (int i = 0; i < MPPEntity.BezugsMPPs.Count; i++)
            {
                // Each reference MPP is stored as a signed byte, so only values from -128 to 127
                // round-trip unchanged.
                MPPXML.MPPListe[i] = (sbyte)MPPEntity.BezugsMPPs[i]; // ist sonst immer 0
            }
        }

        /// <summary>
        /// Writes the grid voltage together with its Id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveNetzSpannung(PVDataKabel XMLKabel)
        {
            XMLKabel.NetzSpannung = new WerteType { Id = ModelClass.Instance.KabelData.NetzSpannung.Id, Value = FileFunctions.ToString(ModelClass.Instance.KabelData.NetzSpannung.Value) };
        }

        /// <summary>
        /// Writes the V1 project data from the model, each field as its Id plus its raw value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveProjectDataV1(PVDataProjektdatenV1 ProjektXML)
        {
            ProjectdataModel data = ModelClass.Instance.ProjectData;

            ProjektXML.Bearbeiterin = new WerteType { Id = data.Bearbeiterin.Id, Value = data.Bearbeiterin.Value };
            ProjektXML.MeteoFile = new WerteType { Id = data.MeteoFile.Id, Value = data.MeteoFile.Value };
            var xh = new XMLHelper();
            var newImgBase64 = string.Empty;
            // A missing image is stored as an empty string.
            if (data.Projektabbildung.Value != null)
            {
                // RawFormat keeps the image's own encoding in the Base64 text.
                newImgBase64 = xh.ImageToBase64(data.Projektabbildung.Value, data.Projektabbildung.Value.RawFormat);
            }
            ProjektXML.Projektabbildung = new WerteType { Id = data.Projektabbildung.Id, Value = newImgBase64 };
            ProjektXML.Projektbeschreibung = new WerteType { Id = data.Projektbeschreibung.Id, Value = data.Projektbeschreibung.Value };
            ProjektXML.Projektnummer = new WerteType { Id = data.Projektnummer.Id, Value = data.Projektnummer.Value };
            ProjektXML.Projekttitel = new WerteType { Id = data.Projekttitel.Id, Value = data.Projekttitel.Value };

            ProjektXML.AnlagenStandort = new PVDataProjektdatenV1AnlagenStandort();
            ProjektXML.AnlagenStandort.City = new WerteType { Id = data.AnlagenStandort.City.Id, Value = data.AnlagenStandort.City.Value };
            // The model's Country is written into the XML field spelled Contry.
            ProjektXML.AnlagenStandort.Contry = new WerteType { Id = data.AnlagenStandort.Country.Id, Value = data.AnlagenStandort.Country.Value };
            ProjektXML.AnlagenStandort.RoadAndNumber = new WerteType { Id = data.AnlagenStandort.RoadAndNumber.Id, Value = data.AnlagenStandort.RoadAndNumber.Value };
            ProjektXML.AnlagenStandort.State = new WerteType { Id = data.AnlagenStandort.State.Id, Value = data.AnlagenStandort.State.Value };
            ProjektXML.AnlagenStandort.ZIPCode = new WerteType { Id = data.AnlagenStandort.ZIPCode.Id, Value = data.AnlagenStandort.ZIPCode.Value };
            // Anschrift is always written here, so the null checks in LoadProjectDataV1 only
            // matter for files that lack it.
            ProjektXML.AnlagenStandort.Anschrift = new WerteType { Id = data.AnlagenStandort.Anschrift.Id, Value = data.AnlagenStandort.Anschrift.Value };

            ProjektXML.KundenAdresse = new PVDataProjektdatenV1KundenAdresse();
            ProjektXML.KundenAdresse.City = new WerteType { Id = data.KundenAdresse.City.Id, Value = data.KundenAdresse.City.Value };
            ProjektXML.KundenAdresse.Contry = new WerteType { Id = data.KundenAdresse.Country.Id, Value = data.KundenAdresse.Country.Value };
            ProjektXML.KundenAdresse.RoadAndNumber = new WerteType { Id = data.KundenAdresse.RoadAndNumber.Id, Value = data.KundenAdresse.RoadAndNumber.Value };
            ProjektXML.KundenAdresse.State = new WerteType { Id = data.KundenAdresse.State.Id, Value = data.KundenAdresse.State.Value };
            ProjektXML.KundenAdresse.ZIPCode = new WerteType { Id = data.KundenAdresse.ZIPCode.Id, Value = data.KundenAdresse.ZIPCode.Value };
            ProjektXML.KundenAdresse.Anschrift = new WerteType { Id = data.KundenAdresse.Anschrift.Id, Value = data.KundenAdresse.Anschrift.Value };

            CustomerData k = data.CustomerDetails;
            ProjektXML.KundenAdresse.CustomerDetails = new PVDataProjektdatenV1KundenAdresseCustomerDetails();
            var custDetails = ProjektXML.KundenAdresse.CustomerDetails;
            custDetails.Kundennummer = new WerteType { Id = k.Kundennummer.Id, Value = k.Kundennummer.Value };
            custDetails.Ansprechpartner = new WerteType { Id = k.Ansprechpartner.Id, Value = k.Ansprechpartner.Value };
            custDetails.Unternehmen = new WerteType { Id = k.Unternehmen.Id, Value = k.Unternehmen.Value };
            custDetails.Telefon = new WerteType { Id = k.Telefon.Id, Value = k.Telefon.Value };
            custDetails.Telefax = new WerteType { Id = k.Telefax.Id, Value = k.Telefax.Value };
            custDetails.Mail = new WerteType { Id = k.Mail.Id, Value = k.Mail.Value };
        }

        /// <summary>Speichert alle Roof Objekte, durchnummeriert nach fileName</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveRoof(string fileName)
        {
            // Writes each roof to its own file, numbered from 0 in list order.
            int idCounter = 0;
            foreach (PolygonRoof2D RoofEntity in ModelClass.Instance.Roof2D)
            {
                Roof2DPersistierung roofPersi = new Roof2DPersistierung(RoofEntity, (ReferencePVModule)null);
                string fileNameExt = Path.GetFileName(fileName);
                // The file name must contain a dot: otherwise IndexOf returns -1 and Insert throws
                // ArgumentOutOfRangeException.
                int idx = fileNameExt.IndexOf('.');
                // The counter is inserted before the first dot of the file name. For example,
                // "roof.xml" becomes "roof0.xml", "roof1.xml" and so on, and that numbering is
                // what GetZipRoofFileNames later enumerates.
                string newFilename = fileNameExt.Insert(idx, "" + idCounter);
                // The numbered name replaces the base name within the full path, giving the target
                // path.
                roofPersi.Save(fileName.Replace(fileNameExt, newFilename));
                ++idCounter;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveVerbrauch(PVDataVerbrauch XMLVerbrauch)
        {
            // Own consumption is stored on the first module field only, and LoadVerbrauch reads it
            // back from there.
            ValueClass<double> tmpData = ModelClass.Instance.PVModule.Modulfelder[0].OwnConsumtion;
            // The value is stored raw, without FileFunctions.ToString.
            XMLVerbrauch.Gesamtverbrauch = new WerteType { Id = tmpData.Id, Value = tmpData.Value };
        }

        /// <summary>
        /// Writes one inverter object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveVerschaltung(PVDataWechselrichterVerschaltungWRObj WRXML, WRObj WREntitiy)
        {
            WRXML.Haeufigkeit = WREntitiy.Haeufigkeit;
            // The inverter's ID is written, and LoadWR later passes it to LoadInverter.
            WRXML.InverterID = WREntitiy.Inverter.ID.ToString();
            WRXML.MPPListe = new PVDataWechselrichterVerschaltungWRObjMPPListe[WREntitiy.MPPListe.Count];
            for (int i = 0; i < WREntitiy.MPPListe.Count; i++)
            {
                WRXML.MPPListe[i] = new PVDataWechselrichterVerschaltungWRObjMPPListe();
                SaveMPP(WRXML.MPPListe[i], WREntitiy.MPPListe[i]);
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SaveVerschaltungskriterien(PVDataWechselrichterVerschaltungskriterien XMLKriterien)
        {
            VerschaltungsKriterien krit = ModelClass.Instance.InverterData.Verschaltungskriterien;
            // The inverter type count is stored raw and the flags directly.
            XMLKriterien.AnzahlWRTypen = new WerteType { Id = krit.AnzahlWRTypen.Id, Value = krit.AnzahlWRTypen.Value };
            XMLKriterien.IsFreeMPP = krit.IsFreeMPP;
            XMLKriterien.IsMaxBelegen = krit.IsMaxBelegen;

        }

        /// <summary>
        /// Unter dem Temporären Ordner wird die ausgewählte Datei in die Ordnerstruktur zerlegt
        /// </summary>
        /// <param name="FileName"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Unzip(String FileName)
        {
            // LoadAll, TestFileVersion, LoadDefaultFile and LoadOffGridDefaultFile call this
            // before reading anything from the temp folder.
            ProjectZipper zip = new ProjectZipper();
            // The bundle is extracted into the shared temp folder, overwriting any files with the
            // same names. Every load and save in this class works through that one folder.
            zip.UnzipFiles(FileName, ConfigManager.Instance.TempFolder);
        }
	}
}
