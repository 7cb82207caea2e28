using System;
using System.Collections.Generic;
using QuareTix.Interfaces.Infrastructure;
namespace QuareTix.PVSOL
{
    /// <summary>
    /// Class for PV module calculations
    /// </summary>
    public class PVModuleCalculator
    {
        private IPvModuleCalculationModel pvModule;

        /// <summary>
        /// Constructor for the PV module calculation class
        /// </summary>
        /// <param name="pvModule"><see cref="IPvModuleCalculationModel"/> needed for the calculations</param>
        public PVModuleCalculator(IPvModuleCalculationModel pvModule)
        {
            this.pvModule = pvModule;
        }

		/// <summary>
		/// Method for calculating the reference area
		/// </summary>
		/// <returns>Reference area</returns>
		public float CalculateBezugsflaeche()
		{
			// Divides by 1,000,000, so 1000 × 1700 gives 1.7.
			return Convert.ToSingle((pvModule.Width * pvModule.Height) / 1000000d);
		}

        /// <summary>
        /// Method for converting the temperature coefficient of the short-circuit current
        /// </summary>
        /// <param name="mA">Coefficient in mA</param>
        /// <param name="proz">Coefficient in %</param>
        /// <returns>Converted coefficient</returns>
        public float DIscdTBerechnen(float mA, float proz)
        {
            // A non-zero mA value takes precedence over proz, and proz is then ignored.
            if (mA != 0)
            {
                // A zero or null short-circuit current returns 0 rather than dividing.
                if (pvModule.ShortCircuitCurrent != 0 && pvModule.ShortCircuitCurrent != null)
                {
                    // For example, 5 mA with a 10 A current gives 0.05.
                    return Convert.ToSingle((mA * 100 / 1000) / pvModule.ShortCircuitCurrent);
                }
                else
                {
                    return 0;
                }
            }
            // This is the inverse of the branch above. For example, 0.05 with 10 A gives 5.
            return Convert.ToSingle((proz / 100 * 1000) * pvModule.ShortCircuitCurrent);
        }

        /// <summary>
        /// Method for converting the temperature coefficient of the open circuit voltage
        /// </summary>
        /// <param name="mv">Coefficient in mV</param>
        /// <param name="proz">Coefficient in %</param>
        /// <returns>Converted coefficient</returns>
        public float DUocdTBerechnen(float mv, float proz)
        {
            if (mv != 0)
            {
                if (pvModule.OpenCircuitVoltage != 0 && pvModule.OpenCircuitVoltage != null)
                {
                    // For example, 100 mV with 40 V gives 0.25.
                    return Convert.ToSingle((mv * 100 / 1000) / pvModule.OpenCircuitVoltage);
                }
                else
                {
                    return 0;
                }
            }
            return Convert.ToSingle((proz / 100 * 1000) * pvModule.OpenCircuitVoltage);
        }

        /// <summary>
        /// Method for calculating the STC fill factor
        /// </summary>
        /// <returns>Returns the calculated STC fill factor</returns>
        public float GetFfStc()
        {
            return Convert.ToSingle((pvModule.MPP_Voltage * pvModule.MPP_Current) / (pvModule.ShortCircuitCurrent * pvModule.OpenCircuitVoltage));
        }

        /// <summary>
		/// Method for calculating the part-load fill factor
		/// </summary>
		/// <returns>Returns the calculated part-load fill factor in %</returns>
		public float GetFfTl()
		{
			return Convert.ToSingle(((pvModule.Umpp2 * pvModule.Impp2) / (pvModule.Isc2 * pvModule.Uoc2)) * 100);
        }

        /// <summary>
        /// Method to calculate the STC efficiency
        /// </summary>
		/// <returns>Returns the calculated STC efficiency</returns>
		public float BerechneWirkungsGrad()
        {
            float Wert = 0;
            if (pvModule.Width > 0 && pvModule.Height > 0)
            {
                // For example, 30 V × 10 A on 1000 × 1700 gives about 17.6. The size check avoids
                // division by zero.
                Wert = Convert.ToSingle(((pvModule.MPP_Voltage * pvModule.MPP_Current) / (pvModule.Width * pvModule.Height)) * 100 * 1000);
            }
            return Wert;
        }

        /// <summary>
        /// Method for calculating the TL efficiency
        /// </summary>
        /// <returns>Returns the calculated TL efficiency</returns>
        public float GetEtaTl()
        {
            float Wert = 0;
            if (pvModule.MPP_Voltage * pvModule.MPP_Current > 0)
            {
                // This is the part-load power ratio normalised to 1000 by G2 in %. For example,
                // 60/300 × 1000/200 × 100 = 100.
                Wert = Convert.ToSingle(((pvModule.Impp2 * pvModule.Umpp2) / (pvModule.MPP_Voltage * pvModule.MPP_Current)) * (1000 / pvModule.G2) * 100);
            }
            return Wert;
        }

        /// <summary>
        /// Method for calculating the part-load values
        /// </summary>
        /// <param name="errorlist">List of error messages</param>
        public void BerechneTeilLastwerte(ref Dictionary<string, string> errorlist)
        {
            //Set standard values
            double cloNeuC = 300;
            double cloIr = 0.1;
            double aphaIsc = 1;
            double beta = 1.05;

            // Unlisted cell type IDs keep the standard values set above.
            switch (pvModule.PV_CellTypeID)
            {
                case 10:
                    cloNeuC = 150;
                    cloIr = 2.2E-06;
                    aphaIsc = 0.9685;
                    beta = 1.03;
                    break;
                case 9:
                    cloNeuC = 200;
                    cloIr = 1.0E-07;
                    beta = 1.03;
                    break;
                case 8:
                    aphaIsc = 1.051;
                    beta = 1.1;
                    break;
                case 2:
                    cloNeuC = 250;
                    cloIr = 5.0E-08;
                    aphaIsc = 1.03;
                    beta = 1;
                    break;
                case 7:
                    cloNeuC = 200;
                    cloIr = 1.0E-07;
                    beta = 1.04;
                    aphaIsc = 1.04;
                    break;
            }

            // beta scales the STC fill factor, for example 1.05 × 0.75 = 0.7875.
            double? RsRp = beta * pvModule.MPP_Current * pvModule.MPP_Voltage / (pvModule.ShortCircuitCurrent * pvModule.OpenCircuitVoltage);
            double? Ns_KopfTC = pvModule.OpenCircuitVoltage * Math.Log(cloNeuC / cloIr);
            // This depends only on cloIr and is the same for every module of a cell type.
            double Vt = Math.Log(1000 / cloIr);
            double? ds = Ns_KopfTC / Vt;
            // Part-load irradiance as a fraction of 1000, for example 300 gives 0.3.
            double cnoc = cloNeuC / 1000;
            // Short-circuit current scales linearly with irradiance, for example 10 × 0.3 = 3.
            double? IX_minus1000_cr = pvModule.ShortCircuitCurrent * cnoc;

            double? D_NuocMa = 1.1 * ds;
            double? D_NuocMi = 0;

            // Repeats until the maximum drops to ds or below, or aphaIsc reaches 2. Any null
            // operand makes the lifted comparison false, so the loop then stops.
            while (D_NuocMa > ds && aphaIsc < 2)
            {
                if (pvModule.ShortCircuitCurrent > 0)
                {
                    D_NuocMi = aphaIsc * pvModule.MPP_Current / pvModule.ShortCircuitCurrent * IX_minus1000_cr;
                }
                else
                {
                    D_NuocMi = 0;
                }
                if (D_NuocMi > 0)
                {
                    D_NuocMa = RsRp * IX_minus1000_cr * ds / D_NuocMi;
                }
                else
                {
                    D_NuocMa = 0;
                }
                if (D_NuocMa >= ds)
                {
                    // The ratio is at least 1 here, so aphaIsc rises to at least 1.1 per pass,
                    // which bounds the number of passes.
                    aphaIsc = D_NuocMa.Value / ds.Value * 1.1;
                }
            }

            // The same test as the loop decides failure. Part-load values are written only when
            // the loop ended with D_NuocMa below ds.
            if (D_NuocMa >= ds)
            {
                // A new GUID key keeps each entry unique, so repeated failures never collide in
                // the dictionary.
                errorlist.Add(Guid.NewGuid().ToString(), Errorstrings.Teillastwerte);
            }
            else
            {
                pvModule.Isc2 = IX_minus1000_cr;
                pvModule.Uoc2 = ds;
                pvModule.Impp2 = D_NuocMi;
                pvModule.Umpp2 = D_NuocMa;
                // G2 records the part-load irradiance that the stored values belong to.
                pvModule.G2 = cloNeuC;
            }
        }
    }
}
