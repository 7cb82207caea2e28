/*
 * Draws a horizontal scale bar with four numeric editors for an absolute and a relative minimum
 * and maximum, and places each editor above its marker on the bar. Any value change repaints
 * everything. Each repaint first chains the editors' limits through RefreshData, then draws the
 * bar and ticks into a new bitmap. It then maps each value to a pixel with CalcStep and finally
 * shifts the editors apart so they don't overlap or leave the picture. The pixel width of one
 * 10-unit step is kept in a field, set during painting and read by CalcStep.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using QuareTix.PVexpress.Deklarationen;
using System.Runtime.CompilerServices;

namespace QuareTix.Common
{
    public partial class Balken_Vier_Zahlen : UserControl
    {
        /// <summary>
        /// Pixels per 10 units of value. It is recomputed at each repaint before any CalcStep call.
        /// </summary>
        private double step;

        public Balken_Vier_Zahlen()
        {
            // Must run first, because the paint reads the editors' values and pictureBox2's size.
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            PaintModulanzahl();
        }

        public double AbsMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Convert.ToDouble(this.uNE_AbsMax.Value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.uNE_AbsMax.Value = value; }
        }

        public double AbsMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Convert.ToDouble(this.uNE_AbsMin.Value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.uNE_AbsMin.Value = value; }
        }

        /// <summary>
        /// Lower end of the scale, which is also the origin for the tick labels and CalcStep.
        /// Setting it does not repaint.
        /// </summary>
        public double From
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Convert.ToDouble(this.uNE_AbsMin.MinValue); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.uNE_AbsMin.MinValue = value; }
        }

        /// <summary>
        /// Setter only; switches all four editors together.
        /// </summary>
        public bool IsEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.uNE_AbsMax.Enabled = value;
                this.uNE_RelMax.Enabled = value;
                this.uNE_RelMin.Enabled = value;
                this.uNE_AbsMin.Enabled = value;
            }
        }

        public double RelMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Convert.ToDouble(this.uNE_RelMax.Value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.uNE_RelMax.Value = value; }
        }

        public double RelMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Convert.ToDouble(this.uNE_RelMin.Value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.uNE_RelMin.Value = value; }
        }

        /// <summary>
        /// Upper limit of the AbsMax editor. Painting never reads it, and setting it does not
        /// repaint.
        /// </summary>
        public double To
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Convert.ToDouble(this.uNE_AbsMax.MaxValue); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.uNE_AbsMax.MaxValue = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PaintModulanzahl()
        {

            // Limits are chained before drawing so the editors keep AbsMin <= RelMin <= RelMax <=
            // AbsMax.
            RefreshData();

            Bitmap Bild = new Bitmap(pictureBox2.Width, pictureBox2.Height);
            using (Graphics g = Graphics.FromImage(Bild))
            {
                //Farben
                using (SolidBrush DarkYellow = new SolidBrush(Properties.Settings.Default.DarkYellow))
                using (SolidBrush DarkBlue = new SolidBrush(ConfigManager.Instance.MiddleBlue))
                using (SolidBrush SoftRed = new SolidBrush(Properties.Settings.Default.SoftRed))
                using (SolidBrush Green = new SolidBrush(Properties.Settings.Default.Green))
                using (Pen PenDY = new Pen(DarkYellow))
                using (Pen PenDB = new Pen(DarkBlue) { Width = 3f })
                using (Pen PenDB1 = new Pen(DarkBlue) { Width = 1f })
                {
                    // Usable bar length, leaving a 4-pixel margin on each side.
                    int AnzMax = pictureBox2.Width - 8;

                    g.Clear(Color.White);

                    //Rahmen
                    g.DrawRectangle(PenDY, 4, 35, AnzMax - 4, 10);
                    // Yellow is the base colour; the red and green zones drawn later paint over
                    // it.
                    g.FillRectangle(DarkYellow, 4, 35, AnzMax - 4, 10);

                    //Stepwidth
                    step = AnzMax / 15;

                    // Sixteen ticks, labelled From, From+10, … From+150. Tick n sits at 4 +
                    // step*n, the same mapping CalcStep uses for values.
                    for (int n = 0; n <= 15; n++)
                    {
                        int Pos = 4 + Convert.ToInt32(step * n);
                        g.DrawLine(PenDB1, new Point(Pos, 50), new Point(Pos, 52));
                        g.DrawString((From + n * 10).ToString(), GUIConfigClass.Instance.SmallFont, DarkBlue, Pos - 5, 55);
                    }

                    // Red zone runs from the bar start to AbsMin, and a thick line marks the
                    // value.
                    int AbsMin_Pos = CalcStep(uNE_AbsMin.Value);
                    g.FillRectangle(SoftRed, 4, 35, AbsMin_Pos - 4, 10);
                    g.DrawLine(PenDB, new Point(AbsMin_Pos, 28), new Point(AbsMin_Pos, 45));
                    PositionNumEdit(uNE_AbsMin, AbsMin_Pos);

                    // Green zone lies between the two relative markers, which get thin lines.
                    int RelMin_Pos = CalcStep(uNE_RelMin.Value);
                    PositionNumEdit(uNE_RelMin, RelMin_Pos);
                    int RelMax_Pos = CalcStep(uNE_RelMax.Value);
                    g.FillRectangle(Green, RelMin_Pos, 35, RelMax_Pos - RelMin_Pos, 10);
                    g.DrawLine(PenDB1, new Point(RelMin_Pos, 31), new Point(RelMin_Pos, 45));
                    g.DrawLine(PenDB1, new Point(RelMax_Pos, 31), new Point(RelMax_Pos, 45));
                    PositionNumEdit(uNE_RelMax, RelMax_Pos);

                    // Second red zone runs from AbsMax to the bar end.
                    int AbsMax_Pos = CalcStep(uNE_AbsMax.Value);
                    g.FillRectangle(SoftRed, AbsMax_Pos, 35, AnzMax - AbsMax_Pos, 10);
                    g.DrawLine(PenDB, new Point(AbsMax_Pos, 28), new Point(AbsMax_Pos, 45));
                    PositionNumEdit(uNE_AbsMax, AbsMax_Pos);

                    // Editors are placed one at a time by PositionNumEdit, so their mutual
                    // overlaps are only resolved here, after all four are placed.
                    NoEditsAreOverlapping();

                }
            }

            // The new bitmap replaces the shown image on each repaint.
            pictureBox2.Image = Bild;
        }

        /// <summary>
        /// Wired in the designer to the ValidationError of all four editors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllEdits_ValidationError(object sender, ValidationErrorEventArgs e)
        {
            UltraNumericEditor uNE = (UltraNumericEditor)sender;
            uNE.Value = uNE.Value;
        }

        /// <summary>
        /// Shared by all four editors. The full repaint also re-runs RefreshData, so neighbouring
        /// limits follow the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllEdits_ValueChanged(object sender, EventArgs e)
        {
            PaintModulanzahl();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CalcStep(object Value)
        {
            // Value From sits at pixel 4 and each further 10 units moves one step. Example: with
            // From 30 and step 29, value 80 gives (80 - 30) / 10 = 5 steps, so 4 + 145 = 149.
            double Val = (Convert.ToDouble(Value) - From) / 10;

            // Value is not clamped, so positions outside the bar are possible; PositionNumEdit and
            // NoEditsAreOverlapping keep the editors in view.
            int Position = 4 + Convert.ToInt32(step * Val);

            return Position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsOverlapping(UltraNumericEditor LeftEdit, UltraNumericEditor RightEdit)
        {
            // Positive when the left editor's right edge passes the right editor's left edge.
            // Edges that only touch give 0 and count as no overlap.
            int Overlap = LeftEdit.Left + LeftEdit.Width - RightEdit.Left;

            bool Result = Overlap > 0 ? true : false;

            return Result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NoEditsAreOverlapping()
        {
            // A relative-pair overlap is split between both editors. Example: RelMin at 90 and
            // RelMax at 125, each 45 wide, give overlap 20, so RelMin moves to 80 and RelMax to
            // 135.
            int Overlap = uNE_RelMin.Left + uNE_RelMin.Width - uNE_RelMax.Left;
            if (Overlap > 0)
            {
                uNE_RelMin.Left = uNE_RelMin.Left - Overlap / 2;
                uNE_RelMax.Left = uNE_RelMax.Left + Overlap / 2;
            }

            // The absolute editors are pushed outward by the full overlap, which can move AbsMin
            // past the left edge or AbsMax past the right edge.
            Overlap = uNE_AbsMin.Left + uNE_AbsMin.Width - uNE_RelMin.Left;
            if (Overlap > 0)
                uNE_AbsMin.Left = uNE_AbsMin.Left - Overlap;

            Overlap = uNE_RelMax.Left + uNE_RelMax.Width - uNE_AbsMax.Left;
            if (Overlap > 0)
                uNE_AbsMax.Left = uNE_AbsMax.Left + Overlap;

            // If AbsMin is now off the left edge, it is moved back by that amount. Each editor to
            // its right moves by the same amount only if it still overlaps its left neighbour.
            int leftmost = uNE_AbsMin.Left;

            if (leftmost < 0)
            {
                leftmost = Math.Abs(leftmost);

                uNE_AbsMin.Left = uNE_AbsMin.Left + leftmost;

                if (IsOverlapping(uNE_AbsMin, uNE_RelMin))
                    uNE_RelMin.Left = uNE_RelMin.Left + leftmost;

                if (IsOverlapping(uNE_RelMin, uNE_RelMax))
                    uNE_RelMax.Left = uNE_RelMax.Left + leftmost;

                if (IsOverlapping(uNE_RelMax, uNE_AbsMax))
                    uNE_AbsMax.Left = uNE_AbsMax.Left + leftmost;
            }

            // The same cascade is mirrored from the right edge leftward, starting with AbsMax.
            Overlap = uNE_AbsMax.Left + uNE_AbsMax.Width - pictureBox2.Width;
            if (Overlap > 0)
            {
                uNE_AbsMax.Left = uNE_AbsMax.Left - Overlap;

                if (IsOverlapping(uNE_RelMax, uNE_AbsMax))
                    uNE_RelMax.Left = uNE_RelMax.Left - Overlap;

                if (IsOverlapping(uNE_RelMin, uNE_RelMax))
                    uNE_RelMin.Left = uNE_RelMin.Left - Overlap;

                if (IsOverlapping(uNE_AbsMin, uNE_RelMin))
                    uNE_AbsMin.Left = uNE_AbsMin.Left - Overlap;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PositionNumEdit(UltraNumericEditor uNE, int pos)
        {
            // The editor's left edge is set 20 pixels left of the marker, which roughly centres
            // the 45-pixel editor on it.
            uNE.Left = pos - 20;

            // The editor is clamped into the picture, between 0 and pictureBox2.Width minus its
            // width.
            if (uNE.Left < 0)
                uNE.Left = 0;

            if (uNE.Left + uNE.Width > this.pictureBox2.Width)
                uNE.Left = this.pictureBox2.Width - uNE.Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            // Each editor's limits are set to its neighbours' current values. The editors then
            // stop entries that would break the order AbsMin <= RelMin <= RelMax <= AbsMax.
            this.uNE_AbsMin.MaxValue = this.uNE_RelMin.Value;
            this.uNE_RelMin.MinValue = this.uNE_AbsMin.Value;

            this.uNE_RelMin.MaxValue = this.uNE_RelMax.Value;
            this.uNE_RelMax.MinValue = this.uNE_RelMin.Value;

            this.uNE_RelMax.MaxValue = this.uNE_AbsMax.Value;
            this.uNE_AbsMax.MinValue = this.uNE_RelMax.Value;

        }
    }
}
