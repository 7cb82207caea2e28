/*
 * Draws a horizontal scale bar into a bitmap and shows it in a docked picture box, marking
 * tolerance zones and a value marker. Each constructor sets up the picture box, creates a bitmap
 * of its size, and stores the bar's start x, line y and end x. It then calls one of three paint
 * methods: four zones (absolute and relative ranges), two zones (one range), or one zone (a lower
 * bound open to the bar end). Every paint method clears the bitmap, draws a full-width background
 * line, scales values linearly from zero to a margin above the largest value, and places a black
 * marker with a rounded label. The paint methods are public and redraw on the same bitmap when
 * called again.
 */
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.PVexpress.MainPages
{
	public class BarControl : UserControl
	{
		/// <summary>
		/// Pixel x where the bar begins; a value of zero maps here.
		/// </summary>
		private int StartX;

		/// <summary>
		/// Pixel y of the bar line; ticks, range labels and the marker are offset from it.
		/// </summary>
		private int HeightY;

		/// <summary>
		/// Pixel x where the bar ends; the scale maximum maps here, and markers beyond it are
		/// pinned to it.
		/// </summary>
		private int BalkenEnde;

		/// <summary>
		/// Shared drawing surface for all paint methods, created only in the constructors from the
		/// picture box size, so later size changes of the control do not resize it.
		/// </summary>
		private Bitmap DrawBitmap;

		private IContainer components = null;

		private PictureBox Pb_DimBalken;

		/// <summary>
		/// Builds a four-zone bar: a red background line with a yellow absolute range and a green
		/// relative range over it, plus the value marker.
		/// </summary>
		public BarControl(string Label, int StartX, int HeightY, int BalkenEnde, double AbsMinDim, double AbsMaxDim, double RelMinDim, double RelMaxDim, double Wert, double K_ueberhang)
		{
			// Must run first, because the bitmap below takes its size from Pb_DimBalken, which
			// exists only after this call (700 by 31 as set there).
			this.InitializeComponent();
			this.DrawBitmap = new Bitmap(this.Pb_DimBalken.Width, this.Pb_DimBalken.Height);
			this.StartX = StartX;
			this.HeightY = HeightY;
			this.BalkenEnde = BalkenEnde;
			this.Paint4Zones(Label, AbsMinDim, AbsMaxDim, RelMinDim, RelMaxDim, Wert, K_ueberhang);
		}

		/// <summary>
		/// Builds a two-zone bar; Abs picks a red or yellow background line, and a green MinDim to
		/// MaxDim range is drawn over it.
		/// </summary>
		public BarControl(string Label, int StartX, int HeightY, int BalkenEnde, double MinDim, double MaxDim, bool Abs, double Wert, double K_unterhang, double K_ueberhang)
		{
			this.InitializeComponent();
			this.DrawBitmap = new Bitmap(this.Pb_DimBalken.Width, this.Pb_DimBalken.Height);
			this.StartX = StartX;
			this.HeightY = HeightY;
			this.BalkenEnde = BalkenEnde;
			this.Paint2Zones(Label, MinDim, MaxDim, Abs, Wert, K_unterhang, K_ueberhang);
		}

		/// <summary>
		/// Builds a one-zone bar whose green range runs from MinDim to the bar end, with Wertlabel
		/// added to the value text.
		/// </summary>
		public BarControl(string Label, int StartX, int HeightY, int BalkenEnde, double MinDim, bool Abs, double Wert, string Wertlabel)
		{
			this.InitializeComponent();
			this.DrawBitmap = new Bitmap(this.Pb_DimBalken.Width, this.Pb_DimBalken.Height);
			this.StartX = StartX;
			this.HeightY = HeightY;
			this.BalkenEnde = BalkenEnde;
			this.Paint1Zones(Label, MinDim, Abs, Wert, Wertlabel);
		}

		/// <summary>
		/// Draws in layer order, so later lines cover earlier ones: red full bar, yellow absolute
		/// range, green relative range, then the black marker on top.
		/// </summary>
		public void Paint4Zones(string Label, double AbsMinDim, double AbsMaxDim, double RelMinDim, double RelMaxDim, double Wert, double K_ueberhang)
		{
			Graphics graphics = Graphics.FromImage(this.DrawBitmap);
			try
			{
				SolidBrush blueBrush = new SolidBrush(ConfigManager.Instance.MiddleBlue);
				SolidBrush redBrush = new SolidBrush(QuareTix.Properties.Settings.Default.SoftRed);
				SolidBrush greenBrush = new SolidBrush(QuareTix.Properties.Settings.Default.Green);
				SolidBrush yellowBrush = new SolidBrush(QuareTix.Properties.Settings.Default.DarkYellow);
				SolidBrush blackBrush = new SolidBrush(Color.Black);
				Pen blackPen = new Pen(blackBrush);
				blackPen.Width = 2f;
				Pen bluePen = new Pen(blueBrush);
				bluePen.Width = 1f;
				Pen redPen = new Pen(redBrush);
				redPen.Width = 3f;
				Pen yellowPen = new Pen(yellowBrush);
				yellowPen.Width = 3f;
				Pen greenPen = new Pen(greenBrush);
				greenPen.Width = 3f;
				// Clearing first wipes any earlier drawing, since the same bitmap is reused on
				// every call.
				graphics.Clear(Color.White);
				graphics.DrawLine(redPen, (float)this.StartX, (float)this.HeightY, (float)this.BalkenEnde, (float)this.HeightY);
				graphics.DrawString(Label, GUIConfigClass.Instance.SmallFont, blackBrush, new PointF(0f, (float)(this.HeightY - 6)));
				double scaleMin = 0.0;
				// The scale runs from zero to 10% above the larger of AbsMaxDim and Wert. For
				// example, AbsMaxDim 50 and Wert 40 give scaleMax 55.
				double scaleMax = Math.Max(AbsMaxDim, Wert) * 1.1;
				double range = scaleMax - scaleMin;
				// When the larger of AbsMaxDim and Wert is zero, the range is zero; only the red
				// line and label are drawn, and no division takes place.
				if (range != 0.0)
				{
					// Pixels per unit. With StartX 100, BalkenEnde 650 and scaleMax 55 the factor
					// is 10, so a value of 20 lands at x 300.
					double factor = (double)(this.BalkenEnde - this.StartX) / range;
					float absMinX = Convert.ToSingle((AbsMinDim - scaleMin) * factor + (double)this.StartX);
					float absMaxX = Convert.ToSingle((AbsMaxDim - scaleMin) * factor + (double)this.StartX);
					graphics.DrawLine(yellowPen, absMinX, (float)this.HeightY, absMaxX, (float)this.HeightY);
					// Each range end gets a short blue tick below the bar and its value rounded to
					// one decimal, drawn 6 pixels left of the tick.
					graphics.DrawLine(bluePen, absMinX, (float)(this.HeightY + 2), absMinX, (float)(this.HeightY + 5));
					graphics.DrawString(Math.Round(AbsMinDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, absMinX - 6f, (float)(this.HeightY + 6));
					graphics.DrawLine(bluePen, absMaxX, (float)(this.HeightY + 2), absMaxX, (float)(this.HeightY + 5));
					graphics.DrawString(Math.Round(AbsMaxDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, absMaxX - 6f, (float)(this.HeightY + 6));
					float relMinX = Convert.ToSingle((RelMinDim - scaleMin) * factor + (double)this.StartX);
					float relMaxX = Convert.ToSingle((RelMaxDim - scaleMin) * factor + (double)this.StartX);
					graphics.DrawLine(greenPen, relMinX, (float)this.HeightY, relMaxX, (float)this.HeightY);
					graphics.DrawLine(bluePen, relMinX, (float)(this.HeightY + 2), relMinX, (float)(this.HeightY + 5));
					graphics.DrawString(Math.Round(RelMinDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, relMinX - 6f, (float)(this.HeightY + 6));
					graphics.DrawLine(bluePen, relMaxX, (float)(this.HeightY + 2), relMaxX, (float)(this.HeightY + 5));
					graphics.DrawString(Math.Round(RelMaxDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, relMaxX - 6f, (float)(this.HeightY + 6));
					// markerX is the position that gets drawn; valueX keeps the unclipped position
					// for the range checks below.
					float valueX = Convert.ToSingle((Wert - scaleMin) * factor + (double)this.StartX);
					float markerX = valueX;
					string text = Math.Round(Wert, 1).ToString();
					// A value past either end is pinned to that end. A string from eA4Xld6gd goes
					// before the text at the right end and after it at the left end.
					if ((double)valueX > (double)this.BalkenEnde)
					{
						markerX = (float)this.BalkenEnde;
						text = eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(588948) + text;
					}
					// A negative Wert with a positive scale maps left of StartX and takes this
					// branch.
					if ((double)valueX < (double)this.StartX)
					{
						markerX = (float)this.StartX;
						text += eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(588958);
					}
					// The marker is a 10-pixel black vertical stroke centred on the bar line, with
					// its label 15 pixels above.
					graphics.DrawLine(blackPen, markerX, (float)(this.HeightY - 5), markerX, (float)(this.HeightY + 5));
					graphics.DrawString(text, GUIConfigClass.Instance.SmallFont, blackBrush, markerX - 6f, (float)(this.HeightY - 15));
				}
				// Assigning the bitmap shows the new drawing; the same bitmap object is assigned
				// on each call.
				this.Pb_DimBalken.Image = this.DrawBitmap;
			}
			finally
			{
				// The Graphics object is disposed even if drawing throws; the bitmap stays in use
				// by the picture box.
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
		}

		/// <summary>
		/// Same layout as Paint4Zones with a single green range; the background line is red when
		/// Abs is true and yellow otherwise.
		/// </summary>
		public void Paint2Zones(string Label, double MinDim, double MaxDim, bool Abs, double Wert, double K_unterhang, double K_ueberhang)
		{
			Graphics graphics = Graphics.FromImage(this.DrawBitmap);
			try
			{
				SolidBrush blueBrush = new SolidBrush(ConfigManager.Instance.MiddleBlue);
				SolidBrush redBrush = new SolidBrush(QuareTix.Properties.Settings.Default.SoftRed);
				SolidBrush greenBrush = new SolidBrush(QuareTix.Properties.Settings.Default.Green);
				SolidBrush yellowBrush = new SolidBrush(QuareTix.Properties.Settings.Default.DarkYellow);
				SolidBrush blackBrush = new SolidBrush(Color.Black);
				Pen blackPen = new Pen(blackBrush);
				blackPen.Width = 2f;
				Pen bluePen = new Pen(blueBrush);
				bluePen.Width = 1f;
				Pen redPen = new Pen(redBrush);
				redPen.Width = 3f;
				Pen yellowPen = new Pen(yellowBrush);
				yellowPen.Width = 3f;
				Pen greenPen = new Pen(greenBrush);
				greenPen.Width = 3f;
				graphics.Clear(Color.White);
				if (Abs)
				{
					graphics.DrawLine(redPen, (float)this.StartX, (float)this.HeightY, (float)this.BalkenEnde, (float)this.HeightY);
				}
				else
				{
					graphics.DrawLine(yellowPen, (float)this.StartX, (float)this.HeightY, (float)this.BalkenEnde, (float)this.HeightY);
				}
				double scaleMin = 0.0;
				// The scale runs to 10% above the larger of Wert and MaxDim. For example, MaxDim 8
				// and Wert 10 give scaleMax 11.
				double scaleMax = Math.Max(Wert, MaxDim) * 1.1;
				double range = scaleMax - scaleMin;
				double factor = (double)(this.BalkenEnde - this.StartX) / range;
				float minX = Convert.ToSingle((MinDim - scaleMin) * factor + (double)this.StartX);
				float maxX = Convert.ToSingle((MaxDim - scaleMin) * factor + (double)this.StartX);
				graphics.DrawString(Label, GUIConfigClass.Instance.SmallFont, blackBrush, new PointF(0f, (float)(this.HeightY - 6)));
				graphics.DrawLine(greenPen, minX, (float)this.HeightY, maxX, (float)this.HeightY);
				graphics.DrawLine(bluePen, minX, (float)(this.HeightY + 2), minX, (float)(this.HeightY + 5));
				graphics.DrawString(Math.Round(MinDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, minX - 6f, (float)(this.HeightY + 6));
				graphics.DrawLine(bluePen, maxX, (float)(this.HeightY + 2), maxX, (float)(this.HeightY + 5));
				graphics.DrawString(Math.Round(MaxDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, maxX - 6f, (float)(this.HeightY + 6));
				// Marker placement and clipping follow Paint4Zones, using separate eA4Xld6gd
				// strings for the pinned ends.
				float valueX = Convert.ToSingle((Wert - scaleMin) * factor + (double)this.StartX);
				float markerX = valueX;
				string text = Math.Round(Wert, 1).ToString();
				if ((double)valueX > (double)this.BalkenEnde)
				{
					markerX = (float)this.BalkenEnde;
					text = eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(588968) + text;
				}
				if ((double)valueX < (double)this.StartX)
				{
					markerX = (float)this.StartX;
					text += eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(588978);
				}
				graphics.DrawLine(blackPen, markerX, (float)(this.HeightY - 5), markerX, (float)(this.HeightY + 5));
				graphics.DrawString(text, GUIConfigClass.Instance.SmallFont, blackBrush, markerX - 6f, (float)(this.HeightY - 15));
				this.Pb_DimBalken.Image = this.DrawBitmap;
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
		}

		/// <summary>
		/// Variant with only a lower bound: the green range runs from MinDim to BalkenEnde, and the
		/// marker text is the rounded value, a string from eA4Xld6gd, then Wertlabel.
		/// </summary>
		public void Paint1Zones(string Label, double MinDim, bool Abs, double Wert, string Wertlabel)
		{
			Graphics graphics = Graphics.FromImage(this.DrawBitmap);
			try
			{
				SolidBrush blueBrush = new SolidBrush(ConfigManager.Instance.MiddleBlue);
				SolidBrush redBrush = new SolidBrush(QuareTix.Properties.Settings.Default.SoftRed);
				SolidBrush greenBrush = new SolidBrush(QuareTix.Properties.Settings.Default.Green);
				SolidBrush yellowBrush = new SolidBrush(QuareTix.Properties.Settings.Default.DarkYellow);
				SolidBrush blackBrush = new SolidBrush(Color.Black);
				Pen blackPen = new Pen(blackBrush);
				blackPen.Width = 2f;
				Pen bluePen = new Pen(blueBrush);
				bluePen.Width = 1f;
				Pen redPen = new Pen(redBrush);
				redPen.Width = 3f;
				Pen yellowPen = new Pen(yellowBrush);
				yellowPen.Width = 3f;
				Pen greenPen = new Pen(greenBrush);
				greenPen.Width = 3f;
				graphics.Clear(Color.White);
				if (Abs)
				{
					graphics.DrawLine(redPen, (float)this.StartX, (float)this.HeightY, (float)this.BalkenEnde, (float)this.HeightY);
				}
				else
				{
					graphics.DrawLine(yellowPen, (float)this.StartX, (float)this.HeightY, (float)this.BalkenEnde, (float)this.HeightY);
				}
				double scaleMin = 0.0;
				// Headroom here is 20% above the larger of Wert and MinDim. With MinDim 5 and Wert
				// 10, scaleMax is 12, so MinDim sits at 5/12 of the bar width and Wert at 10/12.
				double scaleMax = Math.Max(Wert, MinDim) * 1.2;
				double range = scaleMax - scaleMin;
				double factor = (double)(this.BalkenEnde - this.StartX) / range;
				float minX = Convert.ToSingle((MinDim - scaleMin) * factor + (double)this.StartX);
				graphics.DrawString(Label, GUIConfigClass.Instance.SmallFont, blackBrush, new PointF(0f, (float)(this.HeightY - 6)));
				// The green line ends at BalkenEnde rather than at a maximum value, so there is no
				// upper tick or label.
				graphics.DrawLine(greenPen, minX, (float)this.HeightY, (float)this.BalkenEnde, (float)this.HeightY);
				graphics.DrawLine(bluePen, minX, (float)(this.HeightY + 2), minX, (float)(this.HeightY + 5));
				graphics.DrawString(Math.Round(MinDim, 1).ToString(), GUIConfigClass.Instance.SmallFont, blueBrush, minX - 6f, (float)(this.HeightY + 6));
				float valueX = Convert.ToSingle((Wert - scaleMin) * factor + (double)this.StartX);
				float markerX = valueX;
				string text = Math.Round(Wert, 1).ToString() + eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(588988) + Wertlabel;
				if ((double)valueX > (double)this.BalkenEnde)
				{
					markerX = (float)this.BalkenEnde;
					// Clip strings are added after Wertlabel is joined, so they wrap the whole
					// label text.
					text = eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(588994) + text;
				}
				if ((double)valueX < (double)this.StartX)
				{
					markerX = (float)this.StartX;
					text += eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(589004);
				}
				graphics.DrawLine(blackPen, markerX, (float)(this.HeightY - 5), markerX, (float)(this.HeightY + 5));
				graphics.DrawString(text, GUIConfigClass.Instance.SmallFont, blackBrush, markerX - 6f, (float)(this.HeightY - 15));
				this.Pb_DimBalken.Image = this.DrawBitmap;
			}
			finally
			{
				if (graphics != null)
				{
					((IDisposable)graphics).Dispose();
				}
			}
		}

		/// <summary>
		/// Disposes the designer container when disposing from code, then always calls the base
		/// class, which disposes child controls such as the picture box.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!disposing || this.components == null)
			{
			}
			else
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the single picture box that fills the 700 by 31 control. CenterImage shows the
		/// bitmap unscaled and centred, so bar coordinates are bitmap pixels.
		/// </summary>
		private void InitializeComponent()
		{
			this.Pb_DimBalken = new PictureBox();
			((ISupportInitialize)this.Pb_DimBalken).BeginInit();
			base.SuspendLayout();
			this.Pb_DimBalken.Dock = DockStyle.Fill;
			this.Pb_DimBalken.ImeMode = ImeMode.NoControl;
			this.Pb_DimBalken.Location = new Point(0, 0);
			this.Pb_DimBalken.Name = eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(589014);
			this.Pb_DimBalken.Size = new Size(700, 31);
			this.Pb_DimBalken.SizeMode = PictureBoxSizeMode.CenterImage;
			this.Pb_DimBalken.TabIndex = 7;
			this.Pb_DimBalken.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.Pb_DimBalken);
			base.Name = eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(589042);
			base.Size = new Size(700, 31);
			((ISupportInitialize)this.Pb_DimBalken).EndInit();
			base.ResumeLayout(false);
		}
	}
}
