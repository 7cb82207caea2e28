/*
 * Two enums whose member names spell data sheet field names, kept in ordinal order (capitals
 * first, so MPPTHighVoltage precedes MaxEfficiency).
 */
namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Feldnamen der Wechselrichter-Datenblätter (ProductFieldInfo.FieldName), die der Report liest.
    /// </summary>
    public enum EnumInverterFields
    {
        /// <summary>
        /// Values are implicit and count up from 0 in declaration order, so inserting a member
        /// renumbers every one after it. The names themselves, WorkingTemperatur included, must
        /// match the field names letter for letter.
        /// </summary>
        ACConnection, Communication, DCConnection, Dimensions, EuroEfficiency, GridMonitoring,
        MPPTHighVoltage, MPPTLowVoltage, MaxEfficiency, MaxInputCurrent1, MaxInputCurrent2,
        MaxInputCurrent3, MaxInputPower1, MaxInputPower2, MaxInputPower3, MaxInputVoltage1,
        MaxInputVoltage2, MaxInputVoltage3, MaxPower, MeasuringConcept, NominalACCurrent,
        NominalACPower, NominalGridVoltage, NominalInputCurrent1, NominalInputCurrent2,
        NominalOutputPower, NominalPowerFactor, NominalVoltage, Phase, SocketType, VoltageRange,
        VoltageRangeMPPT1, VoltageRangeMPPT2, Warranty, Weight, WorkingTemperatur
    }

    /// <summary>
    /// Feldnamen der Optimierer-Datenblätter (ProductFieldInfo.FieldName), die der Report liest.
    /// </summary>
    public enum EnumOptimizerFields
    {
        /// <summary>
        /// This enum numbers its members from 0 on its own, so Dimensions is 3 in the inverter enum
        /// and 0 here.
        /// </summary>
        Dimensions, EuroEfficiency, MPPTHighVoltage, MPPTLowVoltage, MaxEfficiency, MaxInputCurrent1,
        MaxInputPower1, MaxInputVoltage1, MaxPower, MaxVoltage, SwitchOnVoltage, Weight
    }
}
