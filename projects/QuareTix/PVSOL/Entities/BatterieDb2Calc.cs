/*
 * Holds the properties of one battery as plain settable members, and its parameterless constructor
 * fills every member except Discontinued with the values of one preset battery. Text values and
 * the ID come from resource strings, and the numbers are literals in the code. The constructor
 * also builds a seven-point list of number pairs and an empty Units list, so neither list is null
 * on a new object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using QuareTix.Common;
using QuareTix.Properties;
using QuareTix.DB.PV;


namespace QuareTix.PVSOL.Entities
{
    public class BatterieDb2Calc
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string CompanyName { get; set; }
        public int ConstructionId { get; set; }
        public int GridId { get; set; }
        public double ChargeEfficiency { get; set; }
        /// <summary>
        /// Filled in the constructor with seven number pairs; callers can replace or extend it
        /// through the setter.
        /// </summary>
        public List<TupelViewModel<double, double>> CapacityCurrentCurve1 { get; set; }
        public double DischargeEfficiency { get; set; }
        public double Selfdischarge { get; set; }
        public double RatedVoltage { get; set; }
        public double InternalResistance { get; set; }
        public double LifeCycles { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Weight { get; set; }
        public double NumberOfCellsSerie { get; set; }
        public double NumberOfCellsParallel { get; set; }
        public int BatteryTypeId { get; set; }
        public string Norm { get; set; }
        public int NormId { get; set; }
        public bool Discontinued { get; set; }
        public string Anwendung { get; set; }
        public string Batterietyp { get; set; }
        public string Construction { get; set; }
        public string Gitterbauart { get; set; }
        public List<TupelViewModel<string, string>> Units { get; set; }

        public BatterieDb2Calc()
        {
            // The Guid constructor parses the resource string, so a badly formatted value throws
            // FormatException and the object is never created.
            this.ID = (new Guid(Resources.String107));
            // The list must exist before the pairs are appended at the end of the constructor, or
            // those Add calls would throw NullReferenceException.
            CapacityCurrentCurve1 = new List<TupelViewModel<double, double>>();
            this.Name = (Resources.String108);
            this.ConstructionId = 2;
            this.GridId = 1;
            this.ChargeEfficiency = 0.8;
            this.DischargeEfficiency = 0.9;
            // Stored as a fraction, 1.0 / 100.0 = 0.01, in the same form as the efficiencies 0.8
            // and 0.9.
            this.Selfdischarge = 1.0 / 100.0;
            this.RatedVoltage = 2;
            this.InternalResistance = 0.0028;
            this.NumberOfCellsSerie = 6;
            this.NumberOfCellsParallel = 2;
            this.LifeCycles = 1000;
            // Each dimension is divided by 100: 38 becomes 0.38, 20.5 becomes 0.205 and 38.5
            // becomes 0.385, while Weight keeps 74.7 undivided.
            this.Length = 38.0 / 100.0;
            this.Width = 20.5 / 100.0;
            this.Height = 38.5 / 100.0;
            this.Weight = 74.7;
            this.BatteryTypeId = 1;
            this.Norm = (Resources.String109);
            this.NormId = 1;
            this.CompanyName = (Resources.String110);
            this.Anwendung = (Resources.String111);
            this.Batterietyp = (Resources.String112);
            this.Construction = (Resources.String113);
            this.Gitterbauart = (Resources.String114);
            // Pairs are added in this order: Value1 falls from 124 to 0.2 while Value2 rises from
            // 20.7 to 143.5.
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 124, Value2 = 20.7 });
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 83, Value2 = 41.5 });
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 35.5, Value2 = 71 });
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 18.6, Value2 = 93 });
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 11.7, Value2 = 105.3 });
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 1.4, Value2 = 139 });
            this.CapacityCurrentCurve1.Add(new TupelViewModel<double, double> { Value1 = 0.2, Value2 = 143.5 });
            // Starts empty rather than null, so callers can add entries without a null check.
            this.Units = new List<TupelViewModel<string, string>>();
        }
    }
}
