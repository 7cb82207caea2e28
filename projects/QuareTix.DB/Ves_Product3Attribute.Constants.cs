/*
 * Holds the string constants the product code uses to name product types, units, default texts and
 * product fields. As const fields their values are copied into every assembly that uses them, so a
 * changed value takes effect there only after that assembly is rebuilt.
 */
using System;

/// <summary>
/// The constants of the product field lists. The field names are the names of the product
/// properties that the product tables read by reflection (DBProductPresenter) and that the edit
/// views bind to; hidden fields of the old file format are kept on spare properties of the type, so
/// every field of a list names a distinct property.
/// </summary>
public partial class Ves_Product3Attribute
{
    // Product type identifiers: the argument of the attribute on each product class.
    public const string Guid_Inv = "E49CFC57-2127-4142-94C5-142D554DF494";
    /// <summary>
    /// These are stored as text because attribute arguments must be compile-time constants and a
    /// Guid cannot be const. The letters mix upper and lower case, so compare them as parsed Guids
    /// or ignoring case, not as plain strings.
    /// </summary>
    public const string Guid_PVCompany = "0910509d-b06a-4fd0-879d-5f421867f16d";
    public const string Guid_PVMod = "441CCD2F-407E-4508-829E-5C88B57C7685";
    public const string Guid_BattInv = "73756A42-891A-4631-8F1A-F9567BE721CE";
    public const string Guid_Battery = "24D51568-8DAC-4897-9376-67E2F05E278F";
    public const string Guid_Generator = "b23d3c04-0ec7-48b1-8e3d-5b6161f8e22a";
    public const string Guid_InvMpp = "fafceb7c-151a-45cb-a9c1-ea95565b0c42";
    /// <summary>
    /// These three identifiers carry the names of the field constants PVDefaultDateiPfad,
    /// PVHtmlFile and PVModFile below, which map to the properties IsCorrupted, UpdatedBy and
    /// CreatedBy.
    /// </summary>
    public const string Guid_PVDefaultDateiPfad = "5C1A7E2D-3B64-4F0E-9D2A-6E8F1B3C4D01";
    public const string Guid_PVHtmlFile = "5C1A7E2D-3B64-4F0E-9D2A-6E8F1B3C4D02";
    public const string Guid_PVModFile = "5C1A7E2D-3B64-4F0E-9D2A-6E8F1B3C4D03";

    // Units shown after the field descriptions.
    public const string SUnit_A = "A";
    public const string SUnit_W = "W";
    public const string SUnit_V = "V";
    public const string SUnit_Prozent = "%";
    public const string SUnit_mm = "mm";
    public const string SUnit_kg = "kg";
    /// <summary>
    /// This constant and SUnit_Ohm hold non-ASCII characters, so the file must keep an encoding
    /// that preserves them, or the unit shown turns into other characters.
    /// </summary>
    public const string SUnit_W_qm = "W/m²";
    public const string SUnit_WP = "Wp";
    public const string SUnit_VA = "VA";
    public const string SUnit_Ohm = "Ω";
    public const string SUnit_empty = "";

    // Default values as text.
    public const string SDefault = "-1";
    public const string SFalse = "False";
    public const string STrue = "True";

    // Field names: the product property each field stands for.
    public const string Name_tMaxInputICmprt = "MaxCurrentPerMPP_Tracker";
    public const string Name_tMaxRecInputPPerMpp = "MaxPowerPerMPP_Tracker";
    public const string Name_tMinMppVltg = "U_MPP_Min";
    public const string Name_tMaxMppVltg = "U_MPP_Max";
    /// <summary>
    /// The prefixes group the constants by list (t, g, bt, bi, i, PV). Several lists reuse the same
    /// property, so a value can recur across lists; for example, "Name" appears under the g, bt, bi
    /// and i prefixes.
    /// </summary>
    public const string Name_gTyp = "Name";
    public const string Name_gFirmenlink = "Company";
    /// <summary>
    /// The leading underscore is part of the property name and must be kept.
    /// </summary>
    public const string Name_genreStoffName = "_Fuels";
    public const string Name_gAnzPhasen = "NumberOfPhases";
    public const string Name_gACNennspg = "AC_RatedVoltage";
    public const string Name_gACNennleistung = "AC_RatedPower";
    /// <summary>
    /// A trailing 1 marks a second field of the same kind with its own property: rated power here,
    /// and maximum power in the 1 field.
    /// </summary>
    public const string Name_gACNennleistung1 = "AC_MaxPower";
    public const string Name_gACNennstrom = "AC_RatedCurrent";
    /// <summary>
    /// The g, bt, i and PV lists all map their file, path and mod-file fields onto ShortName,
    /// Description and CreatedBy; the bi list has only the file field.
    /// </summary>
    public const string Name_gFile = "ShortName";
    public const string Name_gDateiPfad = "Description";
    public const string Name_gWRModFile = "CreatedBy";
    public const string Name_gHoehe = "Height";
    public const string Name_gMitTrafo = "WithTransformer";
    public const string Name_btStName = "Name";
    public const string Name_btFirmenlink = "Company";
    public const string Name_btAnzSerialzelle = "NumberOfCellsSerie";
    public const string Name_btAnzParallelzelle = "NumberOfCellsParallel";
    public const string Name_btWirkungsgradLaden = "ChargeEfficiency";
    public const string Name_btWirkungsgradEntladen = "DischargeEfficiency";
    public const string Name_btSelbstentladung = "Selfdischarge";
    public const string Name_btInnenwiderstand = "InternalResistance";
    public const string Name_btEntladezyklen = "LifeCycles";
    public const string Name_btNominalvoltage = "RatedVoltage";
    public const string Name_btGewicht = "Weight";
    public const string Name_btBreite = "Width";
    public const string Name_btLaenge = "Length";
    public const string Name_btFile = "ShortName";
    public const string Name_btDateiPfad = "Description";
    public const string Name_btModFile = "CreatedBy";
    public const string Name_biStName = "Name";
    public const string Name_biFirmenlink = "Company";
    public const string Name_biNennspannung = "AC_RatedVoltage";
    public const string Name_biNennleistungAC25 = "AC_RatedPower_25C";
    public const string Name_biNennleistungAC25min = "AC_30MinPower";
    public const string Name_biNennleistungAC60min = "AC_60MinPower";
    public const string Name_biNennstrom = "AC_MaxGenCurrent";
    /// <summary>
    /// The constant names and property names diverge here: Name_biNennspgBatt reads the maximum
    /// input voltage and Name_biNennspgBatt_Akku the rated one, so trace fields by value, not by
    /// constant name.
    /// </summary>
    public const string Name_biNennspgBatt = "Batt_MaxInputVoltage";
    public const string Name_biNennspgBatt_Akku = "Batt_RatedInputVoltage";
    public const string Name_biMinspgBatt = "Batt_MinInputVoltage";
    public const string Name_biMaxAkkuCmprt = "Batt_MaxCurrent";
    public const string Name_biEigenverbrauch = "Consumption_WithoutLast";
    public const string Name_biEigenverbrauch_Standby = "Consumption_Standby";
    public const string Name_biFile = "ShortName";
    public const string Name_iStName = "Name";
    public const string Name_iFirmenlink = "Company";
    public const string Name_iAnzMPPT = "Anzahl_MPP_Tracker";
    public const string Name_iNennleistungDC = "DC_PowerRating";
    public const string Name_iNennleistungAC = "AC_PowerRating";
    public const string Name_iMaxDCLeistung = "MaxDC_Power";
    public const string Name_iMaxACLeistung = "MaxAC_Power";
    public const string Name_iStandByVerbrauch = "StandbyConsumption";
    public const string Name_iMinACLeistung = "FeedInFrom";
    public const string Name_iNachtVerbrauch = "NightConsumption";
    public const string Name_iMaxInputVolt = "MaxInputVoltageDC";
    public const string Name_iMaxInputI = "MaxCurrentDC";
    public const string Name_iNennspgDC = "NominalVoltageDC";
    public const string Name_iAnzDC = "DC_InputCount";
    public const string Name_iAnzPhasen = "NumberOfPhases";
    /// <summary>
    /// Four fields here use the DC1 properties, while the t list at the top uses the per-tracker
    /// properties for the same kinds of field.
    /// </summary>
    public const string Name_iMaxInputICmprt = "DC1NomMaxCurrent";
    public const string Name_iMaxRecInputPPerMpp = "DC1NomMaxPower";
    public const string Name_iMinMppVltg = "DC1NomMin";
    public const string Name_iMaxMppVltg = "DC1NomMax";
    public const string Name_iWirkungsgradInPercent = "MatchingEtaMPP20";
    public const string Name_iWirkungsgradInPercent1 = "MatchingEtaMPP100";
    public const string Name_iUDC_AC_Wirkungsgradfaktor = "ChangeOfEtaDependentOnVoltage";
    public const string Name_iEigenerDatensatz = "IsUserDefined";
    public const string Name_iLieferbar = "IsAvailable";
    public const string Name_iFile = "ShortName";
    public const string Name_iDateiPfad = "Description";
    public const string Name_iRefMpp = "Version";
    public const string Name_iPVModFile = "CreatedBy";
    public const string Name_PVCompanyName = "Name";
    public const string Name_PVProductLink = "IsUserDefined";
    public const string Name_PVName = "Name";
    public const string Name_PVCompanyLink_Name = "Company";
    public const string Name_PVNennleistung = "SpecifiedOutputPower";
    public const string Name_MPPSpg = "MPP_Voltage";
    public const string Name_MPPStrm = "MPP_Current";
    public const string Name_PVWirkungsgrad = "ModuleEfficiency";
    public const string Name_LeerlaufSpg = "OpenCircuitVoltage";
    public const string Name_KurzSchlussStrm = "ShortCircuitCurrent";
    public const string Name_NOCTSpgErhht = "IncreaseU0";
    public const string Name_PVLeistungToleranzMinus = "NegTolerance";
    public const string Name_PVLeistungToleranzPlus = "PosTolerance";
    public const string Name_PVBreite = "Width";
    public const string Name_EigenerDatensatz = "IsUserDefined";
    public const string Name_Lieferbar = "IsAvailable";
    /// <summary>
    /// From here the constant names no longer match the properties. The five Name_ constants map to
    /// G2, Uoc2, Isc2, Umpp2 and Impp2, so search by value when tracing one.
    /// </summary>
    public const string Name_Insolation = "G2";
    public const string Name_MPPTestTemp = "Uoc2";
    public const string Name_IscTestTemp = "Isc2";
    public const string Name_TestInso_MPPV = "Umpp2";
    public const string Name_TestInso_MPPA = "Impp2";
    /// <summary>
    /// The constants from here on drop the Name_ prefix but are field names like those above.
    /// PVMass names Weight, the same property the bt list uses for Name_btGewicht.
    /// </summary>
    public const string VoltageULrcf = "VoltageCoefficient";
    public const string CurrentIleRcf = "CurrentCoefficient";
    public const string PmaxTrcf = "OutputpowerCoefficient";
    public const string INCCorrectionFactor = "IAM";
    public const string INVMaxVoltage = "MaxSysVoltage";
    public const string PVSpecHeat = "ModCap";
    public const string TestInsoAbsorptionCoefficient = "AlphaAbsorption";
    /// <summary>
    /// Reflection matches the exact spelling, so EpsilonEmisson must keep its letters as the
    /// property has them.
    /// </summary>
    public const string NOCTEmissionCoefficient = "EpsilonEmisson";
    public const string PVMass = "Weight";
    public const string NurTraWrMod = "OnlyTransformerInverter";
    public const string CellTechnology = "PV_CellType";
    public const string ChangeDate = "UpdatedAt";
    public const string PVStandardpLTVerhalten = "StandardPartLoadOperation";
    public const string PVFile = "ShortName";
    /// <summary>
    /// The default-file and default-path fields are kept on the Discontinued and IsCorrupted
    /// properties; no flag meaning follows from the constant names.
    /// </summary>
    public const string PVDefaultFile = "Discontinued";
    public const string PVDefaultDateiPfad = "IsCorrupted";
    public const string PVDateiPfad = "Description";
    public const string PVHtmlFile = "UpdatedBy";
    public const string PVRefDatensatz = "StandardCellConnection";
    public const string PVRefUsefulLife = "Framed";
    public const string PVPRefUseful_Asym_Spectr = "HorizontalMounting";
    public const string PVModFile = "CreatedBy";
}
