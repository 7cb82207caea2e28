/*
 * Reads and changes the weather data file chosen for a location, through native dialog calls and a
 * map selector. GetLocationName and ShowDlg pass the current file name and the configured folders
 * to the PVSOL wrapper in StringBuilder buffers, which the native side fills or overwrites.
 * ShowDlg and ShowMapDlg store the chosen file back into MeteoFile, so later calls work on the
 * latest selection.
 */
using System.Text;

using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVSOL;
using QuareTix.TelriLor;

namespace QuareTix.Common
{
    public class ClimateData
    {
        readonly IVesConfiguration VesConfiguration;
        string MeteoFile;

        public ClimateData(IVesConfiguration aVesConfiguration, string aMeteoFile)
        {
            VesConfiguration = aVesConfiguration;
            MeteoFile = aMeteoFile;
        }

        public string GetLocationName() 
        {
            // Both buffers get a capacity of 258 characters. The location name comes back only
            // through bufferText, so it stays empty if the native call writes nothing there.
            var MeteoFileBuffer = new StringBuilder(MeteoFile, 258);
            var bufferText = new StringBuilder(258);
            QuareTix.PVSOL.PVSOL_DllWrapper.GetMeteoLocation(MeteoFileBuffer, bufferText);
            var locationName = bufferText.ToString();
            return locationName;
        }
        public string ShowDlg()
        {
            var MeteoFileBuffer = new StringBuilder(MeteoFile, 258);
            var meteoFolder = new StringBuilder(VesConfiguration.MeteoFolder, 258);
            var countryCode = new StringBuilder(VesConfiguration.CountryCode, 258);
            var tempFolder = new StringBuilder(VesConfiguration.TempFolder, 258);
            var synoptischeFile = new StringBuilder(VesConfiguration.TempFolder, 258);
            var locationName = new StringBuilder("", 258);

            QuareTix.PVSOL.PVSOL_DllWrapper.ShowMeteoDlg(meteoFolder, MeteoFileBuffer, tempFolder, countryCode, synoptischeFile, locationName);
          
            // The file name is read back from the buffer after the dialog returns; if the dialog
            // leaves the buffer unchanged, MeteoFile keeps its old value.
            MeteoFile = MeteoFileBuffer.ToString();
            return MeteoFile;
        }

        public string ShowMapDlg(string wbv)
        {
            var meteoWrapper = new MeteoSynWrapper(wbv);
            var selectedFile = meteoWrapper.GetSelectedLocation();
            // A null result means no location was chosen. MeteoFile then stays as it was, any
            // error text from the wrapper goes to the error controller, and null is returned.
            if (selectedFile != null)
            {
                MeteoFile = selectedFile;
                return MeteoFile;
            }

            if (!string.IsNullOrEmpty(meteoWrapper.LastErrorMessage))
            {
                FehlerController.Instance.SendErrors(new ErrorObj(meteoWrapper.LastErrorMessage, ErrorType.SystemFehler));
            }
            return null;
          
        }
    }
}
