/*
 * Draws two gauges with GDI+ onto a panel's paint surface: a compass rose with a two-coloured
 * needle, and an angle indicator with a bar over a baseline and an arc. Both methods take the
 * angle in radians and read every size from the panel's current width and height, so they redraw
 * correctly whenever the panel is repainted at a new size. Pixel arithmetic uses integer division
 * before converting to float; for example, a height of 151 gives a needle length of 50.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;

namespace QuareTix.Common
{
    class DrawingFunctions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawCompass(float angle, Panel p, PaintEventArgs e, bool isNordHalbKugel)
        {
            // South of the equator the needle is turned by half a turn, so the same input angle
            // points the opposite way.
            if (!isNordHalbKugel)
            {
                angle = angle + (float)Math.PI;
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Needle geometry is measured from this centre; for a 150-pixel-high panel, length is
            // 50 and the font is 15 points.
            PointF center = new PointF(p.Width / 2, p.Height / 2);
            float length = p.Height / 3;
            float lineLength = 6;
            Pen pen = new Pen(System.Drawing.Brushes.Gray);
            pen.Width = 1;
            pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

            // Prepare font and draw letters:
            Font stringLetterFont = new Font("Microsoft Sans Serif", p.Height / 10);
            float letterHeightHalf = stringLetterFont.Height / 2;
            float letterHeightQurater = stringLetterFont.Height / 4;
            SolidBrush specialBrush = new SolidBrush(Settings.Default.DarkGrey);

            // The letters sit just inside the edges: N at the top, S at the bottom, E at the right
            // and W at the left, each shifted by half the font line height so it roughly centres
            // on its axis.
            PointF fPoint = new PointF(p.Width / 2 - letterHeightHalf, 1);
            string north = Resources.RS_NordKurz;
            string south = Resources.RS_SuedenKurz;
            e.Graphics.DrawString(north, stringLetterFont, specialBrush, fPoint);

            fPoint.X = p.Width / 2 - letterHeightHalf;
            fPoint.Y = p.Height - 2 * letterHeightHalf;
            e.Graphics.DrawString(south, stringLetterFont, specialBrush, fPoint);

            fPoint.X = p.Width - letterHeightHalf - letterHeightQurater;
            fPoint.Y = p.Height / 2 - letterHeightHalf;

            e.Graphics.DrawString(Resources.RS_OstenKurz, stringLetterFont, specialBrush, fPoint);

            fPoint.X = 1;
            fPoint.Y = p.Height / 2 - letterHeightHalf;
            e.Graphics.DrawString(Resources.RS_WestenKurz, stringLetterFont, specialBrush, fPoint);

            // draw circle
            e.Graphics.DrawEllipse(pen, new Rectangle(
                stringLetterFont.Height + 1,
                stringLetterFont.Height + 1,
                p.Width - 2 * stringLetterFont.Height - 1,
                p.Height - 2 * stringLetterFont.Height - 1));

            // draw cross
            PointF top = new PointF(p.Width / 2, p.Height - stringLetterFont.Height);
            PointF bottom = new PointF(p.Width / 2, stringLetterFont.Height);

            e.Graphics.DrawLine(
                pen,
                top,
                bottom
            );

            // The horizontal arm runs at half the height, from the font height to the panel height
            // minus the font height.
            top.X = p.Height - stringLetterFont.Height;
            top.Y = p.Height / 2;
            bottom.X = stringLetterFont.Height;
            bottom.Y = p.Height / 2;
            
            e.Graphics.DrawLine(
                pen,
                top,
                bottom
            );

            // With angle 0, p1 is straight below the centre at full length, because screen y grows
            // downward; p2 and p3 lie a third of the way out, each offset sideways by lineLength;
            // p4 lies opposite p1 at two thirds of the length.
            PointF p1 = new PointF(center.X + (float)Math.Cos(angle + Math.PI / 2) * length,
                      center.Y + (float)Math.Sin(angle + Math.PI / 2) * length);
            PointF p2 = new PointF(center.X + (float)Math.Cos(angle + Math.PI / 2) * length / 3 + (float)Math.Sin(angle + Math.PI / 2) * lineLength,
                                 center.Y + (float)Math.Sin(angle + Math.PI / 2) * length / 3 - (float)Math.Cos(angle + Math.PI / 2) * lineLength);
            PointF p3 = new PointF(center.X + (float)Math.Cos(angle + Math.PI / 2) * length / 3 - (float)Math.Sin(angle + Math.PI / 2) * lineLength,
                       center.Y + (float)Math.Sin(angle + Math.PI / 2) * length / 3 + (float)Math.Cos(angle + Math.PI / 2) * lineLength);
            PointF p4 = new PointF(center.X + (float)Math.Cos(angle - Math.PI / 2) * length / 1.5f,
                       center.Y + (float)Math.Sin(angle - Math.PI / 2) * length / 1.5f);

            // Both triangles share the base p2 to p3, so the blue tip and the grey tail meet to
            // form a single needle.
            PointF[] arrow1 =
            { 
                p1, p2, p3
            };

            PointF[] arrow2 =
            {
                p4, p2, p3
            };

            e.Graphics.FillPolygon(new SolidBrush(ConfigManager.Instance.MiddleBlue), arrow1);
            e.Graphics.FillPolygon(new SolidBrush(Settings.Default.LightGrey), arrow2);

            // The thin line runs from the centre to full length in the tail's direction.
            e.Graphics.DrawLine(pen,
                                    new PointF(center.X, center.Y),
                                    new PointF(center.X + (float)Math.Cos(angle - Math.PI / 2) * length,
                                        center.Y + (float)Math.Sin(angle - Math.PI / 2) * length)
                                    );

            pen.Dispose();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawRadian(float angle, Panel p, PaintEventArgs e)
        {
            // Angles follow the mathematical convention, with sines subtracted from y, so a
            // positive angle rises counter-clockwise from the baseline.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            Pen pen = new Pen(System.Drawing.Brushes.LightGray);
            pen.Width = 3;
            pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

            // For a 150-pixel-wide panel, the bar is 60 long and 10 thick.
            float length = p.Width / 2 - p.Width / 10;
            float shortLine = p.Width / 15;

            PointF top = new PointF(
                p.Width - p.Width / 10,
                p.Height - p.Height / 10
                );

            PointF bottom = new PointF(
                p.Width / 2,
                p.Height - p.Height / 10);

            e.Graphics.DrawLine(pen,top, bottom
            );

            // Two pixels above the baseline, so the bar sits on the line rather than covering it.
            PointF center = new PointF(p.Width / 2, p.Height - p.Height / 10 - 2);

            PointF firstArrow = new PointF(center.X + (float)Math.Cos(angle) * length,
                                    center.Y - (float)Math.Sin(angle) * length
                                    );
            // The bar's far corners are offset by shortLine perpendicular to its direction; at
            // angle 0 this gives a 60 by 10 rectangle lying above the centre.
            PointF secondArrow = new PointF(center.X + (float)Math.Cos(angle) * length - (float)Math.Sin(angle) * shortLine,
                                    center.Y - (float)Math.Sin(angle) * length - (float)Math.Cos(angle) * shortLine
                                    );

            PointF thirdArrow = new PointF(center.X - (float)Math.Sin(angle) * shortLine, center.Y - (float)Math.Cos(angle) * shortLine);

            var points = new PointF[]
            {
                center, firstArrow, secondArrow, thirdArrow
            };

            // Only the arc below uses the thinner, darker pen; the baseline was already drawn 3
            // wide.
            pen.Width = 1;
            e.Graphics.FillPolygon(new SolidBrush(ConfigManager.Instance.MiddleBlue), points);
            pen.Color = Settings.Default.DarkGrey;

            var rect = new Rectangle((int)(p.Width / 4), (int)(p.Height * 2 / 3), (int)(p.Width / 2), (int)(p.Width / 2));
            float startFrom = angle * 180f / (float)Math.PI; // gets angle in "degress"
            // GDI+ measures arc angles clockwise in degrees, so an input of π/6 (30°) starts at
            // 330° and sweeps 30° back to the positive x-axis, tracing the angle up from the
            // horizontal.
            e.Graphics.DrawArc(pen, rect, 360f - startFrom, startFrom);
            pen.Dispose();
        }
    }
}
