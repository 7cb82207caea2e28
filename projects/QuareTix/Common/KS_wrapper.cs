/*
 * Calls the native registration library to read registration data, show the registration dialog
 * and check whether the running program is registered. Before it reads data or shows the dialog,
 * it passes the domain and the locale directory to the library through addDomain. The UI language
 * goes to the library as a StringBuilder: the three-letter ISO name of the current UI culture,
 * except German, which is sent as "de".
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace QuareTix.Common
{
    public class KS_wrapper
    {
        private string domain;

        const string dll = @".\dll\ks.dll";
        [DllImport(dll)]
        private static extern void setLang(StringBuilder lang);
        [DllImport(dll)]
        private static extern void dialog(StringBuilder lang);
        [DllImport(dll)]
        private static extern bool isRegistered(StringBuilder ExeName);
        [DllImport(dll, EntryPoint = "Registered_Option")]
        private static extern bool isRegistered_Option(int option);
        [DllImport(dll, EntryPoint = "Registered_Modul")]
        public static extern bool isRegistered_Modul(int Modul);
        [DllImport(dll)]
        private static extern void getRegistrationData(out StringBuilder data);
        [DllImport(dll)]
        private static extern void addDomain(StringBuilder domain, StringBuilder path);

        public KS_wrapper(string domain)
        {
            this.domain = domain;
        }

        /// <summary>
        /// holt die Registrierungsinformation
        /// </summary>
        /// <returns>RegInfo</returns>
        public string GetRegistrationData()
        {
            StringBuilder data = new StringBuilder(1000);
            StringBuilder sDomain = new StringBuilder(this.domain);
            // The domain and locale folder are passed again before each request, so the library
            // can find its texts for this domain.
            addDomain(sDomain, GetLocaleDir());

            setLang(GetThreeLetterISOLanguage());

            // The result text comes back through the out parameter and replaces the 1000-character
            // buffer created above.
            getRegistrationData(out data);
            string Stringdata = data.ToString();

            return Stringdata;
        }


        public void ShowDialog()
        {
            StringBuilder sDomain = new StringBuilder(this.domain);
            addDomain(sDomain, GetLocaleDir());

            dialog(GetThreeLetterISOLanguage());
        }

        public string GetSerialNumber()
        {
            string info = GetRegistrationData();
            // The pattern matches only when the whole registration text is digits. "123456" gives
            // "123456", while "123456 abc" gives an empty string, because a failed Match returns
            // an empty value.
            Regex rgx = new Regex("^[0-9]*$");
            Match match = rgx.Match(info);
            string number = match.ToString();
            return number;
        }

        public StringBuilder GetLocaleDir()
        {
            string assemblyLocation = Path.GetDirectoryName(typeof(KS_wrapper).Assembly.Location);
            // Points to the dll\locale folder next to the assembly that contains this class, not
            // to the current working directory.
            return new StringBuilder(Path.Combine(assemblyLocation, @"dll\locale"));
        }

        public bool isRegistered()
        {
            // The executable name is the file-name part of the first command-line argument, so
            // "C:\Apps\Tool.exe" is passed as "Tool.exe".
            string Exe = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
            StringBuilder sExe = new StringBuilder(Exe, 1000);

            bool reg = isRegistered(sExe);
            return reg;
        }

        public StringBuilder GetThreeLetterISOLanguage()
        {
            string language = Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName;
            // Example: a German UI culture gives "de", and an English one gives "eng".
            if (language.Equals("deu", StringComparison.OrdinalIgnoreCase))
            {
                language = "de";
            }

            StringBuilder lang = new StringBuilder(language, 1000);
            return lang;
        }
    }
}
