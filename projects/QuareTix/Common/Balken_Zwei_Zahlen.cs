/*
 * Draws a horizontal bar with a tick scale across the left half of the picture box and places two
 * numeric editors on it as draggable-looking markers for two values, RelVal (green up to it) and
 * AbsVal (red from it). Every edit in either editor repaints the whole bar through
 * PaintModulanzahl, which first re-couples the editors' limits, then redraws the bitmap, then
 * moves each editor above its marker and pushes them apart. The pixel spacing in step is shared
 * state: PaintModulanzahl sets it and CalcStep reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
    public partial class Balken_Zwei_Zahlen : UserControl
    {
        /// <summary>
        /// Pixels per tick of 10 units; CalcStep is only correct after PaintModulanzahl has set it,
        /// which the constructor's first paint ensures.
        /// </summary>
        private double step;

        public Balken_Zwei_Zahlen()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);

            PaintModulanzahl();
        }

        /// <summary>
        /// From and To are only the outer limits; the inner limits (RelMax's maximum, AbsMax's
        /// minimum) are reset from the current values by RefreshData on each paint, keeping RelVal
        /// at or below AbsVal.
        /// </summary>
        public double From { get { return Convert.ToDouble(uNE_RelMax.MinValue); } set { uNE_RelMax.MinValue = value; } }
        public double To { get { return Convert.ToDouble(uNE_AbsMax.MaxValue); } set { uNE_AbsMax.MaxValue = value; } }
        public double RelVal { get { return Convert.ToDouble(uNE_RelMax.Value); } set { uNE_RelMax.Value = value; } }
        public double AbsVal { get { return Convert.ToDouble(uNE_AbsMax.Value); } set { uNE_AbsMax.Value = value; } }

        #region User Interface
        public void PaintModulanzahl()
        {
            // Limits are refreshed before drawing so markers are placed from values that already
            // respect each other's bounds.
            RefreshData();

            Bitmap gewBild = new Bitmap(pictureBox2.Width, pictureBox2.Height);
            using (Graphics g = Graphics.FromImage(gewBild))
            {
                SolidBrush braun = new SolidBrush(QuareTix.Properties.Settings.Default.DarkYellow);
                SolidBrush blue = new SolidBrush(ConfigManager.Instance.MiddleBlue);
                SolidBrush red = new SolidBrush(QuareTix.Properties.Settings.Default.SoftRed);
                SolidBrush green = new SolidBrush(QuareTix.Properties.Settings.Default.Green);
                Pen myPen = new Pen(braun);
                Pen myBluePen = new Pen(blue);
                myBluePen.Width = 3;
                Pen myPen1 = new Pen(blue);
                myPen1.Width = 1;
                // Bar spans only the left half; with the designer width 451, BarWidth is 451/2 - 8
                // = 217, and step becomes 217/8 = 27 by integer division before being stored as a
                // double.
                int BarWidth = pictureBox2.Width / 2 - 8;

                g.Clear(Color.White);
                // Braun
                g.DrawRectangle(myPen, 4, 35, BarWidth - 4, 10);
                g.FillRectangle(braun, 4, 35, BarWidth - 4, 10);

                // Abstand zw. Abszisse
                step = BarWidth / 8;

                // Hauptabszisse und Werte
                for (int i = 0; i <= 8; i++)
                {
                    int pos = 4 + System.Convert.ToInt32(step * i);
                    g.DrawLine(myPen1, new Point(pos, 50), new Point(pos, 52));
                    // Labels advance by a fixed 10 units per tick from From, independent of To,
                    // matching the divide by 10 in CalcStep.
                    g.DrawString((From + i * 10).ToString(), GUIConfigClass.Instance.SmallFont, blue, new PointF(pos - 5, 55));

                }

                // Grün
                int posGreen = CalcStep(uNE_RelMax.Value);
                // Green covers from the bar's left edge up to the RelVal marker.
                g.FillRectangle(green, 4, 35, posGreen - 4, 10);
                g.DrawLine(myPen1, new Point(posGreen, 31), new Point(posGreen, 45));
                PositionNumEdit(uNE_RelMax, posGreen);

                // Rot
                int posRed = CalcStep(uNE_AbsMax.Value);
                // Red covers from the AbsVal marker to the bar's right end.
                g.FillRectangle(red, posRed, 35, BarWidth - posRed, 10);
                g.DrawLine(myBluePen, new Point(posRed, 28), new Point(posRed, 45));
                PositionNumEdit(uNE_AbsMax, posRed);
                // Runs after both editors are placed, since resolving overlap needs both final
                // positions.
                NoEditsAreOverlapping();
            }

            pictureBox2.Image = gewBild;
        }

        private void PositionNumEdit(Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE, int pos)
        {
            // Puts the 45-pixel editor about centered on the marker, then clamps it into [0, half
            // width - editor width]; e.g. pos 200 gives Left 180, whose right edge 225 stays
            // within 451/2 = 225.
            uNE.Left = pos - 20;
            // Textbox schreibt sich aus dem Bild raus
            if (uNE.Left < 0) uNE.Left = 0;
            if (uNE.Left + uNE.Width > pictureBox2.Width / 2) uNE.Left = pictureBox2.Width / 2 - uNE.Width;
        }

        private void NoEditsAreOverlapping()
        {
            // Positive means RelMax's right edge reaches past AbsMax's left edge by that many
            // pixels; AbsMax is moved right to clear it.
            int isOverlap = uNE_RelMax.Left + uNE_RelMax.Width - uNE_AbsMax.Left;

            if (isOverlap > 0)
                uNE_AbsMax.Left = uNE_AbsMax.Left + isOverlap;


            int additionalDistLeft = uNE_RelMax.Left;
            if (additionalDistLeft < 0)
            {
                additionalDistLeft = Math.Abs(additionalDistLeft);

                uNE_RelMax.Left = uNE_RelMax.Left + additionalDistLeft;
                // Prüfung Überlappung
                if (IsOverlapping(uNE_RelMax, uNE_AbsMax))
                    uNE_AbsMax.Left = uNE_AbsMax.Left + additionalDistLeft;

            }

            // Positive means AbsMax sticks out past the bar's half width; it is pulled back, and
            // RelMax follows if that recreates an overlap.
            int additionalDistRight = uNE_AbsMax.Left + uNE_AbsMax.Width - pictureBox2.Width / 2;
            if (additionalDistRight > 0)
            {
                uNE_AbsMax.Left = uNE_AbsMax.Left - additionalDistRight;

                // Prüfung Überlappung
                if (IsOverlapping(uNE_RelMax, uNE_AbsMax))
                    uNE_RelMax.Left = uNE_RelMax.Left - additionalDistRight;

            }

        }

        private bool IsOverlapping(Infragistics.Win.UltraWinEditors.UltraNumericEditor LeftEdit, Infragistics.Win.UltraWinEditors.UltraNumericEditor RightEdit)
        {
            int isOverlap = LeftEdit.Left + LeftEdit.Width - RightEdit.Left;

            return (isOverlap > 0);

        }

        #endregion

        #region Controller
        private void RefreshData()
        {
            // Couples the two editors so neither can be set past the other's current value.
            uNE_RelMax.MaxValue = uNE_AbsMax.Value;
            uNE_AbsMax.MinValue = uNE_RelMax.Value;
        }

        #endregion

        #region Controls
        private void AllEdits_ValueChanged(object sender, EventArgs e)
        {
            PaintModulanzahl();
        }

        private void AllEdits_ValidationError(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraNumericEditor uNE = (Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender;
            uNE.Value = uNE.Value;

        }
        #endregion

        #region Funktionen
        private int CalcStep(object Value)
        {
            double ScaledVal = (System.Convert.ToDouble(Value) - From) / 10;
            // Each tick spans 10 units, so a value 35 above From maps to 3.5 steps; 3.5 * 27 = 94.5 rounds
            // to even 94, giving pos 98. Depends on step being set earlier in PaintModulanzahl.
            int pos = 4 + System.Convert.ToInt32(step * ScaledVal);

            return pos;
        }
        #endregion
    }
}
