using System;
using System.Collections.Generic;

namespace QuareTix.Common
{
    /// <summary>
    /// The unit systems the program can show its values in.
    /// </summary>
    public enum UnitEnum
    {
        UNIT_SI,
        Metric,
        USmetric,
        US,
        AmericanUnit
    }

    /// <summary>
    /// One unit of a unit group: value in unit = value in the group's basic unit * Factor + Offset.
    /// </summary>
    public class Unit
    {
        public Guid ID { get; set; }
        public Guid UnitGroupID { get; set; }
        public string Sign { get; set; }
        public double Factor { get; set; }
        public double Offset { get; set; }
        /// <summary>
        /// The unit systems that show the group in this unit.
        /// </summary>
        public List<UnitEnum> Systems { get; set; }
    }

    /// <summary>
    /// Converts values between the basic (SI) unit of their unit group and the unit of the current
    /// unit system. Units not registered in Units convert 1:1.
    /// </summary>
    public class UnitExtension
    {
        private static readonly UnitExtension instance = new UnitExtension();

        public static UnitExtension Instance
        {
            get { return instance; }
        }

        private readonly List<Unit> units = new List<Unit>();

        public UnitExtension()
        {
            CurrentSystem = UnitEnum.Metric;
        }

        public UnitEnum CurrentSystem { get; set; }

        public List<Unit> Units
        {
            get { return units; }
        }

        /// <summary>
        /// The value in the given unit, rounded to the given number of decimals.
        /// </summary>
        public double ValueFIX(double basicValue, int decimals, Guid unitGroup, Guid unit)
        {
            Unit u = units.Find(x => x.ID.Equals(unit) && x.UnitGroupID.Equals(unitGroup));
            double value = u == null ? basicValue : basicValue * u.Factor + u.Offset;
            return Math.Round(value, decimals);
        }

        /// <summary>
        /// The value in the unit of the current unit system, rounded; unit receives that unit.
        /// </summary>
        public double Value(double basicValue, int decimals, Guid unitGroup, ref Guid unit)
        {
            Unit u = units.Find(x => x.UnitGroupID.Equals(unitGroup) && x.Systems != null && x.Systems.Contains(CurrentSystem));
            unit = u == null ? Guid.Empty : u.ID;
            return ValueFIX(basicValue, decimals, unitGroup, unit);
        }
    }
}
