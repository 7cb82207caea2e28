/*
 * Inputs for a module calculation. Size, short circuit, open circuit and MPP values are nullable
 * doubles, and each has a 2-suffixed counterpart alongside G2. PV_CellTypeID is a non-nullable
 * int, the same type as ICellType.ID. Readers must check HasValue before reading any of the
 * doubles.
 */
using System;

namespace QuareTix.Interfaces.Infrastructure{

    public interface  IPvModuleCalculationModel {
        Nullable<double>  Width  { get; set; }
        Nullable<double>  Height  { get; set; }
        Nullable<double>  ShortCircuitCurrent  { get; set; }
        Nullable<double>  Uoc2  { get; set; }
        Nullable<double>  OpenCircuitVoltage  { get; set; }
        Nullable<double>  MPP_Voltage  { get; set; }
        Nullable<double>  MPP_Current  { get; set; }
        Nullable<double>  Umpp2  { get; set; }
        Nullable<double>  Impp2  { get; set; }
        Nullable<double>  Isc2  { get; set; }
        Nullable<double>  G2  { get; set; }
        int PV_CellTypeID  { get; set; }

    }
}
