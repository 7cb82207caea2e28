/*
 * Declares entry points into a native DLL and adds two managed helpers that call it, followed by
 * plain data classes. The imports pass strings as ANSI char pointers through StringBuilder buffers
 * and return native ints, doubles or BOOLs unchanged. ShowDllEconomyDialog and SetLanguage build
 * those buffers from .NET strings before calling in. VerificationMPP, VerificationEfficiencyPoint
 * and FieldDescription are collected in lists on PVInvCalviVelnVerficationModel. Equality between
 * MPP ranges is decided by rounding each value to two decimals.
 */
using QuareTix.PVSOL;
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;

namespace QuareTix.PVSOL
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Every import uses the same relative DLL path, the StdCall convention and ANSI marshalling.
    /// Each StringBuilder goes to native code as a writable null-terminated buffer, so its capacity
    /// limits how much the DLL can write back into it.
    /// </summary>
    public class PVSOL_DllWrapper
    {

        /// <summary>
        /// The Boolean parameter has no MarshalAs, so it crosses as a 4-byte Win32 BOOL. The int
        /// result is passed back to the caller without being checked here.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int VerbraucherDialogAufrufen([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile, [MarshalAs(UnmanagedType.LPStr)] StringBuilder DirFolderVES, [MarshalAs(UnmanagedType.LPStr)] StringBuilder DirFolderUSER, [MarshalAs(UnmanagedType.LPStr)] StringBuilder MeteoFile, Boolean IsEinzelverbraucher);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int LastgangDialogAufrufen([MarshalAs(UnmanagedType.LPStr)] StringBuilder DirFolderVES, [MarshalAs(UnmanagedType.LPStr)] StringBuilder DirFolderUSER);

        /// <summary>
        /// This import is private and is reached only through SetLanguage, which picks the language
        /// code.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private static extern void SetLanguage_NET([MarshalAs(UnmanagedType.LPStr)] StringBuilder langID);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int StartEconomyCalculation_NET([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlOeconomyFile, [MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlProjectFile);


        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int Export2dRoofAsBmp([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile, [MarshalAs(UnmanagedType.LPStr)] StringBuilder bmpFileName);


        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int StartEconomyCalculation_NET_OhneGui([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile);

        /// <summary>
        /// The import returns nothing, so the call reports its result only through what the native
        /// side does with its arguments.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void getModulParameter_XML([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile, int TG, double T, double G, [MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlOutputFile);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int Simulate_XML([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile, [MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlOutputFile);

        /// <summary>
        /// The Boolean result arrives as a 4-byte BOOL. The errorMessage builder needs enough
        /// capacity before the call if the DLL writes text into it.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Boolean ShowRoofDialog([MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile, [MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMessage);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void ShowMeteoDlg([MarshalAs(UnmanagedType.LPStr)] StringBuilder meteoDir, [MarshalAs(UnmanagedType.LPStr)] StringBuilder selectedFilename, [MarshalAs(UnmanagedType.LPStr)] StringBuilder iniDir, [MarshalAs(UnmanagedType.LPStr)] StringBuilder countryfilename, [MarshalAs(UnmanagedType.LPStr)] StringBuilder settingsFileName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder MeteoFileHeader);

        /// <summary>
        /// dateTime is a plain double and is passed through without any DateTime conversion, so the
        /// caller must supply the value in the form the DLL expects.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern double GetHoehenWinkel([MarshalAs(UnmanagedType.LPStr)] StringBuilder selectedFilename, double dateTime);

        /// <summary>
        /// Both doubles are passed by reference, so the native side writes its results straight
        /// into the caller's variables.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetOrtsKoordinaten([MarshalAs(UnmanagedType.LPStr)] StringBuilder selectedFilename, ref double laengengrad, ref double breitengrad);

        /// <summary>
        /// The standort builder is an output buffer, so it should be created with spare capacity
        /// before the call.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int GetMeteoLocation([MarshalAs(UnmanagedType.LPStr)] StringBuilder selectedFilename, [MarshalAs(UnmanagedType.LPStr)] StringBuilder standort);

        /// <summary>
        /// Each of the seven builders after the file name is handed over as a writable buffer.
        /// Undersized builders limit what can be returned, so give each one enough capacity.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Boolean GetMeteoData([MarshalAs(UnmanagedType.LPStr)] StringBuilder selectedFilename, [MarshalAs(UnmanagedType.LPStr)] StringBuilder latitude, [MarshalAs(UnmanagedType.LPStr)] StringBuilder longitude, [MarshalAs(UnmanagedType.LPStr)] StringBuilder timezone, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ausMeteoSyn, [MarshalAs(UnmanagedType.LPStr)] StringBuilder valuesTemperature, [MarshalAs(UnmanagedType.LPStr)] StringBuilder valuesRadiation, [MarshalAs(UnmanagedType.LPStr)] StringBuilder valuesWind);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Boolean GeneratePVSOL_File(
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder xmlInputFile,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder inputXmlRoofFile,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder inputEconomyFile,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder outPutFileName);

        /// <summary>
        /// The three output file builders come before the input file name, which is the reverse of
        /// GeneratePVSOL_File, so argument order must be checked carefully.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Boolean ConvertPVexpress30FileToXML(
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder outputXmlProjectFile,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder outputXmlRoofFile,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder outputEconomyFile,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder inputFileName, 
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMsg);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Boolean SetHelpFile([MarshalAs(UnmanagedType.LPStr)] StringBuilder helpFile);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Boolean RefreshMeteoFiles([MarshalAs(UnmanagedType.LPStr)] StringBuilder meteoDir, [MarshalAs(UnmanagedType.LPStr)] StringBuilder binDir);

        /// <summary>
        /// The ints are passed by value. Nothing here checks their range.
        /// </summary>
        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void SetPhysUnitsSet(int unitsSet);

        [DllImport(".\\DLL\\Pvsoldll.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void SetMaxValue(int valueFlag, int maxValue);

        /// <summary>
        /// Wraps both paths in builders with a capacity of 1000, which gives the native side room
        /// if it writes back. Longer paths still fit, because the constructor enlarges the capacity
        /// to hold the initial string. The native return code is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ShowDllEconomyDialog(string xmlOeconomyFile, string xmlProjectFile)
        {
            int rc = 0;

            rc = StartEconomyCalculation_NET(new StringBuilder(xmlOeconomyFile, 1000), new StringBuilder(xmlProjectFile, 1000));

            return rc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLanguage()
        {
            // Reads the UI culture of the calling thread, so this must run on the thread whose
            // culture should drive the DLL's language.
            string currentLanguage = Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName;

            // Only a name equal to GER, in any case, is mapped to DEU. Any other three-letter
            // name, for example eng, passes through in whatever case the culture returns.
            if (currentLanguage.Equals("GER", StringComparison.OrdinalIgnoreCase))
                currentLanguage = "DEU";

            SetLanguage_NET(new StringBuilder(currentLanguage));
        }

    }
    /// <summary>
    /// Holds one field name with its caption and unit as free strings. Nothing here checks or links
    /// them to the model's properties.
    /// </summary>
    public class FieldDescription
    {
        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public string Unit { get; set; }
    }

    /// <summary>
    /// A single point of the efficiency diagram stored on PVInvCalviVelnVerficationModel.
    /// </summary>
    public class VerificationEfficiencyPoint
    {
        /// <summary>
        /// P_DC in % of rated-power
        /// </summary>
        public double EtaX { get; set; }
        /// <summary>
        /// Eta_AC in %
        /// </summary>
        public double EtaY { get; set; }
    }

    public class VerificationMPP
    {
        /// <summary>
        /// U_If a MPP Tracking Range in Volt. If not exist, LowerThreshold
        /// Voltage is zero
        /// </summary>
        public double U_MPP_Min { get; set; }
        /// <summary>
        /// U_If a MPP Tracking Range in Volt.  If not exist, HigherThreshold
        /// Voltage is the max input voltage
        /// </summary>
        public double U_MPP_Max { get; set; }
        /// <summary>
        /// If a MPP Tracking Range in W.  If not exist 0
        /// </summary>
        public double MaxPowerPerMPP_Tracker { get; set; }
        /// <summary>
        /// If a MPP Tracking Range in A.  If not exist 0
        /// </summary>
        public double MaxCurrentPerMPP_Tracker { get; set; }


        /// <summary>
        /// Two ranges are equal only when all four values match after rounding to two decimals. For
        /// example, 599.996 and 600.004 both round to 600.00 and match. Values just 0.002 apart can
        /// still differ when they fall on either side of a rounding step: 1.004 becomes 1.00 but
        /// 1.006 becomes 1.01.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // The as cast also accepts subclasses of VerificationMPP, and any other type gives
            // false.
            var mpp = obj as VerificationMPP;

            if (mpp == null)
                return false;

            // Each comparison is folded into retVal with &=, so all four are evaluated and a
            // single mismatch makes the result false.
            Boolean retVal = Math.Round(this.U_MPP_Min, 2).Equals(Math.Round(mpp.U_MPP_Min, 2));

            retVal &= Math.Round(this.U_MPP_Max, 2).Equals(Math.Round(mpp.U_MPP_Max, 2));

            retVal &= Math.Round(this.MaxCurrentPerMPP_Tracker, 2).Equals(Math.Round(mpp.MaxCurrentPerMPP_Tracker, 2));
            retVal &= Math.Round(this.MaxPowerPerMPP_Tracker, 2).Equals(Math.Round(mpp.MaxPowerPerMPP_Tracker, 2));

            return retVal;
        }

    }
    /// <summary>
    /// Collects an inverter's DC and AC limits, its MPP ranges, its efficiency points and
    /// descriptions of its fields.
    /// </summary>
    public class PVInvCalviVelnVerficationModel
    {
        /// <summary>
        /// The three lists start empty rather than null, so callers can add to them at once. Their
        /// public setters can still replace them with null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PVInvCalviVelnVerficationModel()
        {
            this.MppList = new List<VerificationMPP>();
            this.EfficiencyPointsVerification = new List<VerificationEfficiencyPoint>();
            this.FieldDescriptions = new List<FieldDescription>();
        }
        /// <summary>
        /// No unit is stated for this value, unlike most of the neighbouring properties.
        /// </summary>
        public double NominalVoltageDC { get; set; }
        /// <summary>
        /// Umax_dc in volt
        /// </summary>
        public double MaxInputVoltageDC { get; set; }
        /// <summary>
        /// Umax_MPP_DC in volt
        /// </summary>
        public double MaxSpannung_DC { get; set; }
        /// <summary>
        /// Pdcr_0 in W
        /// </summary>
        public double DC_PowerRating { get; set; }
        /// <summary>
        /// Pmaxdc in W
        /// </summary>
        public double MaxDC_Power { get; set; }
        /// <summary>
        /// No unit is stated for this value, unlike most of the neighbouring properties.
        /// </summary>
        public double MaxAC_Power { get; set; }
        /// <summary>
        /// Imax_dc in A
        /// </summary>
        public double MaxCurrentDC { get; set; }
        /// <summary>
        /// Pac_0 in W
        /// </summary>
        public double AC_PowerRating { get; set; }
        /// <summary>
        /// All MPP Tracking Ranges.  If not exist the list is empty!
        /// </summary>
        public List<VerificationMPP> MppList { get; set; }
        /// <summary>
        /// Points of the efficiency diagram
        /// </summary>
        public List<VerificationEfficiencyPoint> EfficiencyPointsVerification { get; set; }
        /// <summary>
        /// Symbole / Dimention for each values to translate
        /// </summary>
        public List<FieldDescription> FieldDescriptions { get; set; }
    }
}
