/*
 * Fits a chart's Y axis to the values in its DataTable data source and labels the ticks in kWh.
 * SetAxes takes the smallest and largest cell over every row and column from GetMinWert and
 * GetMaxWert. It keeps the lower bound at zero or below and adds a fifth of headroom above the
 * largest value. Both scans start from zero, so zero always lies inside the range. An exception
 * while reading the rows makes that scan return zero.
 */
using System;
using System.Data;
using QuareTix.Common;
using Infragistics.Win.UltraWinChart;
 using System.Runtime.CompilerServices;

namespace QuareTix.Source.GarroTix {
    public static class DiagrammAxes {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAxes(UltraChart chart) {
            chart.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            chart.Axis.Y.RangeMin = GetMinWert(chart);
            chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:#0.##>kWh";
            if (chart.Axis.Y.RangeMin > 0) {
                chart.Axis.Y.RangeMin = 0;
            }
            // A largest value of 50 gives a maximum of 60. A table with no positive value gives 0,
            // which the next step replaces with 100.
            chart.Axis.Y.RangeMax = GetMaxWert(chart) * 1.2;
            if (chart.Axis.Y.RangeMax == 0) {
                chart.Axis.Y.RangeMax = 100;
            }
            // A negative cell anywhere drops the custom bounds and lets the chart choose its own
            // range.
            if (chart.Axis.Y.RangeMin < 0) {
                chart.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetMaxWert(UltraChart chart) {
            var myDataTable = (DataTable) chart.Data.DataSource;
            var maxValue = 0.0;
            try {
                for (var i=0; i<myDataTable.Rows.Count; i++) {
                    object[] zeile = myDataTable.Rows[i].ItemArray;
                    for (var j=0; j < zeile.Length; j++) {
                        maxValue = Math.Max(maxValue, zeile[j].ToFloat());
                    }
                }
            }
            catch (Exception) {
                maxValue = 0;
            }
            return maxValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetMinWert(UltraChart chart) {
            var myDataTable = (DataTable) chart.Data.DataSource;
            double minValue = 0;
            try {
                for (var i=0; i<myDataTable.Rows.Count; i++) {
                    object[] zeile = myDataTable.Rows[i].ItemArray;
                    for (int j = 0; j < zeile.Length; j++) {
                        minValue = Math.Min(minValue, zeile[j].ToFloat());
                    }
                }
            }
            catch (Exception) {
                minValue = 0;
            }
            return minValue;
        }
    }
}
