/*
 * Holds the ratings of one battery inverter: AC and battery-side voltage, power and current
 * limits, consumption values and an efficiency table, each exposed as a plain get/set property.
 * The constructor fills most of these with one fixed preset: a constant ID, name and maker, the
 * limits and a seven-point efficiency table. Nothing is computed here. Callers read the
 * properties, or overwrite them, after construction.
 */
using System;
using System.Collections.Generic;
using QuareTix.DB.PV;

namespace QuareTix.PVSOL.Entities
{
    public class BatterieInvDb2Calc
    {

        private Guid _ID;
        private string _Name;
        private string _CompanyName;
        private double _AC_RatedVoltage;
        private double _AC_RatedPower_25C;
        private double _AC_30MinPower;
        /// <summary>
        /// The constructor never sets this value, so it stays 0 unless a caller assigns it.
        /// </summary>
        private double _AC_60MinPower;
        private double _AC_MaxGenCurr;
        private double _Batt_MinInputVoltage;
        private double _Batt_MaxInputVoltage;
        private double _Batt_RatedInputVoltage;
        private double _Batt_MaxCurrent;
        /// <summary>
        /// Holds pairs of Value1 and Value2. The property returns the same list object, so a caller
        /// that adds to or edits the returned list changes this instance's table.
        /// </summary>
        private List<TupelViewModel<double, double>> _EfficiencyCalc1;


        /// <summary>
        /// Neither consumption value is set by the constructor, so both read 0 until a caller
        /// assigns them.
        /// </summary>
        private double _Consumption_WithoutLast;
        private double _Consumption_Standby;

        // AnlagenWerte
        private bool _available;
        /// <summary>
        /// Starts as an empty list. The setter accepts any value, including null, and replaces the
        /// list.
        /// </summary>
        private List<TupelViewModel<string, string>> _units;
        /// <summary> 
        /// Auflsitung über WR zur Ansatz der Batterieladung
        /// </summary>
        public List<TupelViewModel<string, string>> Units
        {
            get { return _units; }
            set { _units = value; }
        }
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        public double AC_RatedVoltage
        {
            get { return _AC_RatedVoltage; }
            set { _AC_RatedVoltage = value; }
        }

        public double AC_RatedPower_25C
        {
            get { return _AC_RatedPower_25C; }
            set { _AC_RatedPower_25C = value; }
        }

        public double AC_30MinPower
        {
            get { return _AC_30MinPower; }
            set { _AC_30MinPower = value; }
        }

        public double AC_60MinPower
        {
            get { return _AC_60MinPower; }
            set { _AC_60MinPower = value; }
        }

        public double AC_MaxGenCurrent
        {
            get { return _AC_MaxGenCurr; }
            set { _AC_MaxGenCurr = value; }
        }

        public double Batt_MinInputVoltage
        {
            get { return _Batt_MinInputVoltage; }
            set { _Batt_MinInputVoltage = value; }
        }

        public double Batt_MaxInputVoltage
        {
            get { return _Batt_MaxInputVoltage; }
            set { _Batt_MaxInputVoltage = value; }
        }

        public double Batt_RatedInputVoltage
        {
            get { return _Batt_RatedInputVoltage; }
            set { _Batt_RatedInputVoltage = value; }
        }

        public double Batt_MaxCurrent
        {
            get { return _Batt_MaxCurrent; }
            set { _Batt_MaxCurrent = value; }
        }

        public List<TupelViewModel<double, double>> EfficiencyCalc1
        {
            get { return _EfficiencyCalc1; }
            set { _EfficiencyCalc1 = value; }
        }


        public double Consumption_WithoutLast
        {
            get { return _Consumption_WithoutLast; }
            set { _Consumption_WithoutLast = value; }
        }

        public double Consumption_Standby
        {
            get { return _Consumption_Standby; }
            set { _Consumption_Standby = value; }
        }
        public bool Available
        {
            get { return _available; }
            set { _available = value; }
        }

        public BatterieInvDb2Calc()
        {
            this.Units = new List<TupelViewModel<string, string>>();          
            // Every instance gets this same Guid, so ID tells instances apart only after a caller
            // assigns its own value.
            this.ID = new Guid("0b4d16b5-e852-4df5-8e90-ec160ac616ec");

            // Entries are added in ascending Value1 order, from 0.05 to 1. Value2 is not
            // monotonic: it rises from 0.875 to a peak of 0.950 at 0.3, then falls to 0.914 at 1.
            // Any code that uses the table must not assume Value2 keeps rising.
            this.EfficiencyCalc1 = new List<TupelViewModel<double, double>>();
            this.EfficiencyCalc1.Add(new TupelViewModel<double, double>() {Value1 = 0.05, Value2 = 0.875});
            this.EfficiencyCalc1.Add(new TupelViewModel<double, double>() { Value1 = 0.1, Value2 = 0.915  });
            this.EfficiencyCalc1.Add(new TupelViewModel<double, double>() { Value1 = 0.2, Value2 = 0.947 });
            this.EfficiencyCalc1.Add(new TupelViewModel<double, double>() { Value1 = 0.3, Value2 = 0.950 });
            this.EfficiencyCalc1.Add( new TupelViewModel<double, double>() { Value1 = 0.5, Value2 = 0.942 });
            this.EfficiencyCalc1.Add(new TupelViewModel<double, double>() { Value1 = 0.75, Value2 = 0.928 });
            this.EfficiencyCalc1.Add(new TupelViewModel<double, double>() { Value1 = 1, Value2 = 0.914 });

            // With these presets the 30-minute AC power is 1.3 times the rated power (6500 /
            // 5000). The battery input range of 41 to 63 contains the rated 48.
            Name = "KOSTAL_PLENTICORE_PLUS_8.5";
            AC_RatedPower_25C = 5000;
            AC_30MinPower = 6500;
            AC_MaxGenCurrent = 56;
            AC_RatedVoltage = 230;
            Batt_MinInputVoltage = 41;
            Batt_MaxInputVoltage = 63;
            Batt_RatedInputVoltage = 48;
            Batt_MaxCurrent = 180;
            CompanyName = "KOSTAL";
            Available = true;
        }
    }
}
