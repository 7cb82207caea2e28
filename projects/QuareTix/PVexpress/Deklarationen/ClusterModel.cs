/*
 * Models a battery cluster for a stand-alone supply. ClusterModel combines one BatterieModel and
 * one BatteriewechselrichterModel with counts of inverters, of batteries and of batteries per
 * series string. From these it derives total voltage, capacity in Ah and kWh, cluster power and
 * maximum charge current on every read, so nothing is cached. BatterieModel fits a spline through
 * its parameter's capacity–current curve and evaluates it for the value Cnenn.
 * BatteriewechselrichterModel keeps stage times as strings and SOC limits as integers. The static
 * SetStandardValues overwrites a battery's charge times, voltages and cycle values according to
 * its type and construction ids.
 */
using System;
using QuareTix.PVSOL.Entities;
using System.Linq; 
using QuareTix.Simulation.MathHelpers;

namespace QuareTix.PVexpress.Deklarationen {
    /// <summary>
    /// Batterie and BattWechselrichter are public fields that callers can replace; every derived
    /// property reads them again each time it is called.
    /// </summary>
    public class ClusterModel {
        public BatterieModel Batterie;
        public BatteriewechselrichterModel BattWechselrichter;
        string _ClusterName;
        ValueClass<int> _AnzahlWR;
        ValueClass<int> _AnzahlBatt;
        int _AnzahlBattReihe;

        /// <summary>
        /// The defaults are 3 inverters, 20 batteries and 4 batteries per series string, so
        /// AnzahlBattStraenge starts at 20 / 4 = 5.
        /// </summary>
        public ClusterModel() {
            Batterie = new BatterieModel();
            BattWechselrichter = new BatteriewechselrichterModel();

            AnzahlWR = new ValueClass<int>(3, SampleData.Strings1);
            AnzahlBatt = new ValueClass<int>(20, SampleData.Strings2);
            // AnzahlBattStraenge divides by this value, so 0 makes that property, and every
            // property built on it, throw DivideByZeroException.
            AnzahlBattReihe = 4;

            ClusterName = QuareTix.Properties.Resources.RS_Inselstromversorgung;
        }
        public string ClusterName {
            get {
                return _ClusterName;
            }
            set {
                _ClusterName = value;
            }
        }
        public ValueClass<int> AnzahlWR {
            get {
                return _AnzahlWR;
            }
            set {
                _AnzahlWR = value;
            }
        }
        public ValueClass<int> AnzahlBatt {
            get {
                return _AnzahlBatt;
            }
            set {
                _AnzahlBatt = value;
            }
        }
        public int AnzahlBattReihe {
            get {
                return _AnzahlBattReihe;
            }
            set {
                _AnzahlBattReihe = value;
            }
        }

        /// <summary>
        /// Battery voltage (cell voltage times cells in series) times batteries per series string,
        /// e.g. 12 × 4 = 48.
        /// </summary>
        public double UBattGesamt_ist {
            get {
                return Batterie.RatedVoltage * AnzahlBattReihe;
            }
        }
        /// <summary>
        /// Reading Cnenn rebuilds the battery spline on every call; the result is multiplied by the
        /// number of parallel strings, e.g. 200 × 5 = 1000, rounded to two decimals.
        /// </summary>
        public double BattKap_Ah {
            get {
                return Math.Round(Batterie.Cnenn * AnzahlBattStraenge, 2);
            }
        }
        /// <summary>
        /// Uses the already rounded Ah value, then rounds again, e.g. 1000 Ah × 48 V / 1000 = 48.
        /// </summary>
        public double BattKap_kWh {
            get {
                return Math.Round(BattKap_Ah * UBattGesamt_ist / 1000.0, 2);
            }
        }
        /// <summary>
        /// Integer division truncates: 22 batteries at 4 per string give 5 strings, and the 2 left
        /// over add no capacity.
        /// </summary>
        public int AnzahlBattStraenge {
            get {
                return AnzahlBatt.Value / AnzahlBattReihe;
            }
        }
        /// <summary>
        /// One inverter's AC rated power at 25 °C times the inverter count, divided by 1000, e.g. 3
        /// × 5000 / 1000 = 15.
        /// </summary>
        public double GetClusterleistung {
            get {
                return AnzahlWR.Value * BattWechselrichter.Parameter.AC_RatedPower_25C / 1000.0;
            }
        }

        /// <summary>
        /// CalculateLadeMax selects the source: when true, inverter battery current times inverter
        /// count, e.g. 3 × 100 = 300; when false, a percentage of the Ah capacity, e.g. 61 × 1000 /
        /// 100 = 610.
        /// </summary>
        public double MaxLadestrom {
            get {
                if (Batterie.CalculateLadeMax.Value) {
                    return BattWechselrichter.Parameter.Batt_MaxCurrent * AnzahlWR.Value;
                } else {
                    return Batterie.ILadeMaxProzent.Value * BattKap_Ah / 100;
                }
            }
        }
    }

    /// <summary>
    /// Keeps BatterieInvID next to Parameter; the Parameter setter copies Parameter.ID into
    /// BatterieInvID.
    /// </summary>
    public class BatteriewechselrichterModel {
        BatterieInvDb2Calc aParameter = null;

        public System.Guid BatterieInvID = new Guid();
        public BatterieInvDb2Calc Parameter {
            get {
                return aParameter;
            }
            set {
                aParameter = value;
                // The value is dereferenced here, so assigning null throws after aParameter has
                // already been replaced.
                BatterieInvID = aParameter.ID;
            }
        }
        ValueClass<string> _Time1Stufe1;
        ValueClass<string> _Time2Stufe1;
        ValueClass<int> _SOCStufe1;
        ValueClass<string> _Time1Stufe2;
        ValueClass<string> _Time2Stufe2;
        ValueClass<int> _SOCStufe2;
        ValueClass<int> _SOCStufe3;

        public ValueClass<string> Time1Stufe1 {
            get {
                return _Time1Stufe1;
            }
            set {
                _Time1Stufe1 = value;
            }
        }
        public ValueClass<string> Time2Stufe1 {
            get {
                return _Time2Stufe1;
            }
            set {
                _Time2Stufe1 = value;
            }
        }
        public ValueClass<int> SOCStufe1 {
            get {
                return _SOCStufe1;
            }
            set {
                _SOCStufe1 = value;
            }
        }
        public ValueClass<string> Time1Stufe2 {
            get {
                return _Time1Stufe2;
            }
            set {
                _Time1Stufe2 = value;
            }
        }
        public ValueClass<string> Time2Stufe2 {
            get {
                return _Time2Stufe2;
            }
            set {
                _Time2Stufe2 = value;
            }
        }
        public ValueClass<int> SOCStufe2 {
            get {
                return _SOCStufe2;
            }
            set {
                _SOCStufe2 = value;
            }
        }
        public ValueClass<int> SOCStufe3 {
            get {
                return _SOCStufe3;
            }
            set {
                _SOCStufe3 = value;
            }
        }
        /// <summary>
        /// Each of the four T properties parses its string again on every read, e.g. "13:00" gives
        /// 46800.
        /// </summary>
        public double T1Stufe1 {
            get {
                return ConvertToSeconds(Time1Stufe1.Value);
            }
        }
        public double T2Stufe1 {
            get {
                return ConvertToSeconds(Time2Stufe1.Value);
            }
        }
        public double T1Stufe2 {
            get {
                return ConvertToSeconds(Time1Stufe2.Value);
            }
        }
        public double T2Stufe2 {
            get {
                return ConvertToSeconds(Time2Stufe2.Value);
            }
        }

        /// <summary>
        /// Parameter is assigned first, which copies its ID into BatterieInvID; the next line then
        /// replaces that ID with one built from SampleData.Array3, so the two IDs can differ.
        /// </summary>
        public BatteriewechselrichterModel() {
            Parameter = new BatterieInvDb2Calc();
            BatterieInvID = new Guid(SampleData.Array3);
            Time1Stufe1 = new ValueClass<string>("13:00", SampleData.Strings77);
            Time2Stufe1 = new ValueClass<string>("6:00", SampleData.Strings81);
            Time1Stufe2 = new ValueClass<string>("13:00", SampleData.Strings73);
            Time2Stufe2 = new ValueClass<string>("6:00", SampleData.Strings85);
            SOCStufe1 = new ValueClass<int>(20, SampleData.Array1);
            SOCStufe2 = new ValueClass<int>(15, SampleData.Array5);
            SOCStufe3 = new ValueClass<int>(10, SampleData.Array4);
        }
        /// <summary>
        /// Convert.ToDateTime parses with the current culture and throws FormatException on text it
        /// cannot read. Only hour and minute count, so seconds are dropped, e.g. "6:00" gives
        /// 21600. A null string yields DateTime.MinValue and therefore 0.
        /// </summary>
        double ConvertToSeconds(string value) {
            DateTime time = Convert.ToDateTime(value);
            int result = (time.Hour * 3600) + (time.Minute * 60);
            double i = result;
            return i;
        }
    }

    /// <summary>
    /// The spline C depends on Parameter.CapacityCurrentCurve1, so rechneSpline must run after
    /// Parameter is set and again after the curve changes; Cnenn does this itself.
    /// </summary>
    public class BatterieModel {
        // ReSharper disable InconsistentNaming
        BatterieDb2Calc aParameter = null;

        public Guid BatterieID = new Guid();
        public BatterieDb2Calc Parameter {
            get {
                return aParameter;
            }
            set {
                aParameter = value;
                // As in the inverter model, a null value throws here after aParameter has been
                // overwritten.
                BatterieID = aParameter.ID;
            }
        }
        /// <summary>
        /// Spline over the capacity–current curve; it is replaced, not updated, whenever
        /// rechneSpline runs.
        /// </summary>
        QuareTix.Simulation.MathHelpers.Spline C;
        ValueClass<bool> _CalculateLadeMax;
        ValueClass<double> _ILadeMaxProzent;
        ValueClass<bool> _UseStandardLoadValues;
        ValueClass<double> _TLade1;
        ValueClass<double> _TLade2;
        ValueClass<double> _TLade3;
        ValueClass<double> _ULade1;
        ValueClass<double> _ULade2;
        ValueClass<double> _ULade3;
        ValueClass<double> _ULadeFloat;
        ValueClass<double> _Zyklus2;
        ValueClass<double> _Zyklus3;

        /// <summary>
        /// Rebuilding first means changes to Parameter or its curve always show up here, at the
        /// cost of a new spline on each read; the spline is evaluated at 10.
        /// </summary>
        public double Cnenn {
            get {
                rechneSpline();
                return C.Rechne(10);
            }
        }
        public ValueClass<bool> CalculateLadeMax {
            get {
                return _CalculateLadeMax;
            }
            set {
                _CalculateLadeMax = value;
            }
        }
        public ValueClass<double> ILadeMaxProzent {
            get {
                return _ILadeMaxProzent;
            }
            set {
                _ILadeMaxProzent = value;
            }
        }
        public ValueClass<bool> UseStandardLoadValues {
            get {
                return _UseStandardLoadValues;
            }
            set {
                _UseStandardLoadValues = value;
            }
        }
        public ValueClass<double> TLade1 {
            get {
                return _TLade1;
            }
            set {
                _TLade1 = value;
            }
        }
        public ValueClass<double> TLade2 {
            get {
                return _TLade2;
            }
            set {
                _TLade2 = value;
            }
        }
        public ValueClass<double> TLade3 {
            get {
                return _TLade3;
            }
            set {
                _TLade3 = value;
            }
        }
        public ValueClass<double> ULade1 {
            get {
                return _ULade1;
            }
            set {
                _ULade1 = value;
            }
        }
        public ValueClass<double> ULade2 {
            get {
                return _ULade2;
            }
            set {
                _ULade2 = value;
            }
        }
        public ValueClass<double> ULade3 {
            get {
                return _ULade3;
            }
            set {
                _ULade3 = value;
            }
        }
        public ValueClass<double> ULadeFloat {
            get {
                return _ULadeFloat;
            }
            set {
                _ULadeFloat = value;
            }
        }
        public ValueClass<double> Zyklus2 {
            get {
                return _Zyklus2;
            }
            set {
                _Zyklus2 = value;
            }
        }
        public ValueClass<double> Zyklus3 {
            get {
                return _Zyklus3;
            }
            set {
                _Zyklus3 = value;
            }
        }


        /// <summary>
        /// Parameter voltage times the number of cells in series, e.g. 2 × 6 = 12; ClusterModel
        /// multiplies this by its series count.
        /// </summary>
        public double RatedVoltage {
            get {
                return Parameter.RatedVoltage * Parameter.NumberOfCellsSerie; 
            }
        }


        /// <summary>
        /// Parameter has to be set before rechneSpline at the end, because the spline is built from
        /// Parameter's curve.
        /// </summary>
        public BatterieModel() {
            Parameter = new BatterieDb2Calc();
            BatterieID = new Guid(SampleData.Array2);
            CalculateLadeMax = new ValueClass<bool>(true, SampleData.Bools2);
            ILadeMaxProzent = new ValueClass<double>(61, SampleData.Doubles12);
            UseStandardLoadValues = new ValueClass<bool>(true, SampleData.Bools1);
            TLade1 = new ValueClass<double>(7200, SampleData.Doubles8);
            TLade2 = new ValueClass<double>(18000, SampleData.Doubles9);
            TLade3 = new ValueClass<double>(36000, SampleData.Doubles10);
            ULade1 = new ValueClass<double>(2.40, SampleData.Doubles2);
            ULade2 = new ValueClass<double>(2.40, SampleData.Doubles3);
            ULade3 = new ValueClass<double>(2.40, SampleData.Doubles4);
            ULadeFloat = new ValueClass<double>(2.25, SampleData.Doubles5);
            // Both cycle values start at 0; SetStandardValues sets them to 14 and 180 for the
            // types it handles.
            Zyklus2 = new ValueClass<double>(0, SampleData.Doubles13);
            Zyklus3 = new ValueClass<double>(0, SampleData.Doubles14);

            rechneSpline();
        }


        /// <summary>
        /// Copies each curve pair into parallel arrays, Value1 as x and Value2 as y, in the
        /// collection's enumeration order; ElementAt(i) walks that order once per index.
        /// </summary>
        public void rechneSpline() {
            var xWerte = new double[Parameter.CapacityCurrentCurve1.Count];
            var yWerte = new double[Parameter.CapacityCurrentCurve1.Count];

            for (int i = 0; i < xWerte.Count() ; i++) {
                var tupel = Parameter.CapacityCurrentCurve1.ElementAt(i);
                xWerte[i] = tupel.Value1;
                yWerte[i] = tupel.Value2;
            }
            // The spline gets the point count explicitly, taken from the same collection the
            // arrays were sized from.
            C = new Spline(xWerte, yWerte, Parameter.CapacityCurrentCurve1.Count);
        }


        /// <summary>
        /// When UseStandardLoadValues is false, nothing is changed and an empty string is returned.
        /// Otherwise the charge values are overwritten in place on the passed battery and its type
        /// and construction text is returned.
        /// </summary>
        public static string SetStandardValues(BatterieModel setBatterie) {
            if (!setBatterie.UseStandardLoadValues.Value)
                return "";

            // Type 1 splits by construction: construction 3 uses 7200 s and 2.40 V for all three
            // stages; any other construction uses 5400 s and 2.55 / 2.50 / 2.50 V. Both share
            // 27000, 54000, float 2.25 and cycles 14 / 180.
            if (setBatterie.Parameter.BatteryTypeId == 1) {
                if (setBatterie.Parameter.ConstructionId == 3) {
                    setBatterie.TLade1.Value = 7200;
                    setBatterie.TLade2.Value = 27000;
                    setBatterie.TLade3.Value = 54000;
                    setBatterie.ULade1.Value = 2.40;
                    setBatterie.ULade2.Value = 2.40;
                    setBatterie.ULade3.Value = 2.40;
                    setBatterie.ULadeFloat.Value = 2.25;
                    setBatterie.Zyklus2.Value = 14;
                    setBatterie.Zyklus3.Value = 180;
                }
                else {
                    setBatterie.TLade1.Value = 5400;
                    setBatterie.TLade2.Value = 27000;
                    setBatterie.TLade3.Value = 54000;
                    setBatterie.ULade1.Value = 2.55;
                    setBatterie.ULade2.Value = 2.50;
                    setBatterie.ULade3.Value = 2.50;
                    setBatterie.ULadeFloat.Value = 2.25;
                    setBatterie.Zyklus2.Value = 14;
                    setBatterie.Zyklus3.Value = 180;
                }
            }
            // A separate if rather than else; a battery has one type id, so at most one branch
            // runs. Type 2 uses longer times and lower voltages, e.g. 18000 s at 1.65 V with float
            // 1.55.
            if (setBatterie.Parameter.BatteryTypeId == 2) {
                setBatterie.TLade1.Value = 18000;
                setBatterie.TLade2.Value = 37800;
                setBatterie.TLade3.Value = 54000;
                setBatterie.ULade1.Value = 1.65;
                setBatterie.ULade2.Value = 1.65;
                setBatterie.ULade3.Value = 1.65;
                setBatterie.ULadeFloat.Value = 1.55;
                setBatterie.Zyklus2.Value = 14;
                setBatterie.Zyklus3.Value = 180;
            }
            // This text is returned for every type id, even when neither branch matched and no
            // value was changed.
            return setBatterie.Parameter.Batterietyp + " " + setBatterie.Parameter.Construction;
        }
    }
}
