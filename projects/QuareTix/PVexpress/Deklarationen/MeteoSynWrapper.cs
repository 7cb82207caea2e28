/*
 * Starts an external weather-data selection program and reads back which database it chose.
 * Settings are exchanged with it through Simulation.ini in the common application data folder,
 * using the Win32 profile-string functions from kernel32. The constructor stores a fallback
 * database path and writes the current UI language into the file. ConfigureWithInterpolation can
 * then add a command-line switch before GetSelectedLocation starts the program, waits for it and
 * reads the result. Each failure returns null and leaves a text in LastErrorMessage.
 */
using QuareTix.Properties;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QuareTix.PVexpress.Deklarationen
{
    public class MeteoSynWrapper
    {
        #region Constructor

        /// <summary>
        /// oldWbv is the database path that is used when the INI file reports noneRead.
        /// </summary>
        public MeteoSynWrapper(string oldWbv)
        {
            _old = oldWbv;
            path = GetVesConfigPath();
            parameters = "";
            UseCurrentLanguage();
        }


        #endregion


        #region Private Methods

        private string GetVesConfigPath()
        {
            string basisDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string result = Path.Combine(basisDirectory, "Simulation.ini");
            return result;
        }

        private void WriteValue(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, path);
        }

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Reads at most 255 characters. A missing section or key gives an empty string, which the
        /// callers treat as not installed.
        /// </summary>
        private string ReadValue(string section, string Key)
        {
            StringBuilder result = new StringBuilder(255);
            int size = GetPrivateProfileString(section, Key, string.Empty, result, 255, path);
            string returnValue = result.ToString();
            return returnValue;
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Reads a file path from Stations/Station and returns that file's product version. It
        /// returns an empty string when the path is empty, when the file is missing, or on any
        /// other exception.
        /// </summary>
        public string GetVersionInfo()
        {
            string sta = ReadValue("Stations", "Station");
            string version;

            try
            {
                FileVersionInfo fileVer = FileVersionInfo.GetVersionInfo(sta);
                version = fileVer.ProductVersion;
            }
            catch
            {
                version = string.Empty;
            }

            return version;
        }

        public string GetSelectedLocation()
        {
            string sta = ReadValue("Stations", "Station");
            if (string.Empty == path)
            {
                LastErrorMessage = Resources.RS_BitteInstallierenSieDieKlimadaten;
                return null;
            }

            string exepath = ReadValue("MeteoSyn", "Path");
            if (string.Empty == exepath)
            {
                LastErrorMessage = Resources.RS_BitteInstallierenSieDasMeteoSynModul;
                return null;
            }

            
            var pinfo = GetProcessStartInfo(exepath);
            
            if (!File.Exists(pinfo.FileName))
            {
                LastErrorMessage = Resources.RS_BitteInstallierenSieDasMeteoSynModul;
                return null;
            }

            // Blocks the calling thread until the external program closes, so its choice is
            // already written to the INI file when it is read below.
            using (var process = System.Diagnostics.Process.Start(pinfo))
            {
                process.WaitForExit();
            }

            string newdb = ReadSelectedLocation();
            if (!File.Exists(newdb))
            {
                LastErrorMessage = Resources.RS_BitteAktualisierenSieDieMeteoSynModulDatenbank;
                return null;
            }

            return newdb;
        }

        private System.Diagnostics.ProcessStartInfo GetProcessStartInfo(string exePath)
        {
            var info = new System.Diagnostics.ProcessStartInfo(exePath, parameters);
            info.WorkingDirectory = Path.GetDirectoryName(exePath);
            return info;
        }

        private string ReadSelectedLocation()
        {
            // The literal value noneRead in Database/NameRead means no new database was chosen, so
            // the path given to the constructor is returned instead.
            return (string)ReadValue("Database", "NameRead") != "noneRead" ? (string)ReadValue("Database", "NameRead") : _old;
        }

        public MeteoSynWrapper ConfigureWithInterpolation()
        {
            // Each call appends another switch. Starting from the empty constructor value, one
            // call gives " /Interpolation=True". The switch must be set before GetSelectedLocation
            // starts the process.
            parameters = string.Format("{0} {1}", parameters, "/Interpolation=True");
            return this;
        }

        public MeteoSynWrapper UseCurrentLanguage()
        {
            var languageId = Thread.CurrentThread.CurrentUICulture;
            WriteValue("Language", "Type", languageId.TwoLetterISOLanguageName);
            return this;
        }



        #endregion
        #region Private Fields
        private readonly string path;
        private string parameters;
        private string _old;
        #endregion


        /// <summary>
        /// Set on each failed GetSelectedLocation but never cleared, so after a success it can
        /// still hold the message from an earlier call.
        /// </summary>
        public string LastErrorMessage
        {
            get;

            set;
        }
    }
}
