/*
 * Holds, as text, the identifiers, field names, defaults, limits, input masks and unit signs of
 * the old product model for modules, inverters and companies. Ves_GuidConstants names the product
 * types. FieldVes maps each field to the property name it stands for. CInvDefault and CPvDefault
 * give a default and, for most fields, a Mask, Max and Min sharing the field's constant name as
 * prefix. Einheit gives unit signs. Every value is a string that consumers must parse; numbers use
 * '.' as decimal separator and booleans are True or False.
 */
namespace QuareTix.Interfaces
{
    /// <summary>
    /// Identifiers of the product types of the old product model (the argument of Ves_ProductAttribute).
    /// </summary>
    public static class Ves_GuidConstants
    {
        /// <summary>
        /// Guid parsing ignores the case of hex digits, so these upper- and lower-case texts parse
        /// the same way; compared as plain strings, they are compared as written.
        /// </summary>
        public const string PVInverter = "E49CFC57-2127-4142-94C5-142D554DF494";
        public const string PVCompany = "0910509d-b06a-4fd0-879d-5f421867f16d";
        public const string PVModule = "441CCD2F-407E-4508-829E-5C88B57C7685";
    }

    /// <summary>
    /// Field names of the old product model: the names of the properties of PV_Module,
    /// PV_InvCalviVeln and Company the fields stand for.
    /// </summary>
    public static class Ves_NameConstants
    {
        /// <summary>
        /// Each value is a property name, so a renamed property must be renamed here too to keep
        /// the field pointing at it.
        /// </summary>
        public static class FieldVes
        {
            /// <summary>
            /// A const value is copied into every assembly that uses it, so a changed value reaches
            /// other assemblies only when they are rebuilt.
            /// </summary>
            public const string A_CORR = "ACorr";
            public const string C_AC_FEEDINS = "Anzahl_Einspeisephasen";
            public const string C_A_D2 = "Winkelk";
            public const string C_CALC_PMAX = "CalcPMax";
            public const string C_CELLTYPE = "PV_CellTyp";
            public const string C_CPARA = "ModKap";
            public const string C_DATE = "UpdatedAt";
            public const string C_DC_INPUTS = "Anzahl_DC_Eingaenge";
            public const string C_EFF_CEC_TEST_PARAM = "Aenderung_des_WR_eta_Eingangsspannung";
            public const string C_HIGH_VOLT = "Max_Systemspannung";
            public const string C_IMPPI = "Strom_im_MPP";
            public const string C_IMPP_LVW7 = "Impp2";
            public const string C_IM_LVW7 = "Isc2";
            public const string C_INPUT_I_MAX = "MaxStrom_DC";
            public const string C_INPUT_I_NOM = "Nennstrom_DC";
            public const string C_INPUT_U_MAX = "MaxSpannung_DC";
            public const string C_INPUT_U_NOM = "Nennspannung_DC";
            public const string C_ISCI = "Kurzschlussstrom";
            public const string C_IS_CUSTOM_DATA = "IsUserDefined";
            /// <summary>
            /// The constant C_IS_OBSOLETE names the property IsAvailable; its default in
            /// CInvDefault is True.
            /// </summary>
            public const string C_IS_OBSOLETE = "IsAvailable";
            public const string C_I_ALPHA = "Stromkoeffizient";
            public const string C_LIGHTING = "G2";
            public const string C_MANUFACTURER = "Company";
            public const string C_MAT11 = "PosProz";
            public const string C_MAT12 = "NegProz";
            public const string C_MAX_MPPT_INPUT_I = "Multistring_maximaler_Strom_eingang";
            public const string C_MAX_MPPT_INPUT_P = "Multistring_maximale_Leistung_pro_Eingang";
            public const string C_MAX_P_AC = "MaxLeistung_AC";
            public const string C_MAX_P_DC = "Max_DC_Eingangsleistung";
            public const string C_MODMJETA = "Modulwirkungsgrad";
            public const string C_MPP_MAX = "U_MPP_Max";
            public const string C_MPP_MIN = "U_MPP_Min";
            public const string C_MPP_RANGE_HIGH = "Eta_MPP_100";
            public const string C_MPP_RANGE_LOW = "Eta_MPP_20";
            public const string C_NUM_MPP_TRACKER = "Anzahl_MPP_Tracker";
            public const string C_PDC0 = "Nennleistung";
            public const string C_PNOM = "Nennleistung_AC";
            public const string C_PPMAXVR = "PPMaxVr";
            public const string C_PVHIGH = "Hoehe";
            public const string C_PVWIDTH = "Breite";
            public const string C_P_ALPHA = "Leistungskoeffizient";
            public const string C_P_LINV_MIN = "Einspeisung_ab_kw";
            public const string C_P_NOM_DC = "Nennleistung_DC";
            public const string C_P_NT = "Nacht_Verbrauch";
            public const string C_P_SELF = "Standby_Verbrauch";
            public const string C_RAD_EMISSION = "Epsilon";
            public const string C_STCINCFS = "Erhoehung_U0";
            public const string C_STCTMOD = "StcTMod";
            public const string C_STCTSTRUKT = "StcTStrukt";
            public const string C_TANTEIL = "TAnteil";
            public const string C_TETA = "Alpha";
            public const string C_TNOMPVDYN = "T2";
            public const string C_TRANSFO_LESS = "Trafolos";
            public const string C_TRRATIO = "TrRatio";
            public const string C_TYPE = "Name";
            public const string C_TYPICAL_RADIANT = "TypicalRadiant";
            public const string C_TYPICAL_TAMB = "TypicalTAmb";
            public const string C_TYPICAL_WIND_VELOCITY = "TypicalWindVelocity";
            public const string C_USE_LVW_DAT = "MitStandardteillastverhalten";
            public const string C_USE_MODEL_EXACT = "UseModelExact";
            public const string C_USE_STR_OPT = "UseStrOpt";
            public const string C_USE_TRAFO = "NurTrafoWR";
            public const string C_U_ALPHA = "Spannungskoeffizient";
            public const string C_VMPPUDC = "Spannung_im_MPP";
            public const string C_VMPP_LVW7 = "Umpp2";
            public const string C_VM_LVW7 = "Uoc2";
            public const string C_VOCUDC = "Leerlaufspannung";
            public const string ISWALLMOUNTED = "IsWallMounted";
            public const string SUPPORT_SISTEM_DESIGN = "SupportSystemDesign";
            /// <summary>
            /// This is static readonly rather than const because C# allows no const arrays;
            /// readonly fixes only the reference, so an element written by any caller changes it
            /// for all. Its six names pair by index with CInvDefault.C_ETA_DCDC_MAX, for example
            /// index 2 is C30 with 0.93.
            /// </summary>
            public static readonly string[] C_ETA_DCDC_MAX = { "C0", "C20", "C30", "C50", "C70", "C100" };
        }
    }

    /// <summary>
    /// Defaults and limits (as text) of the fields of the old product model.
    /// </summary>
    public static class Ves_Constants
    {
        /// <summary>
        /// Inverter defaults, for example C_INPUT_U_MAX defaults to 600 with Min 0 and Max
        /// 999999999.
        /// </summary>
        public static class CInvDefault
        {
            /// <summary>
            /// C_AC_FEEDINS defaults to 1 within its range of 1 to 3; like the other count fields
            /// C_DC_INPUTS and C_NumMPPTracker, its '#####' mask has no decimal part.
            /// </summary>
            public const string C_AC_FEEDINS = "1";
            public const string C_AC_FEEDINS_Mask = "#####";
            public const string C_AC_FEEDINS_Max = "3";
            public const string C_AC_FEEDINS_Min = "1";
            public const string C_DC_INPUTS = "1";
            public const string C_DC_INPUTS_Mask = "#####";
            /// <summary>
            /// 999999999 is the common upper limit of the open-ended fields; it is below
            /// Int32.MaxValue (2147483647), so it parses as int as well as double.
            /// </summary>
            public const string C_DC_INPUTS_Max = "999999999";
            public const string C_DC_INPUTS_Min = "1";
            /// <summary>
            /// Read with the invariant culture, as Converter.ChangeType does, this text gives
            /// 0.0006; a culture with a decimal comma reads it differently.
            /// </summary>
            public const string C_EFF_CEC_TEST_PARAM = "0.0006";
            public const string C_EFF_CEC_TEST_PARAM_Mask = "#####.00";
            public const string C_EFF_CEC_TEST_PARAM_Max = "0.1";
            public const string C_EFF_CEC_TEST_PARAM_Min = "0";
            /// <summary>
            /// These six defaults pair index by index with FieldVes.C_ETA_DCDC_MAX. They never fall
            /// from 0 to 0.96 and all stay within C_ETA_DCDC_MAX_Min 0 and Max 1.
            /// </summary>
            public static readonly string[] C_ETA_DCDC_MAX = { "0", "0.9", "0.93", "0.95", "0.96", "0.96" };
            public const string C_ETA_DCDC_MAX_Mask = "#####.00";
            public const string C_ETA_DCDC_MAX_Max = "1";
            public const string C_ETA_DCDC_MAX_Min = "0";
            public const string C_INPUT_I_MAX = "25";
            public const string C_INPUT_I_MAX_Mask = "#####.00";
            public const string C_INPUT_I_MAX_Max = "999999999";
            public const string C_INPUT_I_MAX_Min = "0";
            public const string C_INPUT_U_MAX = "600";
            public const string C_INPUT_U_MAX_Mask = "#####.00";
            public const string C_INPUT_U_MAX_Max = "999999999";
            public const string C_INPUT_U_MAX_Min = "0";
            public const string C_INPUT_U_NOM = "400";
            public const string C_INPUT_U_NOM_Mask = "#####.00";
            public const string C_INPUT_U_NOM_Max = "999999999";
            public const string C_INPUT_U_NOM_Min = "0";
            /// <summary>
            /// The booleans are the texts True and False, which bool.Parse and the Boolean
            /// TypeConverter read regardless of case.
            /// </summary>
            public const string C_IS_CUSTOM_DATA = "False";
            public const string C_IS_OBSOLETE = "True";
            /// <summary>
            /// This is spelled C_Input_I_Nom, unlike FieldVes.C_INPUT_I_NOM; C# names are
            /// case-sensitive, so each must be referenced by its exact spelling. Its default of 20
            /// is below C_INPUT_I_MAX's 25.
            /// </summary>
            public const string C_Input_I_Nom = "20";
            public const string C_Input_I_Nom_Mask = "#####.00";
            public const string C_Input_I_Nom_Max = "999999999";
            public const string C_Input_I_Nom_Min = "0";
            public const string C_MAX_MPPT_INPUT_I = "25";
            public const string C_MAX_MPPT_INPUT_I_Mask = "#####.00";
            public const string C_MAX_MPPT_INPUT_I_Max = "999999999";
            public const string C_MAX_MPPT_INPUT_I_Min = "0";
            public const string C_MAX_MPPT_INPUT_P = "10000";
            public const string C_MAX_MPPT_INPUT_P_Mask = "#####.00";
            public const string C_MAX_MPPT_INPUT_P_Max = "999999999";
            public const string C_MAX_MPPT_INPUT_P_Min = "0";
            public const string C_MPP_MAX = "600";
            public const string C_MPP_MAX_Mask = "#####.00";
            public const string C_MPP_MAX_Max = "999999999";
            public const string C_MPP_MAX_Min = "0";
            public const string C_MPP_MIN = "60";
            public const string C_MPP_MIN_Mask = "#####.00";
            public const string C_MPP_MIN_Max = "999999999";
            public const string C_MPP_MIN_Min = "0";
            public const string C_MPP_RANGE_HIGH = "0.85";
            public const string C_MPP_RANGE_HIGH_Mask = "#####.00";
            public const string C_MPP_RANGE_HIGH_Max = "1";
            public const string C_MPP_RANGE_HIGH_Min = "0";
            /// <summary>
            /// C_MPP_RANGE_LOW (0.8) and C_MPP_RANGE_HIGH (0.85) both lie between 0 and 1, with low
            /// below high.
            /// </summary>
            public const string C_MPP_RANGE_LOW = "0.8";
            public const string C_MPP_RANGE_LOW_Mask = "#####.00";
            public const string C_MPP_RANGE_LOW_Max = "1";
            public const string C_MPP_RANGE_LOW_Min = "0";
            /// <summary>
            /// This is named C_NumMPPTracker here but C_NUM_MPP_TRACKER in FieldVes.
            /// </summary>
            public const string C_NumMPPTracker = "1";
            public const string C_NumMPPTracker_Mask = "#####";
            public const string C_NumMPPTracker_Max = "999999999";
            public const string C_NumMPPTracker_Min = "1";
            /// <summary>
            /// The default of 10000 lies within its Min of 0 and Max of 12000.
            /// </summary>
            public const string C_P_AC = "10000";
            public const string C_P_AC_Mask = "#####.00";
            public const string C_P_AC_Max = "12000";
            public const string C_P_AC_Min = "0";
            /// <summary>
            /// C_P_DC has only Mask, Max and Min, with the same 0 to 12000 range as C_P_AC, and no
            /// default value of its own.
            /// </summary>
            public const string C_P_DC_Mask = "#####.00";
            public const string C_P_DC_Max = "12000";
            public const string C_P_DC_Min = "0";
            /// <summary>
            /// C_P_LINV_MIN_D, C_P_NT_D and C_P_SELF_D add a _D suffix to the FieldVes names
            /// C_P_LINV_MIN, C_P_NT and C_P_SELF, and have no Mask, Max or Min.
            /// </summary>
            public const string C_P_LINV_MIN_D = "0.05";
            public const string C_P_NOM_DC = "10000";
            public const string C_P_NT_D = "0.005";
            public const string C_P_SELF_D = "10";
            public const string C_TRANSFO_LESS = "False";
        }
        /// <summary>
        /// Module defaults and limits follow the same Mask, Max and Min pattern as CInvDefault.
        /// </summary>
        public static class CPvDefault
        {
            public const string A_CORR = "0";
            /// <summary>
            /// C_A_D2 defaults to 1.01 within 0 to 2, a higher upper limit than the many fields
            /// capped at 1.
            /// </summary>
            public const string C_A_D2 = "1.01";
            public const string C_A_D2_Mask = "#####.00";
            public const string C_A_D2_Max = "2";
            public const string C_A_D2_Min = "0";
            /// <summary>
            /// C_CALC_PMAX is True by default, as is C_USE_LVW_DAT_D; C_USE_TRAFO is False.
            /// </summary>
            public const string C_CALC_PMAX = "True";
            public const string C_CPARA = "879";
            public const string C_CPARA_Mask = "#####.00";
            public const string C_CPARA_Max = "999999999";
            public const string C_CPARA_Min = "0";
            public const string C_HIGH_VOLT = "1000";
            public const string C_HIGH_VOLT_Mask = "#####.00";
            public const string C_HIGH_VOLT_Max = "999999999";
            public const string C_HIGH_VOLT_Min = "0";
            public const string C_IMPPI = "3";
            public const string C_IMPPI_Mask = "#####.00";
            public const string C_IMPPI_Max = "999999999";
            public const string C_IMPPI_Min = "0";
            public const string C_IMPP_LVW7 = "3";
            public const string C_IMPP_LVW7_Mask = "#####.00";
            public const string C_IMPP_LVW7_Max = "999999999";
            public const string C_IMPP_LVW7_Min = "0";
            public const string C_IM_LVW7 = "4";
            public const string C_IM_LVW7_Mask = "#####.00";
            public const string C_IM_LVW7_Max = "999999999";
            public const string C_IM_LVW7_Min = "0";
            public const string C_ISCI = "4";
            public const string C_ISCI_Mask = "#####.00";
            public const string C_ISCI_Max = "999999999";
            public const string C_ISCI_Min = "0";
            /// <summary>
            /// C_I_ALPHA, C_U_ALPHA and C_P_ALPHA allow negative values, with Min -1 and Max 1;
            /// C_P_ALPHA's default of -0.0042 is the negative one.
            /// </summary>
            public const string C_I_ALPHA = "0.003";
            public const string C_I_ALPHA_Mask = "#####.00";
            public const string C_I_ALPHA_Max = "1";
            public const string C_I_ALPHA_Min = "-1";
            /// <summary>
            /// C_LIGHTING uses the integer mask '#####', like C_PVHIGH and C_PVWIDTH, while most
            /// fields use '#####.00'.
            /// </summary>
            public const string C_LIGHTING = "800";
            public const string C_LIGHTING_Mask = "#####";
            public const string C_LIGHTING_Max = "999999999";
            public const string C_LIGHTING_Min = "0";
            /// <summary>
            /// C_MAT11 and C_MAT12 have limits from -1 to 0.15 but no default value here.
            /// </summary>
            public const string C_MAT11_Mask = "#####.00";
            public const string C_MAT11_Max = "0.15";
            public const string C_MAT11_Min = "-1";
            public const string C_MAT12_Mask = "#####.00";
            public const string C_MAT12_Max = "0.15";
            public const string C_MAT12_Min = "-1";
            public const string C_MODMJETA = "0.1539";
            public const string C_MODMJETA_Mask = "#####.00";
            public const string C_MODMJETA_Max = "1";
            public const string C_MODMJETA_Min = "0";
            public const string C_PDC0 = "75";
            public const string C_PDC0_Mask = "#####.00";
            public const string C_PDC0_Max = "999999999";
            public const string C_PDC0_Min = "0";
            /// <summary>
            /// C_PPMAXVR, C_STCTMOD, C_STCTSTRUKT, C_TYPICAL_RADIANT and C_TYPICAL_WIND_VELOCITY
            /// have defaults only, with no Mask, Max or Min.
            /// </summary>
            public const string C_PPMAXVR = "1";
            public const string C_PVHIGH = "1500";
            public const string C_PVHIGH_Mask = "#####";
            public const string C_PVHIGH_Max = "999999999";
            public const string C_PVHIGH_Min = "0";
            /// <summary>
            /// C_PVHIGH (1500) and C_PVWIDTH (1000) are whole numbers, matching their '#####'
            /// masks.
            /// </summary>
            public const string C_PVWIDTH = "1000";
            public const string C_PVWIDTH_Mask = "#####";
            public const string C_PVWIDTH_Max = "999999999";
            public const string C_PVWIDTH_Min = "0";
            public const string C_P_ALPHA = "-0.0042";
            public const string C_P_ALPHA_Mask = "#####.00";
            public const string C_P_ALPHA_Max = "1";
            public const string C_P_ALPHA_Min = "-1";
            public const string C_RAD_EMISSION = "0.9";
            public const string C_RAD_EMISSION_Mask = "#####.00";
            public const string C_RAD_EMISSION_Max = "1";
            public const string C_RAD_EMISSION_Min = "0";
            public const string C_STCINCFS = "0.017";
            public const string C_STCINCFS_Mask = "#####.00";
            public const string C_STCINCFS_Max = "1";
            public const string C_STCINCFS_Min = "0";
            public const string C_STCTMOD = "25";
            public const string C_STCTSTRUKT = "25";
            public const string C_TETA = "0.9";
            public const string C_TETA_Mask = "#####.00";
            public const string C_TETA_Max = "1";
            public const string C_TETA_Min = "0";
            public const string C_TYPICAL_RADIANT = "1000";
            public const string C_TYPICAL_WIND_VELOCITY = "1";
            public const string C_USE_LVW_DAT_D = "True";
            public const string C_USE_TRAFO = "False";
            public const string C_U_ALPHA = "0.001";
            public const string C_U_ALPHA_Mask = "#####.00";
            public const string C_U_ALPHA_Max = "1";
            public const string C_U_ALPHA_Min = "-1";
            public const string C_VMPPUDC = "25";
            public const string C_VMPPUDC_Mask = "#####.00";
            public const string C_VMPPUDC_Max = "999999999";
            public const string C_VMPPUDC_Min = "0";
            public const string C_VMPP_LVW7 = "25";
            public const string C_VMPP_LVW7_Mask = "#####.00";
            public const string C_VMPP_LVW7_Max = "999999999";
            public const string C_VMPP_LVW7_Min = "0";
            public const string C_VM_LVW7 = "50";
            public const string C_VM_LVW7_Mask = "#####.00";
            public const string C_VM_LVW7_Max = "999999999";
            public const string C_VM_LVW7_Min = "0";
            public const string C_VOCUDC = "50";
            public const string C_VOCUDC_Mask = "#####.00";
            public const string C_VOCUDC_Max = "999999999";
            public const string C_VOCUDC_Min = "0";
            /// <summary>
            /// C_WEIGHT has a default, mask and limits here but no entry in FieldVes, so no
            /// property name is given for it.
            /// </summary>
            public const string C_WEIGHT = "9.1";
            public const string C_WEIGHT_Mask = "#####.00";
            public const string C_WEIGHT_Max = "999999999";
            public const string C_WEIGHT_Min = "0";
        }
    }

    /// <summary>
    /// The unit signs of the fields of the old product model.
    /// </summary>
    public static class Einheit
    {
        /// <summary>
        /// These are display texts only; Einheit.mm is the text mm, not the Guid VES_Units.mm that
        /// UnitExtension converts with.
        /// </summary>
        public const string A = "A";
        public const string A_DegC = "A/°C";
        public const string JPerkgK = "J/(kg*K)";
        /// <summary>
        /// This is the same % sign that UnitExtension registers for the Prozent group.
        /// </summary>
        public const string Percent = "%";
        public const string PercentDegC = "%/°C";
        public const string V = "V";
        public const string V_DegC = "V/°C";
        public const string W = "W";
        public const string WmQ = "W/m²";
        public const string kg = "kg";
        public const string mm = "mm";
    }
}
