using System;
using System.Collections.Generic;
using System.Globalization;

namespace QuareTix.Common
{
    /// <summary>
    /// The unit systems the program can show its values in. AmericanUnit is the US system under
    /// the name the cable page asks for (lengths in feet).
    /// </summary>
    public enum UnitEnum
    {
        UNIT_SI,
        Metric,
        USmetric,
        US,
        AmericanUnit = US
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
    /// A unit system the user can choose (settings page, ini file by its ID).
    /// </summary>
    public class UnitSystem
    {
        public Guid ID { get; set; }
        public UnitEnum System { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A unit group (a quantity); it stands for its ID wherever a unit group's Guid is asked for.
    /// The basic unit of each group is the unit the program keeps its values in: the SI unit of the
    /// simulation's results (J, J/m², J/kWp, W, a fraction), metres, m², m³, kg and °C.
    /// </summary>
    public sealed class VES_UnitGroups
    {
        public static readonly VES_UnitGroups Laenge = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a01");
        public static readonly VES_UnitGroups Flaeche = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a02");
        public static readonly VES_UnitGroups Volumen = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a03");
        public static readonly VES_UnitGroups Masse = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a04");
        public static readonly VES_UnitGroups Temperatur = new VES_UnitGroups("36ed82c5-0b2d-46fc-b2b8-d4396ef1b256");
        public static readonly VES_UnitGroups Energie = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a06");
        public static readonly VES_UnitGroups EnergieProFläche = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a07");
        public static readonly VES_UnitGroups EnergieProPeakLeistung = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a08");
        public static readonly VES_UnitGroups Leistung = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a09");
        public static readonly VES_UnitGroups Prozent = new VES_UnitGroups("5c0f1a1e-3d55-4c2b-9a52-0b8f6f1d2a0a");

        private readonly Guid id;

        private VES_UnitGroups(string id) { this.id = new Guid(id); }

        public static implicit operator Guid(VES_UnitGroups group) { return group.id; }
    }

    /// <summary>
    /// A unit by its ID; it stands for its ID wherever a unit's Guid is asked for.
    /// </summary>
    public sealed class VES_Units
    {
        public static readonly VES_Units mm = new VES_Units("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b02");
        public static readonly VES_Units feet = new VES_Units("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b03");
        public static readonly VES_Units gradC = new VES_Units("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b0a");
        public static readonly VES_Units kWhProQm = new VES_Units("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b0d");

        private readonly Guid id;

        private VES_Units(string id) { this.id = new Guid(id); }

        public static implicit operator Guid(VES_Units unit) { return unit.id; }
    }

    /// <summary>
    /// Converts values between the basic unit of their unit group and the unit of the current
    /// unit system (or a given unit). Units not registered in Units convert 1:1 and have no sign.
    /// </summary>
    public class UnitExtension
    {
        private static readonly UnitExtension instance = new UnitExtension();

        public static UnitExtension Instance
        {
            get { return instance; }
        }

        private readonly List<Unit> units = new List<Unit>();
        private readonly List<UnitSystem> systems = new List<UnitSystem>();

        public UnitExtension()
        {
            CurrentSystem = UnitEnum.Metric;

            systems.Add(new UnitSystem { ID = new Guid("9d1c7f3a-2b4e-4a6d-8e0f-1a2b3c4d5e01"), System = UnitEnum.Metric, Name = "Metric" });
            systems.Add(new UnitSystem { ID = new Guid("9d1c7f3a-2b4e-4a6d-8e0f-1a2b3c4d5e02"), System = UnitEnum.US, Name = "US" });
            systems.Add(new UnitSystem { ID = new Guid("9d1c7f3a-2b4e-4a6d-8e0f-1a2b3c4d5e03"), System = UnitEnum.USmetric, Name = "US metric" });

            UnitEnum[] metric = { UnitEnum.UNIT_SI, UnitEnum.Metric, UnitEnum.USmetric };
            UnitEnum[] us = { UnitEnum.US };
            UnitEnum[] all = { UnitEnum.UNIT_SI, UnitEnum.Metric, UnitEnum.USmetric, UnitEnum.US };
            Add(VES_UnitGroups.Laenge, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b01"), "m", 1, 0, metric);
            Add(VES_UnitGroups.Laenge, VES_Units.mm, "mm", 1000, 0);
            Add(VES_UnitGroups.Laenge, VES_Units.feet, "ft", 1 / 0.3048, 0, us);
            Add(VES_UnitGroups.Flaeche, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b04"), "m²", 1, 0, metric);
            Add(VES_UnitGroups.Flaeche, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b05"), "ft²", 1 / (0.3048 * 0.3048), 0, us);
            Add(VES_UnitGroups.Volumen, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b06"), "l", 1000, 0, metric);
            Add(VES_UnitGroups.Volumen, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b07"), "gal", 1000 / 3.785411784, 0, us);
            Add(VES_UnitGroups.Masse, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b08"), "kg", 1, 0, metric);
            Add(VES_UnitGroups.Masse, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b09"), "lb", 1 / 0.45359237, 0, us);
            Add(VES_UnitGroups.Temperatur, VES_Units.gradC, "°C", 1, 0, metric);
            Add(VES_UnitGroups.Temperatur, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b0b"), "°F", 1.8, 32, us);
            Add(VES_UnitGroups.Energie, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b0c"), "kWh", 1 / 3.6e6, 0, all);
            Add(VES_UnitGroups.EnergieProFläche, VES_Units.kWhProQm, "kWh/m²", 1 / 3.6e6, 0, metric);
            Add(VES_UnitGroups.EnergieProFläche, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b0e"), "kWh/ft²", 0.3048 * 0.3048 / 3.6e6, 0, us);
            Add(VES_UnitGroups.EnergieProPeakLeistung, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b0f"), "kWh/kWp", 1 / 3.6e6, 0, all);
            Add(VES_UnitGroups.Leistung, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b10"), "kW", 1 / 1000.0, 0, all);
            Add(VES_UnitGroups.Prozent, new Guid("7a3e2b90-6c1d-4e8f-b0a4-2d9c5e1f3b11"), "%", 100, 0, all);
        }

        private void Add(Guid unitGroup, Guid unit, string sign, double factor, double offset, params UnitEnum[] inSystems)
        {
            units.Add(new Unit { ID = unit, UnitGroupID = unitGroup, Sign = sign, Factor = factor, Offset = offset, Systems = new List<UnitEnum>(inSystems) });
        }

        public UnitEnum CurrentSystem { get; set; }

        public List<Unit> Units
        {
            get { return units; }
        }

        /// <summary>
        /// The unit systems the user can choose from.
        /// </summary>
        public List<UnitSystem> Systems
        {
            get { return systems; }
        }

        /// <summary>
        /// The ID of the current unit system; setting an ID that names no system keeps the current one.
        /// </summary>
        public Guid UnitSystemID
        {
            get
            {
                UnitSystem s = systems.Find(x => x.System == CurrentSystem);
                return s == null ? Guid.Empty : s.ID;
            }
            set
            {
                UnitSystem s = systems.Find(x => x.ID.Equals(value));
                if (s != null)
                    CurrentSystem = s.System;
            }
        }

        /// <summary>
        /// Cable cross-sections are given in AWG in the US systems.
        /// </summary>
        public bool IsAWG()
        {
            return CurrentSystem == UnitEnum.US || CurrentSystem == UnitEnum.USmetric;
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
        /// The same for a value given and returned as text (current culture).
        /// </summary>
        public string ValueFIX(string basicValue, int decimals, Guid unitGroup, Guid unit)
        {
            return ValueFIX(Convert.ToDouble(basicValue, CultureInfo.CurrentCulture), decimals, unitGroup, unit).ToString();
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

        /// <summary>
        /// The value in the basic unit of its group, from a value in the given unit.
        /// </summary>
        public double GetBasicValue(double value, Guid unit)
        {
            Unit u = units.Find(x => x.ID.Equals(unit));
            return u == null ? value : (value - u.Offset) / u.Factor;
        }

        /// <summary>
        /// The sign of the unit, empty for a unit not registered.
        /// </summary>
        public string UnitSign(Guid unit)
        {
            Unit u = units.Find(x => x.ID.Equals(unit));
            return u == null ? "" : u.Sign;
        }

        /// <summary>
        /// The value in the unit of the current unit system with that unit's sign.
        /// </summary>
        public string ValueAndUnit(double basicValue, int decimals, Guid unitGroup)
        {
            Guid unit = Guid.Empty;
            double value = Value(basicValue, decimals, unitGroup, ref unit);
            return (value + " " + UnitSign(unit)).TrimEnd();
        }

        public string ValueAndUnit(string basicValue, int decimals, Guid unitGroup)
        {
            return ValueAndUnit(Convert.ToDouble(basicValue, CultureInfo.CurrentCulture), decimals, unitGroup);
        }

        /// <summary>
        /// The value in the given unit with its sign.
        /// </summary>
        public string ValueAndUnitFIX(double basicValue, int decimals, Guid unitGroup, Guid unit)
        {
            return (ValueFIX(basicValue, decimals, unitGroup, unit) + " " + UnitSign(unit)).TrimEnd();
        }
    }
}
