// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinChart and
// Infragistics.UltraChart.*): a chart control that draws the bound table plainly (a line or a column
// per value, one colour per series, and the points of a scatter table). The many appearance settings
// are kept as set. Only what the program's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// These enums hold only some members; UltraChart's ChartType, PaintElementType and the others
    /// offer many more.
    /// </summary>
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum AxisRangeType { Automatic, Custom }
    public enum AxisTickStyle { Smart, Percentage, DataInterval }
    public enum ChartType { ColumnChart, LineChart, ScatterChart, ScatterLineChart }
    public enum ColorModels { CustomLinear, CustomRandom }
    public enum LineDrawStyle { Solid, Dot, Dash }
    public enum NumericAxisType { Linear, Logarithmic }
    public enum PaintElementType { None, SolidFill, Gradient }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum TooltipStyle { None, Custom, SeriesLabelXY }
    public enum SymbolIcon { Circle, DiamondSolid, Square }
    public enum SymbolIconSize { Small, Medium, Large }
}

namespace Infragistics.UltraChart.Resources
{
    /// <summary>Turns the context of an axis label into its text.</summary>
    public interface IRenderLabel
    {
        string ToString(Hashtable Context);
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class GradientEffect { }

    public class EffectsCollection
    {
        public List<object> Effects { get; } = new List<object>();
    }

    public class LabelLayout
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class Margins
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public StringAlignment HorizontalAlign { get; set; }
        public Margins Margins { get; } = new Margins();
    }

    public class AxisLabelAppearance
    {
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public string ItemFormatString { get; set; }
        public string FormatString { get; set; }
        public TextOrientation Orientation { get; set; }
        public int OrientationAngle { get; set; }
        public bool Flip { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public LabelLayout Layout { get; } = new LabelLayout();
        public AxisLabelAppearance SeriesLabels { get { return seriesLabels ?? (seriesLabels = new AxisLabelAppearance()); } }
        AxisLabelAppearance seriesLabels;
    }

    public class GridLinesAppearance
    {
        public bool Visible { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public Color Color { get; set; }
        public byte AlphaLevel { get; set; }
    }

    public class AxisAppearance
    {
        public bool Visible { get; set; } = true;
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public AxisTickStyle TickmarkStyle { get; set; }
        public double TickmarkInterval { get; set; }
        public int LineThickness { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public AxisRangeType RangeType { get; set; }
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public NumericAxisType NumericAxisType { get; set; }
        public int Extent { get; set; }
    }

    public class AxisCollection
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisAppearance X { get; } = new AxisAppearance();
        public AxisAppearance X2 { get; } = new AxisAppearance();
        public AxisAppearance Y { get; } = new AxisAppearance();
        public AxisAppearance Y2 { get; } = new AxisAppearance();
        public AxisAppearance Z { get; } = new AxisAppearance();
        public AxisAppearance Z2 { get; } = new AxisAppearance();
    }

    /// <summary>The chart's data: a table taken when DataBind is called.</summary>
    public class ChartDataAppearance
    {
        readonly Control chart;
        internal ChartDataAppearance(Control chart) { this.chart = chart; }
        public object DataSource { get; set; }
        public bool SwapRowsAndColumns { get; set; }
        internal DataTable Bound { get; private set; }
        /// <summary>
        /// Only a DataTable is bound in this stub. Any other DataSource, such as a DataView or an
        /// array, leaves Bound null and the chart empty, unlike UltraChart, which accepts those
        /// sources too.
        /// </summary>
        public void DataBind() { Bound = DataSource as DataTable; chart.Invalidate(); }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color ColorBegin { get; set; } = Color.DarkBlue;
        public Color ColorEnd { get; set; } = Color.DarkBlue;
        public Color[] CustomPalette { get; set; }
        public ColorModels ModelStyle { get; set; }
    }

    public class LegendAppearance
    {
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public Color FontColor { get; set; }
        public Font Font { get; set; }
    }

    public class TooltipAppearance
    {
        public TooltipStyle Format { get; set; }
        public string FormatString { get; set; }
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }

    public class BorderAppearance
    {
        public Color Color { get; set; }
    }

    public class ScatterAppearance
    {
        public int ColumnX { get; set; }
        public int ColumnY { get; set; } = 1;
        public SymbolIcon Icon { get; set; }
        public SymbolIconSize IconSize { get; set; }
    }

    public class ScatterLineAppearance
    {
        internal ScatterLineAppearance(Control chart) { LineData = new ChartDataAppearance(chart); ScatterData = new ChartDataAppearance(chart); }
        public ChartDataAppearance LineData { get; }
        public ChartDataAppearance ScatterData { get; }
        public ScatterAppearance Scatter { get; } = new ScatterAppearance();
    }

}

namespace Infragistics.UltraChart.Core.Layers
{
    /// <summary>Marks the namespace the program imports; it uses none of its layers.</summary>
    internal static class NamespaceMarker { }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>Draws the bound table: each row is a series over the table's numeric columns (the
    /// first text column names the points), as lines or columns; a scatter-line chart draws its line
    /// table and the points of its scatter table.</summary>
    public class UltraChart : Control, System.ComponentModel.ISupportInitialize
    {
        public UltraChart()
        {
            Data = new ChartDataAppearance(this);
            ScatterLineChart = new ScatterLineAppearance(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ChartType ChartType { get; set; }
        public ChartDataAppearance Data { get; }
        public ScatterLineAppearance ScatterLineChart { get; }
        public AxisCollection Axis { get; } = new AxisCollection();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TitleAppearance TitleLeft { get; } = new TitleAppearance();
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public TooltipAppearance Tooltips { get; } = new TooltipAppearance();
        public BorderAppearance Border { get; } = new BorderAppearance();
        public EffectsCollection Effects { get; } = new EffectsCollection();
        public BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// With no custom palette, every series gets ColorBegin here, and ModelStyle and ColorEnd
        /// are ignored. This differs from UltraChart, whose CustomLinear model spreads the series
        /// colours from ColorBegin to ColorEnd.
        /// </summary>
        Color SeriesColor(int i)
        {
            var palette = ColorModel.CustomPalette;
            return palette != null && palette.Length > 0 ? palette[i % palette.Length] : ColorModel.ColorBegin;
        }

        /// <summary>Series of the table: rows (or columns when swapped) of its numeric values.</summary>
        static List<double[]> Series(DataTable table, bool swap)
        {
            var cols = new List<DataColumn>();
            foreach (DataColumn c in table.Columns) if (c.DataType != typeof(string)) cols.Add(c);
            var series = new List<double[]>();
            if (!swap)
                foreach (DataRow r in table.Rows) series.Add(cols.ConvertAll(c => ToDouble(r[c])).ToArray());
            else
                foreach (var c in cols) { var s = new List<double>(); foreach (DataRow r in table.Rows) s.Add(ToDouble(r[c])); series.Add(s.ToArray()); }
            return series;
        }

        static double ToDouble(object o)
        {
            try { return o == null || o is DBNull ? 0 : Convert.ToDouble(o); } catch (Exception) { return 0; }
        }

        /// <summary>
        /// This paint draws only the top title, the two axis lines, the minimum and maximum, and
        /// the data. Unlike UltraChart, it draws no legend, left or bottom title, axis labels, grid
        /// lines or tooltips, so those settings change nothing on screen.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var font = TitleTop.Font ?? Font;
            if (TitleTop.Visible && !string.IsNullOrEmpty(TitleTop.Text)) g.DrawString(TitleTop.Text, font, Brushes.Black, 4, 2);
            var plot = Rectangle.FromLTRB(40, 24, Width - 10, Height - 24);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            g.DrawLine(Pens.DimGray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.DimGray, plot.Left, plot.Top, plot.Left, plot.Bottom);

            var lines = new List<double[]>();
            var points = new List<PointF>();
            if (ChartType == ChartType.ScatterLineChart || ChartType == ChartType.ScatterChart)
            {
                var ld = ScatterLineChart.LineData.Bound;
                if (ld != null) lines = Series(ld, ScatterLineChart.LineData.SwapRowsAndColumns);
                var sd = ScatterLineChart.ScatterData.Bound ?? (ChartType == ChartType.ScatterChart ? Data.Bound : null);
                if (sd != null && sd.Columns.Count > Math.Max(ScatterLineChart.Scatter.ColumnX, ScatterLineChart.Scatter.ColumnY))
                    foreach (DataRow r in sd.Rows)
                        points.Add(new PointF((float)ToDouble(r[ScatterLineChart.Scatter.ColumnX]), (float)ToDouble(r[ScatterLineChart.Scatter.ColumnY])));
            }
            else if (Data.Bound != null) lines = Series(Data.Bound, Data.SwapRowsAndColumns);

            double min = 0, max = 0;
            foreach (var s in lines) foreach (var v in s) { min = Math.Min(min, v); max = Math.Max(max, v); }
            foreach (var p in points) { min = Math.Min(min, p.Y); max = Math.Max(max, p.Y); }
            // Only the Y axis range is honoured; a logarithmic NumericAxisType and the X axis
            // range have no effect in this stub, unlike UltraChart.
            if (Axis.Y.RangeType == AxisRangeType.Custom) { min = Axis.Y.RangeMin; max = Axis.Y.RangeMax; }
            if (max <= min) max = min + 1;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            g.DrawString(max.ToString("0.##"), Font, Brushes.DimGray, 0, plot.Top);
            g.DrawString(min.ToString("0.##"), Font, Brushes.DimGray, 0, plot.Bottom - Font.Height);

            for (int i = 0; i < lines.Count; i++)
            {
                var s = lines[i];
                if (s.Length == 0) continue;
                float step = (float)plot.Width / s.Length;
                using (var pen = new Pen(SeriesColor(i)))
                using (var brush = new SolidBrush(SeriesColor(i)))
                    for (int k = 0; k < s.Length; k++)
                    {
                        float x = plot.Left + step * k;
                        if (ChartType == ChartType.ColumnChart)
                        {
                            float w = Math.Max(1, step / lines.Count - 1);
                            float top = Math.Min(y(s[k]), y(0)), bottom = Math.Max(y(s[k]), y(0));
                            g.FillRectangle(brush, x + w * i, top, w, Math.Max(1, bottom - top));
                        }
                        else if (k > 0) g.DrawLine(pen, x - step + step / 2, y(s[k - 1]), x + step / 2, y(s[k]));
                    }
            }

            if (points.Count > 0)
            {
                float xmin = float.MaxValue, xmax = float.MinValue;
                foreach (var p in points) { xmin = Math.Min(xmin, p.X); xmax = Math.Max(xmax, p.X); }
                if (xmax <= xmin) xmax = xmin + 1;
                using (var brush = new SolidBrush(SeriesColor(0)))
                    foreach (var p in points)
                        g.FillEllipse(brush, plot.Left + (p.X - xmin) / (xmax - xmin) * plot.Width - 3, y(p.Y) - 3, 6, 6);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
