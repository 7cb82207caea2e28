/*
 * Draws a fixed daily chart once, in the constructor, onto a bitmap the size of the picture box,
 * and shows it as that box's image. The time axis spans 1440 minutes and the value axis 0 to 100
 * percent. The six arguments place a green band between the two times and a dark yellow band over
 * the rest of the day, each covering its own lower-to-upper percent range. Nothing is redrawn
 * later, so new values need a new instance.
 */
namespace QuareTix.PVexpress.Forms
{
    using QuareTix.Common;
    using QuareTix.PVexpress.Deklarationen;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class ucChart : UserControl
    {
        private Bitmap DrawBitmap;
        private IContainer components = null;
        private PictureBox Pb_Chart;

        /// <summary>
        /// Times are scaled against 1440, so the bands stay inside the plot only for values in
        /// 0..1440 with t1 &lt;= t2. In each limit pair, the upper value minus the lower one sets
        /// the band thickness.
        /// </summary>
        public ucChart(int uNETimet1, int uNETimet2, int uNELimitt1, int uNELimitt2, int uNEoLimitt1, int uNEoLimitt2)
        {
            this.InitializeComponent();
            // The bitmap is kept in a field because it stays in use as Pb_Chart.Image after the
            // Graphics on it is disposed.
            this.DrawBitmap = new Bitmap(this.Pb_Chart.Width, this.Pb_Chart.Height);
            Graphics g = Graphics.FromImage(this.DrawBitmap);
            try
            {
                float num = uNETimet1;
                float num2 = uNELimitt1;
                float num3 = uNEoLimitt1;
                float num4 = uNETimet2;
                float num5 = uNELimitt2;
                float num6 = uNEoLimitt2;
                // The frame has its right end at x 478, its top at y 13 and its left at x 13. The
                // time axis sits 30 pixels above the bottom, which is y 90 for the 120 pixel
                // height from InitializeComponent.
                float num7 = 478f;
                float num8 = 13f;
                float num9 = 13f;
                float num10 = this.Pb_Chart.Height - 30;
                // The plot area is inset from the axes, running from x 20 to 471 and from y 20 to
                // 86. After the extra 4 and 3 pixel margins this leaves a width of 447 and a
                // height of 63.
                float num12 = (num9 + 5f) + 2f;
                float num14 = (num7 - 6f) - 1f;
                float num15 = (num8 + 6f) + 1f;
                float num17 = (num10 - 3f) - 1f;
                float num18 = (num14 - num12) - 4f;
                float num19 = (num17 - num15) - 3f;
                // This is pixels per minute, 447 / 1440, so a time of 360 lands at x 20 + 111.75 =
                // 131.75.
                float num20 = num18 / 1440f;
                // This is half a band's thickness, because a pen line is centred on its y. With
                // limits 20 and 80 the width is 37.8 and the centre is 86 - 12.6 - 18.9 = 54.5.
                // The band then spans y 35.6 to 73.4, which are exactly the 80 and 20 percent
                // levels.
                float num21 = ((num6 - num5) * num19) / 200f;
                float num23 = ((num3 - num2) * num19) / 200f;
                float num25 = (num4 - num) * num20;
                float num26 = num * num20;
                float num27 = (1440f - num4) * num20;
                float num28 = num2 * num19;
                float num29 = num28 / 100f;
                float num30 = num5 * num19;
                float num31 = num30 / 100f;
                float num32 = num12 + num26;
                float num33 = num12 + (num4 * num20);
                float num34 = num12;
                Pen pen3 = new Pen(QuareTix.Properties.Settings.Default.DarkYellow);
                Pen pen4 = new Pen(QuareTix.Properties.Settings.Default.Green);
                Pen pen6 = new Pen(Color.Black);
                Pen pen7 = new Pen(Color.LightGray);
                pen6.Width = 1f;
                pen7.Width = 1f;
                pen3.Width = ((num6 - num5) * num19) / 100f;
                pen4.Width = ((num3 - num2) * num19) / 100f;
                g.Clear(Color.White);
                g.DrawLine(pen6, num9, num10 - 3f, num7, num10 - 3f);
                g.DrawLine(pen6, num9 + 5f, num10 + 3f, num9 + 5f, num8 + 3f);
                g.DrawString(Properties.Resources.RS_SOC + " [%]", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (float) 0f, (float) 0f);
                g.DrawString(Properties.Resources.RS_Zeit, GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), num7, num10 - 5f);
                g.DrawLine(pen6, num9, num17 - (num19 / 2f), num9 + 5f, num17 - (num19 / 2f));
                g.DrawString("50", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), num9 - 10f, num17 - (num19 / 2f));
                g.DrawLine(pen6, num9, num17 - num19, num9 + 5f, num17 - num19);
                g.DrawString("100", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), num9 - 13f, num17 - num19);
                // There are six ticks, one every 74.5 pixels or 240 minutes.
                g.DrawLine(pen6, num12 + ((num18 * 1f) / 6f), num10, num12 + ((num18 * 1f) / 6f), num10 - 5f);
                g.DrawString("04", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (num12 + ((num18 * 1f) / 6f)) - 9f, num10);
                g.DrawLine(pen6, num12 + ((num18 * 2f) / 6f), num10, num12 + ((num18 * 2f) / 6f), num10 - 5f);
                g.DrawString("08", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (num12 + ((num18 * 2f) / 6f)) - 9f, num10);
                g.DrawLine(pen6, num12 + ((num18 * 3f) / 6f), num10, num12 + ((num18 * 3f) / 6f), num10 - 5f);
                g.DrawString("12 (Hour of day)", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (num12 + ((num18 * 3f) / 6f)) - 14f, num10);
                g.DrawLine(pen6, num12 + ((num18 * 4f) / 6f), num10, num12 + ((num18 * 4f) / 6f), num10 - 5f);
                g.DrawString("16", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (num12 + ((num18 * 4f) / 6f)) - 14f, num10);
                g.DrawLine(pen6, num12 + ((num18 * 5f) / 6f), num10, num12 + ((num18 * 5f) / 6f), num10 - 5f);
                g.DrawString("20", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (num12 + ((num18 * 5f) / 6f)) - 14f, num10);
                g.DrawLine(pen6, num12 + ((num18 * 6f) / 6f), num10, num12 + ((num18 * 6f) / 6f), num10 - 5f);
                g.DrawString("24", GUIConfigClass.Instance.SmallFont, new SolidBrush(Color.Black), (num12 + ((num18 * 6f) / 6f)) - 14f, num10);
                g.DrawLine(pen4, num32, (num17 - num29) - num23, num32 + num25, (num17 - num29) - num23);
                // The second limit pair is drawn in two pieces, from midnight to t1 and from t2 to
                // the end of the day.
                g.DrawLine(pen3, num34, (num17 - num31) - num21, num34 + num26, (num17 - num31) - num21);
                g.DrawLine(pen3, num33, (num17 - num31) - num21, num33 + num27, (num17 - num31) - num21);
                // Grey vertical guides mark t1 and t2.
                g.DrawLine(pen7, num32, this.Pb_Chart.Height - 5, num32, num8 + 3f);
                g.DrawLine(pen7, num33, this.Pb_Chart.Height - 5, num33, num8 + 3f);
                this.Pb_Chart.Image = this.DrawBitmap;
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Pb_Chart = new PictureBox();
            ((ISupportInitialize) this.Pb_Chart).BeginInit();
            base.SuspendLayout();
            this.Pb_Chart.BackColor = Color.Transparent;
            this.Pb_Chart.Dock = DockStyle.Fill;
            this.Pb_Chart.ImeMode = ImeMode.NoControl;
            this.Pb_Chart.Location = new Point(0, 0);
            this.Pb_Chart.Name = "Pb_Chart";
            this.Pb_Chart.Size = new Size(0x1f5, 120);
            this.Pb_Chart.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Pb_Chart.TabIndex = 0;
            this.Pb_Chart.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            
            this.Controls.Add(this.Pb_Chart);
            this.Name = "ucChart";
            this.Size = new Size(0x1f5, 120);
            ((ISupportInitialize) this.Pb_Chart).EndInit();
            base.ResumeLayout(false);
        }
    }
}
