/*
 * Describes one generator with a parameterless constructor that fills every property with a fixed
 * default: a single-phase, 230 V, 4 kW diesel unit, a five-point consumption table and an empty
 * unit list. All setters are public, so any of these values can be replaced after construction.
 */
using System.Collections.Generic;
using QuareTix.DB.PV;

namespace QuareTix.PVSOL.Entities
{
    public class GeneratorDb2Calc
    {
        public System.Guid ID { get; set; }

        public string Name { get; set; }

        public System.Guid FuelID { get; set; }

        public int NumberOfPhases { get; set; }

        public float AC_MaxPower { get; set; }

        public float AC_RatedCurrent { get; set; }

        public float AC_RatedPower { get; set; }

        public float AC_RatedVoltage { get; set; }

        public bool Discontinued { get; set; }

        public string Company { get; set; }

        public string FuelName { get; set; }

        /// <summary>
        /// Pairs of doubles kept in the order added; the default table's first values are 0, 0.25,
        /// 0.5, 0.75 and 1, its second values 0.5, 2.5, 5, 7.5 and 12.
        /// </summary>
        public List<TupelViewModel<double, double>> Consumption { get; set; }

        public List<TupelViewModel<string, string>> Units { get; set; }

        public GeneratorDb2Calc()
        {
            Consumption = new List<TupelViewModel<double, double>>();
            FuelName = "Diesel";
            ID = DBQuareTixDefaults.Generator;
            AC_RatedPower = 4;
            // FuelName and FuelID are plain auto-properties set separately, so changing one never
            // updates the other.
            FuelID = new System.Guid("02E34CC5-F4D6-4a1f-8E87-C034DB75D53D");
            NumberOfPhases = 1;
            AC_RatedVoltage = 230;
            Company = "QuareTix";
            Name = "Eco generator 4 kW";
            AC_MaxPower = 330;
            AC_RatedCurrent = 300;
            Discontinued = false;
            Consumption.Add(new TupelViewModel<double, double> { Value1 = 0, Value2 = 0.5 });
            Consumption.Add(new TupelViewModel<double, double> { Value1 = 0.25, Value2 = 2.5 });
            Consumption.Add(new TupelViewModel<double, double> { Value1 = 0.5, Value2 = 5 });
            Consumption.Add(new TupelViewModel<double, double> { Value1 = 0.75, Value2 = 7.5 });
            Consumption.Add(new TupelViewModel<double, double> { Value1 = 1, Value2 = 12 });
            // Starts empty rather than null, so it can be added to or iterated without a null
            // check.
            Units = new List<TupelViewModel<string, string>>();
        }
    }
}
