using System;
using System.Drawing;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Class for Graph Paint.
    /// </summary>
    public class PaintController
    {
        #region Constants
        /// <summary>
        ///For Paint: EndY.
        /// </summary>
        public const int _EndSkalY = 42;

        /// <summary>
        ///For Paint: Position Y.
        /// </summary>
        public const int _FontY = 10;

        /// <summary>
        ///For Paint: Position Y.
        /// </summary>
        public const int _FontZweiY = 0;

        /// <summary>
        ///For Paint: StartY.
        /// </summary>
        public const int _StartAbsLineY = 23;

        /// <summary>
        ///For Paint: StartY.
        /// </summary>
        public const int _StartRelLineY = 21;

        /// <summary>
        ///For Paint: StartY.
        /// </summary>
        public const int _StartSkalY = 40;

        /// <summary>
        ///For Paint: StartY.
        /// </summary>
        public const int _StartY = 25;

        /// <summary>
        ///For Paint: Position Y.
        /// </summary>
        public const int _UnitY = 44;

        /// <summary>
        ///For Paint: Width Y.
        /// </summary>
        public const int _WidthY = 10;
        #endregion
        #region Public variables
        /// <summary>
        /// Factor.
        /// </summary>
        public int _schritt;

        /// <summary>
        /// Blue  brush.
        /// </summary>
        public SolidBrush brBlue;

        /// <summary>
        /// Green  brush.
        /// </summary>
        public SolidBrush brGreen;

        /// <summary>
        /// Orange  brush.
        /// </summary>
        public SolidBrush brOrange;

        /// <summary>
        /// Red  brush.
        /// </summary>
        public SolidBrush brRed;

        /// <summary>
        /// Black Brush.
        /// </summary>
        public SolidBrush BrushBlack;

        /// <summary>
        /// Orange Pen.
        /// </summary>
        public Pen p;

        /// <summary>
        /// Red Pen.
        /// </summary>
        public Pen p2;

        /// <summary>
        /// Blue Pen.
        /// </summary>
        public Pen p3;

        /// <summary>
        /// Green Pen.
        /// </summary>
        public Pen p4;

        /// <summary>
        /// Red Pen.
        /// </summary>
        public Pen p5;

        /// <summary>
        /// Black Pen.
        /// </summary>
        public Pen PenBlack;

        /// <summary>
        /// Start X.
        /// </summary>
        public int startW;

        /// <summary>
        /// Faktor.
        /// </summary>
        public double step;
        #endregion
        #region Private variables
        /// <summary>
        /// Variable for Graph.
        /// </summary>
        private Graphics graph;

        /// <summary>
        /// Variable for Graph Start.
        /// </summary>
        private int startGraph;

        /// <summary>
        /// Variable for Graph End.
        /// </summary>
        private int endGraph;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets Graph.
        /// </summary>
        public Graphics Graph
        {
            get { return graph; }
            set { graph = value;}
        }

        /// <summary>
        /// Gets or sets StartGraph.
        /// </summary>
        public int StartGraph
        {
            get { return startGraph; }
            set { startGraph = value; }
        }

        /// <summary>
        /// Gets or sets EndGraph.
        /// </summary>
        public int EndGraph
        {
            get { return endGraph; }
            set { endGraph = value; }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PaintController"/> class.
        /// </summary>
        public PaintController()
        {
            this.SetColors();
            // A 4 pixel left margin. EndGraph stays 0 until the caller sets it.
            this.StartGraph = 4;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Paint the Basic Fields.
        /// </summary>
        public void PaintBasic()
        {
            // Clearing first wipes the previous frame, so this must run before the ticks and
            // labels are painted.
            this.Graph.Clear(Color.White);
            // Outline and fill cover the same rectangle from StartGraph to EndGraph at y 25 to 35.
            // If EndGraph is less than StartGraph, the width is negative.
            this.Graph.DrawRectangle(this.p, this.StartGraph, _StartY, this.EndGraph - this.StartGraph, _WidthY);
            this.Graph.FillRectangle(this.brOrange, this.StartGraph, _StartY, this.EndGraph - this.StartGraph, _WidthY);
        }

        /// <summary>
        /// Calculate Length of Text.
        /// </summary>
        /// <param name="sz">Text</param>
        /// <returns>Length</returns>
        public int TextLength(string sz)
        {
            int length;
            SizeF size;
            // Width is measured with the same small font used for the scale numbers, so label
            // placement matches what is drawn.
            size = this.Graph.MeasureString(sz, GUIConfigClass.Instance.SmallFont);
            length = Convert.ToInt32(size.Width);
            return length;
        }
        
        /// <summary>
        /// Paint Text in Graph.
        /// </summary>
        /// <param name="Text">Text.</param>
        /// <param name="Value">Position.</param>
        /// <returns>X Position.</returns>
        public float PaintText(ref string Text, ref int Value)
        {
            float m1;
            // The arrow prefix is added before clamping, so the measured width below already
            // includes it.
            if (Value > this.EndGraph || Value < this.StartGraph)
            {
                Text = "<-- " + Text;
            }

            // Out-of-range values are pinned to the nearest edge of the bar, never dropped. After
            // this call Value lies in [StartGraph, EndGraph].
            if (Value > this.EndGraph)
            {
                Value = this.EndGraph;
            }

            if (Value < this.StartGraph)
            {
                Value = this.StartGraph;
            }

            // Centre the label on Value, e.g. Value 100 with text width 40 gives m1 = 80.
            // TextLength / 2 is integer division, so an odd width loses half a pixel.
            m1 = Value - this.TextLength(Text) / 2;
            // If the centred label would run past EndGraph, right-align it to Value, allowing 10
            // pixels of overhang past Value.
            if ((m1 + this.TextLength(Text)) > this.EndGraph)
            {
                m1 = Value - this.TextLength(Text) + 10;
            }

            // Checked last, so when a label is wider than the whole range the left edge wins and
            // the text may run past EndGraph.
            if (m1 < this.StartGraph)
            {
                m1 = this.StartGraph;
            }

            return m1;
        }

        /// <summary>
        /// Paint Skala.
        /// </summary>
        /// <param name="Min">Min Value.</param>
        /// <param name="Max">Max Value.</param>
        public void PaintSkala(double Min, double Max)
        {
            int i = 0;
            int m = 0;
            // f is the pixel position of the first tick, startW, relative to Min. For example,
            // startW 10, Min 0 and step 2.5 give f = 25.
            double f = (this.startW - Min) * this.step;
            // Here i is 0, so m starts at startW. If startW is already at or above Max, no ticks
            // are drawn.
            m = this.startW + Convert.ToInt32(i * this._schritt);
            // The loop condition compares the scale value m, not the pixel v, with Max. A tick is
            // drawn for every value startW + i * _schritt below Max. If _schritt is 0 and startW <
            // Max, m never changes and the loop never ends.
            while (m < Max)
            {
                // Each tick is _schritt value units apart, which is step * _schritt pixels. With
                // step 2.5 and _schritt 10, that is 25 pixels between ticks.
                int v = Convert.ToInt32(f + (this.step * this._schritt) * i);
                this.Graph.DrawLine(this.p3, new Point(v, _StartSkalY), new Point(v, _EndSkalY));
                // Shifted left by 7 so the number sits roughly centred under its tick.
                this.Graph.DrawString(m.ToString(), GUIConfigClass.Instance.SmallFont, this.brBlue, new PointF(v - 7, _StartSkalY + 4));

                i = i + 1;
                m = this.startW + Convert.ToInt32(i * this._schritt);
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Set Colors.
        /// </summary>
        private void SetColors()
        {
            this.brOrange = new SolidBrush(QuareTix.Properties.Settings.Default.DarkYellow);
            this.brBlue = new System.Drawing.SolidBrush(ConfigManager.Instance.MiddleBlue);
            this.brRed = new SolidBrush(QuareTix.Properties.Settings.Default.SoftRed);
            this.brGreen = new SolidBrush(QuareTix.Properties.Settings.Default.Green);
            this.BrushBlack = new SolidBrush(Color.Black);

            // Pens
            this.p = new Pen(this.brOrange);
            this.p2 = new Pen(this.brRed);
            this.p2.Width = 2.0F;
            this.p3 = new Pen(this.brBlue);
            this.p3.Width = 1.0F;
            this.p4 = new Pen(this.brGreen);
            this.p5 = new Pen(this.brRed);
            this.p5.Width = 1.0F;
            this.PenBlack = new Pen(this.BrushBlack);
            this.PenBlack.Width = 2.0F;
        }
        #endregion
    }
}
