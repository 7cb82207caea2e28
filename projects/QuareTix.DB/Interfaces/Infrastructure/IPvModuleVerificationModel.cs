/*
 * Verification values for a module, all nullable doubles: voltage and current coefficients, open
 * circuit, short circuit and MPP figures, G2 and the 2-suffixed values. Null marks a missing
 * value, so readers check HasValue first.
 */
using System;

namespace QuareTix.Interfaces.Infrastructure{

    public interface  IPvModuleVerificationModel {
        Nullable<double>  VoltageCoefficient  { get; set; }
        Nullable<double>  CurrentCoefficient  { get; set; }
        Nullable<double>  OpenCircuitVoltage  { get; set; }
        Nullable<double>  ShortCircuitCurrent  { get; set; }
        Nullable<double>  MPP_Current  { get; set; }
        Nullable<double>  MPP_Voltage  { get; set; }
        Nullable<double>  G2  { get; set; }
        Nullable<double>  Uoc2  { get; set; }
        Nullable<double>  Isc2  { get; set; }
        Nullable<double>  Umpp2  { get; set; }
        Nullable<double>  Impp2  { get; set; }
    }

}
