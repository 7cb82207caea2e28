/*
 * Exchanges data with the external PhotoPlan program through files in a temporary folder.
 * WritePhotoPlanIni writes an INI that names the data files, using the cell grid that
 * CalculateZellverschaltung stored, so that method has to run first. The Get methods then read the
 * XML return file. Every file name starts with the current module area name, so RenameFiles moves
 * the files when that name changes, and DeleteFiles removes them. Registry lookups tell whether
 * the program is installed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Xml;
using System.IO;
using QuareTix;
using QuareTix.Properties;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Controller
{
    public class PhotoPlan
    {
        #region  Declarations
        static string iniFileName = "ppwin32.ini";
        /// <summary>
        /// Read once when the type is first used. File names are added to it with plain string
        /// concatenation, so the folder value has to end with a path separator.
        /// </summary>
        static string photoPlanTempPath = ConfigManager.Instance.GetPhotoPlanFolder();
        #endregion

        #region Properties
        /// <summary>
        /// All four data-file names come from GetDocTitle, so they change as soon as the module
        /// area name changes.
        /// </summary>
        public static string ImgFileBefore
        {
            get { return GetDocTitle() + "_before.png"; }
        }

        public static string ImgFileResult
        {
            get { return GetDocTitle() + "_result.png"; }
        }

        public static string IniFileName
        {
            get { return iniFileName; }
        }
        public static string InternalFile
        {
            get { return GetDocTitle() + "_internal.xml"; }
        }
        public static string ReturnFile
        {
            get { return GetDocTitle() + "_return.xml"; }
        }

        /// <summary>
        /// An empty path means the registry lookup failed. A path that is found still counts only
        /// if the executable exists on disk.
        /// </summary>
        public static Boolean IsInstalled
        {
            get
            {
                if (PhotoPlanPath == String.Empty)
                {
                    return false;
                }
                return File.Exists(PhotoPlanPath);
            }
        }
        public static string VideoHelpName
        {
            get { return Resources.RS_VideoAuswahl; }
        }
        

        #endregion

        #region Private Properties
        /// <summary>
        /// Filled in by CalculateZellverschaltung and read by ModulDataString. They stay 1×1 for
        /// thin-film modules or when the module size is missing.
        /// </summary>
        private static int numberOfCellsHeigth { get; set; }
        private static int numberOfCellsWidth { get; set; }
        public static bool PhotoActiv { get; set; }
        public static bool PhotoPlanAdopt { get; set; }
        #endregion

        #region Methodes
        public static string PhotoPlanPath
        {
            get
            {
                try
                {
                    // OpenSubKey returns null when the App Paths key is missing, and GetValue("")
                    // can return null when the key has no default value. Either case throws the
                    // NullReferenceException caught below, which yields an empty string.
                    RegistryKey registry = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\ppwin32.exe");
                    return registry.GetValue("").ToString();
                }
                catch (System.NullReferenceException)
                {
                    return string.Empty;
                }
            }
        }
        public static string PhotoPlanLanguage
        {
            get { return Resources.RS_PhotoPlanLaenderCode; }
        }
        public static string PhotoPlanTempPath
        {
            get { return photoPlanTempPath; }
        }
        /// <summary>
        /// Splits the module's cell count into a grid that roughly matches its shape. Example: 60
        /// cells on a 992×1650 module gives an aspect of about 1.663 and sqrt(60/1.663) ≈ 6.0. That
        /// makes the grid 6 wide and round(60/6) = 10 high.
        /// </summary>
        public static void CalculateZellverschaltung()
        {
            double Aspekt   = 1;
            double Cells    = 1;
            double Width    = 0;
            double Height   = 0;

            var SelModul     = ModelClass.Instance.PVModule.Modulfeld.Modul;
            // Read before the cell type 10 branch below can overwrite CellCount, so the grid is
            // always built from this value.
            Cells = Convert.ToDouble(SelModul.CellCount);

            numberOfCellsWidth = 1;
            numberOfCellsHeigth = 1;

            Width = Convert.ToDouble(SelModul.Width);
            Height = Convert.ToDouble(SelModul.Height);

            // Thin-film modules skip the calculation and keep the 1×1 grid.
            if (!IsThinFilm(SelModul.PV_CellType.ID))
            {
                // A missing cell count falls back to 72, and that value is also written back to
                // the module.
                if (SelModul.CellCount < 1)
                {
                    SelModul.CellCount = 72;
                    Cells = 72;
                }
                // A zero dimension would break the aspect division, so the method returns with the
                // grid still at 1×1.
                if (SelModul.Height == 0 || SelModul.Width == 0 || SelModul.CellCount < 1)
                {
                    return;
                }

                //Ermitteln des Seitenverhältnisses.
                Aspekt = Math.Max(Height, Width) / Math.Min(Height, Width);

                // For cell type 10 the module's CellCount is replaced by the rounded aspect ratio.
                // The local Cells variable keeps the earlier count.
                if (SelModul.PV_CellType.ID == 10)
                {
                    SelModul.CellCount = (int)Math.Round(Aspekt, 0);
                }        
                
                //Ermitteln der Breite.
               
                double TemWidth = Math.Sqrt(Cells / Aspekt);
                numberOfCellsWidth = (int)Math.Round(TemWidth, 0);
                numberOfCellsHeigth = (int)Math.Round(Cells / numberOfCellsWidth, 0);
                // Caps the width at the height, so the grid never has more columns than rows.
                numberOfCellsWidth = Math.Min(numberOfCellsHeigth, numberOfCellsWidth);
                numberOfCellsHeigth = Math.Max(numberOfCellsHeigth, numberOfCellsWidth);
            }   
        }
         private static bool IsThinFilm(int id)
        {
            // Cell type IDs 2, 8, 9 and 11 are handled as thin film here and in ModulDataString.
            return id == 2 || id == 8 || id == 9 || id == 11;
        }
        /// <summary>
        /// Removes the INI and all four data files. A file that is already missing raises no error.
        /// </summary>
        public static void DeleteFiles()
        {
            File.Delete(photoPlanTempPath + iniFileName);
            File.Delete(photoPlanTempPath + InternalFile);
            File.Delete(photoPlanTempPath + ImgFileBefore);
            File.Delete(photoPlanTempPath + ImgFileResult);
            File.Delete(photoPlanTempPath + ReturnFile);
        }
        /// <summary>
        /// Anzahl der gefunden Ebebnen wird ermittelt
        /// </summary>
        public static int GetEbenenCount()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(photoPlanTempPath + ReturnFile);
            XmlElement root = xmlDoc.DocumentElement;
            int d = root.ChildNodes.Count;
            return d;
        }

        /// <summary>
        /// Reads the second attribute of AlignmentCorrection with invariant culture and rounds it
        /// to whole degrees before adding a degree sign.
        /// </summary>
        public static string GetModulesTilt()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(photoPlanTempPath + ReturnFile);
                XmlElement xRoot = xmlDoc.DocumentElement;
                XmlNode x = xRoot.SelectSingleNode("/PhotoPlan/AlignmentCorrection");
                string Neigung = x.Attributes.Item(1).Value;
                double d = Convert.ToDouble(Neigung, System.Globalization.CultureInfo.InvariantCulture);
                d = Math.Round(d, 0);
                return d.ToString() + "°";
            }
            catch (Exception)
            {
                // Any failure, whether the file or node is missing or the number can't be parsed,
                // clears PhotoPlanAdopt and returns an empty string.
                PhotoPlanAdopt = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// Returned as text because the result is written straight into the INI Status line.
        /// </summary>
        public static string GetNewChangeStatus()
        {
            if (File.Exists(photoPlanTempPath + InternalFile))
            {
                return "true";
            }
            return "false";
        }
        /// <summary>
        /// Anzahl der gefundenen Module wird ermittelt
        /// </summary>
        public static string GetNumberOfModules()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(photoPlanTempPath + ReturnFile);
                XmlElement xRoot = xmlDoc.DocumentElement;
                XmlNode x = xRoot.SelectSingleNode("/PhotoPlan/Area");
                x = x.SelectSingleNode("/PhotoPlan/Area/Wings");
                return x.Attributes.Item(3).Value;
            }
            catch (Exception)
            {
                // Clears PhotoPlanAdopt on any failure, as GetModulesTilt does.
                PhotoPlanAdopt = false;
                return string.Empty;
            }
        }
        public static bool PhotoPlanPictureExists()
        {
            // Requires both the internal XML and the result image.
            if (File.Exists(photoPlanTempPath + InternalFile) && File.Exists(photoPlanTempPath + ImgFileResult))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Create replaces any existing file, and the content is written as windows-1252.
        /// </summary>
        public static void WritePhotoPlanIni(string aIniFile)
        {
            FileInfo file = new FileInfo(aIniFile);
            FileStream f = file.Create();

            Encoding enc = Encoding.GetEncoding("windows-1252");
            StreamWriter sr = new StreamWriter(f, enc);
            // One product section is written for each of these eight frame colours. Order matters,
            // because the index becomes the section number JBBProdukt_0 through JBBProdukt_7.
            string[] Rahmenfarbe = new string[] {
                QuareTix.Properties.Resources.RS_Weiss,
                QuareTix.Properties.Resources.RS_Weissmatt,
                QuareTix.Properties.Resources.RS_Grau,
                QuareTix.Properties.Resources.RS_Graumatt,
                QuareTix.Properties.Resources.RS_Anthrazit,
                QuareTix.Properties.Resources.RS_Anthrazitmatt,
                QuareTix.Properties.Resources.RS_Schwarz,
                QuareTix.Properties.Resources.RS_Schwarzmatt
            };
             
            List<string> Lines = new List<string>();

            Lines.Add("[AppData]");
            // Status depends on whether an internal file from an earlier run already exists.
            Lines.Add("Status=" + GetNewChangeStatus());
            Lines.Add("DocTitle=" + GetDocTitle());
            Lines.Add("iFile="+ photoPlanTempPath + InternalFile);
            Lines.Add("oCamFile=" + photoPlanTempPath + ImgFileBefore);
            Lines.Add("oPlanFile=" + photoPlanTempPath + ImgFileResult);
            Lines.Add("oRetFile=" + photoPlanTempPath + ReturnFile);
            Lines.Add("HelpMoviePath=" + ConfigManager.Instance.GetPhotoPlanHelpPath() + VideoHelpName);

            for (int i = 0; i <= Rahmenfarbe.Length - 1; i++)
            {
                Lines.Add("[JBBProdukt_" + Convert.ToString(i) + "]");
                Lines.Add("ProduktTitel=" + ModelClass.Instance.PVModule.Modulfeld.Modul.Name + ' ' + Resources.RS_Rahmenfarbe + "=" + Rahmenfarbe[i]);
                Lines.Add("Tiefe=vorhanden");
                // Joins the panel colour for the cell type and the frame colour with "=". Either
                // part is empty when no mapping matches.
                Lines.Add("Farbe=" + ModulColorPanel(ModelClass.Instance.PVModule.Modulfeld.Modul.PV_CellType.ID) + "=" + ModulBorderColor(Rahmenfarbe[i]));
                // Uses the numberOfCells fields, so stale values are written if
                // CalculateZellverschaltung has not run.
                Lines.Add("Ausrichtung=" + ModulDataString());
            }

            foreach (string line in Lines)
            {
                sr.WriteLine(line);
            }

            sr.Close();
            f.Close();
        }

        /// <summary>
        /// Moves every existing data file named after oldName and keeps its suffix. Example:
        /// oldName "Roof" and newName "East" turn Roof_return.xml into East_return.xml. Files that
        /// don't exist are skipped.
        /// </summary>
        public static void RenameFiles(string oldName,string newName)
        {
            if (!Directory.Exists(photoPlanTempPath))
                return;
            DirectoryInfo dir = new DirectoryInfo(photoPlanTempPath);
            // Get all files
            var files = new[] { "_internal.xml", "_return.xml", "_before.png", "_result.png" }
                .Select(s => new FileInfo(photoPlanTempPath + oldName + s)).Where(f => f.Exists).ToArray();
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fil = files[i];
                // Substring(oldName.Length) keeps everything after the old prefix, the suffix and
                // extension included.
                File.Move(fil.FullName, fil.Directory.ToString() + Path.DirectorySeparatorChar + newName + fil.Name.Substring(oldName.Length));
            }
        }
        #endregion

        #region Privat Methodes
        private static string GetDocTitle()
        {
                return ModelClass.Instance.PVModule.Modulfeld.ModulflaechenName;
        }

        /// <summary>
        /// Maps a localized frame colour to a colour name in the INI. Matte and plain variants
        /// share a name, and an unknown value gives an empty string.
        /// </summary>
        private static string ModulBorderColor(string aBorderColor)
        {
            if (aBorderColor == Resources.RS_Weiss)
            {
                return "Hellgrau";
            }
            else if (aBorderColor == Resources.RS_Weissmatt)
            {
                return "Hellgrau";
            }
            else if (aBorderColor == Resources.RS_Grau)
            {
                return "DBGrau";
            }
            else if (aBorderColor == Resources.RS_Graumatt)
            {
                return "DBGrau";
            }
            else if (aBorderColor == Resources.RS_Anthrazit)
            {
                return "Anthrazit";
            }
            else if (aBorderColor == Resources.RS_Anthrazitmatt)
            {
                return "Anthrazit";
            }
            else if (aBorderColor == Resources.RS_Schwarz)
            {
                return "SBlack";
            }
            else if (aBorderColor == Resources.RS_Schwarzmatt)
            {
                return "SBlack";
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps cell type IDs 0 to 11 to a panel colour name, with IDs 0 and 3 both giving
        /// Anthrazit. Any other ID gives an empty string.
        /// </summary>
        private static string ModulColorPanel(int aCelltype)
        {
            if ((aCelltype == 0) || (aCelltype == 3))
            {
                return "Anthrazit";
            }
            else if (aCelltype == 1)
            {
                return "Blue";
            }
            else if (aCelltype == 2)
            {
                return "Blue-Gray";
            }
            else if (aCelltype == 4)
            {
                return "Cement";
            }
            else if (aCelltype == 5)
            {
                return "Green";
            }
            else if (aCelltype == 6)
            {
                return "Copper";
            }
            else if (aCelltype == 7)
            {
                return "Purple";
            }
            else if (aCelltype == 8)
            {
                return "Red";
            }
            else if (aCelltype == 9)
            {
                return "Black";
            }
            else if (aCelltype == 10)
            {
                return "Silver-Dark";
            }
            else if (aCelltype == 11)
            {
                return "Silver-Bright";
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Builds the Ausrichtung value by joining ppIni key prefixes with values. Sizes are
        /// divided by 1000 and their dot is replaced by a comma, so 1.65 is written as 1,65.
        /// </summary>
        private static string ModulDataString()
        {
            var aModul = ModelClass.Instance.PVModule.Modulfeld.Modul;
            //Breite 
            String Temp = ppIni.sProRGebreit + System.Convert.ToString(aModul.Width / 1000).Replace(".", ",");
            //Höhe der Modulrahmen
            Temp = Temp + ppIni.sProRGhoehe + System.Convert.ToString(aModul.Height / 1000).Replace(".", ",");
            //Tiefe der Modulrahmen
            Temp = Temp + ppIni.sProRGtiefe + System.Convert.ToString(aModul.DepthOfPanel / 1000).Replace(".", ",");

            //Zellen in der Breite
            Temp = Temp + ppIni.sProAnzModulebr + numberOfCellsWidth;
            //Zellen in der Höhe
            Temp = Temp + ppIni.sProAnzModulehe + numberOfCellsHeigth;
            // Breite des Modulrahmen
            Temp = Temp + ppIni.sProRGbreit +  System.Convert.ToString(aModul.WidthOfFrame / 1000).Replace(".", ",");
            
            // The closing product marker uses the same thin-film test as
            // CalculateZellverschaltung.
            if (IsThinFilm(aModul.PV_CellType.ID))
            {
                Temp = Temp + ppIni.sProduktTF;
            }
            else
            {
                Temp = Temp + ppIni.sProduktStandartKRISTALLIN;
            }
            return Temp;
        }

        /// <summary>
        /// Makes sure the help folder exists, then copies the help video from the PhotoPlan folder
        /// under the start-up directory, but only when no copy is there yet.
        /// </summary>
        public static void InitPhotoPlanHelp()
        {
            if (!Directory.Exists(ConfigManager.Instance.GetPhotoPlanHelpPath()))
            {
                Directory.CreateDirectory(ConfigManager.Instance.GetPhotoPlanHelpPath());
            }
            
                if (!File.Exists(ConfigManager.Instance.GetPhotoPlanHelpPath() + VideoHelpName))
                {
                        string sourceINI = ConfigManager.Instance.GetStartUpDirectory() + @"\PhotoPlan\" + VideoHelpName;
                        string destINI = ConfigManager.Instance.GetPhotoPlanHelpPath() + VideoHelpName;
                        // Overwrite is allowed, although the existence check above means no file
                        // is normally replaced.
                        File.Copy(sourceINI, destINI, true);
                }
        }
        #endregion
    }
}
