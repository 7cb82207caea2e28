/*
 * Gives the app one shared gateway, created on first use of Instance, to the native calculation
 * calls in PVSOL_DllWrapper. The input, module-output and calculation-output file paths come from
 * ConfigManager and are held in StringBuilder buffers that are passed to the native calls. Each
 * calculation first saves the current model to the input file and then lets the library write its
 * result file. GetSpannung reads that result back as XML. Location lookups work on a meteo file
 * name instead and do not save the model.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuareTix.Common;
using QuareTix.PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
    public class PVSOLWrapperClass
    {
        private static PVSOLWrapperClass PWI;
        private readonly StringBuilder sbInput;
        private readonly StringBuilder sbOutputCalculation;
        private readonly StringBuilder sbOutputModul;

        protected PVSOLWrapperClass()
        {
            sbInput = new StringBuilder(ConfigManager.Instance.GetInputeFile(), 1000);
            sbOutputModul = new StringBuilder(ConfigManager.Instance.GetModulOutFile(), 1000);
            sbOutputCalculation = new StringBuilder(ConfigManager.Instance.GetOutputFile(), 1000);
        }

        public static PVSOLWrapperClass Instance
        {
            get
            {
                if (PWI == null)
                {
                    PWI = new PVSOLWrapperClass();
                }
                return PWI;
            }
        }

        public double GetSpannung(bool IsLeer, double Temperatur, double Einstrahlung)
        {
            // The native call reads the model from the input file, so the model has to be saved
            // before the call.
            SaveFile();
            PVSOL_DllWrapper.getModulParameter_XML
            (sbInput, 1, Temperatur, Einstrahlung, sbOutputModul);

            ModulKennwerte kenndaten = new ModulKennwerte();

            using (TextReader textReader = new StreamReader(ConfigManager.Instance.GetModulOutFile()))
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ModulKennwerte));
                kenndaten = deserializer.Deserialize(textReader) as ModulKennwerte;
                // When IsLeer is set, the open-circuit voltage UOC is returned; otherwise the
                // voltage at the maximum power point, UMPP, is returned.
                if (IsLeer)
                {
                    return FileFunctions.ToDouble(kenndaten.UOC);
                }
                else
                {
                    return FileFunctions.ToDouble(kenndaten.UMPP);
                }
            }
        }

        public int Simulate()
        {
            SaveFile();
            return PVSOL_DllWrapper.Simulate_XML(sbInput, sbOutputCalculation);
        }

        public float GetBreitengrad(string fileName)
        {
            try
            {
                double breite = 0;
                double laenge = 0;
                PVSOL_DllWrapper.GetOrtsKoordinaten(new StringBuilder(fileName, 1000), ref breite, ref laenge);

                return (float) laenge;
            }
            catch (Exception e)
            {
                // Any failure in the native call is shown to the user in a message box, and the
                // method then falls through to return 0.
                MessageBox.Show(e.Message);
            }

            return 0f;
        }

        public bool IsNordHalbKugel(string fileName)
        {
            float breitengrad = GetBreitengrad(fileName);

            // A result of 0, which is also what an error returns, counts as the northern
            // hemisphere.
            return breitengrad >= 0;
        }

        private void SaveFile()
        {
            PersistierungsObj.SaveModelOnly(ConfigManager.Instance.GetInputeFile());
        }

        public string GetLocationName(string meteoFile)
        {
            StringBuilder sbLocation = new StringBuilder(meteoFile, 258);
            // This is an empty buffer with capacity 258, which the native call fills with the
            // location name.
            StringBuilder sbLocationName = new StringBuilder(258);

            PVSOL_DllWrapper.GetMeteoLocation(sbLocation, sbLocationName);

            string r = sbLocationName.ToString();
            return r;
        }
    }
}
