/*
 * Draws two horizontal limit scales for an inverter into a bitmap and shows it in the docked
 * picture box. The upper scale shows the dimensioning factor in percent with its absolute and
 * relative limits. The lower scale shows the inverter current against its absolute and relative
 * maximum. The limits come from ModelClass.Instance.InverterData and from GrenzenFactory and
 * ValidationWR for the controller's current MPP tracker. The constructor paints once, and setting
 * MPP only swaps the tracker, so PaintBars must be called again to redraw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using QuareTix.Common;

namespace QuareTix.PVexpress.Forms
{
	public partial class InverterConstraints : UserControl
	{
        #region private Felder
        private readonly VSViewController VSViewControl;
        #endregion 

		public InverterConstraints( MPPTracker anMPP )
		{
            InitializeComponent();
            // The controller must exist before PaintBars, which reads AktMPP from it for every
            // limit lookup.
            VSViewControl = new VSViewController(anMPP);
            PaintBars();

        }

        #region Properties

        /// <summary>
        /// setzt den MPPTracker
        /// </summary>
        public MPPTracker MPP
        {
// ReSharper disable UnusedMember.Local
            set { this.VSViewControl.AktMPP = value; }
// ReSharper restore UnusedMember.Local
        }

        #endregion Properties

        #region private Methoden
        /// <summary>
        /// erzeugt das Bild zur Darstellung der Grenzen des Wechselrichters
        /// </summary>
		public void PaintBars()
		{
            // The bitmap takes the picture box's size at call time; the box is docked to fill the
            // control, which the designer sets to 468 by 69.
            System.Drawing.Bitmap bm = new Bitmap(this.Pb_DimBalken.Width, 
                this.Pb_DimBalken.Height);
				using( Graphics g = Graphics.FromImage(bm) )
				{
                    SolidBrush brushBlue = new SolidBrush(ConfigManager.Instance.MiddleBlue);
                    SolidBrush brushRed = new SolidBrush(Properties.Settings.Default.SoftRed);
                    SolidBrush brushGreen = new SolidBrush(Properties.Settings.Default.Green);
                    SolidBrush brushDarkGold = new SolidBrush(Properties.Settings.Default.DarkYellow);
                    SolidBrush brushBlack = new SolidBrush(Color.Black);

			        Pen penBlack = new Pen(brushBlack);
                    penBlack.Width = 2;
                    Pen penBlue = new Pen(brushBlue);
                    penBlue.Width = 1;
                    Pen penRed = new Pen(brushRed);
                    penRed.Width = 3;
                    Pen penDarkGold = new Pen(brushDarkGold);
                    penDarkGold.Width = 3;
                    Pen penGreen = new Pen(brushGreen);
                    penGreen.Width = 3;

					// Clearing to white gives a fresh background on every repaint, because the
					// bitmap is newly created each time.
					g.Clear(Color.White);

					// Fixed right end of both scales in pixels, independent of the bitmap width;
					// the red base line at y=14 runs from 10 to here and is later partly overdrawn
					// by the gold and green bars.
					int maxwidth = 450;
                    g.DrawLine(penRed, 10, 14, maxwidth, 14);
					VerschaltungsGrenzen VG = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
					double linksgrABS = VG.AbsMinDimFaktor.Value * 100;
					double rechtsgrABS = VG.AbsMaxDimFaktor.Value * 100;
					double linksgrREL = VG.RelMinDimFaktor.Value * 100;
					double rechtsgrREL = VG.RelMaxDimFaktor.Value * 100;
					// The visible range extends the absolute range by 10 % on each side. Example:
					// absolute limits of 0.8 and 1.2 give 80 and 120, a margin of 4, a range of 76
					// to 124 (width 48) and a factor of 450/48 = 9.375 pixels per percent.
					double scaleAbw = ( rechtsgrABS - linksgrABS ) * 0.1;
					double scaleleft = linksgrABS - scaleAbw;
					double scaleright = rechtsgrABS + scaleAbw;
					double scaleWidth = scaleright - scaleleft;
					double scaledleft = 10;
					double factor = maxwidth / scaleWidth;
                    
				    WRGrenzen wrGrenzen =
				        GrenzenFactory.CreateGrenzenWR(GrenzenFactory.GetWR(this.VSViewControl.AktMPP));
				    float grlefRN = Convert.ToSingle( ( linksgrABS - scaleleft ) * factor );
					// Continuing the example, the gold absolute bar runs from (80-76)*9.375 = 37.5
					// to (120-76)*9.375 = 412.5 pixels.
					float grrigRN = Convert.ToSingle( ( rechtsgrABS - scaleleft ) * factor );

					g.DrawString( Properties.Resources.RS_Dimensionierungsfaktor_des_Wechselrichters_prozent, GUIConfigClass.Instance.SmallFont, brushBlack, new PointF( 0, 0 ) );
					g.DrawLine( penDarkGold, grlefRN, 14, grrigRN, 14 );
					g.DrawLine(penBlue, grlefRN, 16, grlefRN, 19 );
					g.DrawString( Math.Round( linksgrABS, 1 ).ToString(), GUIConfigClass.Instance.SmallFont, brushBlue, grlefRN - 6, 20 );
					g.DrawLine(penBlue, grrigRN, 16, grrigRN, 19 );
					g.DrawString( Math.Round( rechtsgrABS, 1 ).ToString(), GUIConfigClass.Instance.SmallFont, brushBlue, grrigRN - 6, 20 );

					float grlefgre = Convert.ToSingle( ( linksgrREL - scaleleft ) * factor );
					float grrigre = Convert.ToSingle( ( rechtsgrREL - scaleleft ) * factor );
					// The green relative bar is drawn after the gold one at the same height, so it
					// covers the gold bar wherever the two overlap.
					g.DrawLine(penGreen, grlefgre, 14, grrigre, 14 );
					g.DrawLine(penBlue, grlefgre, 16, grlefgre, 19 );
					g.DrawString( Math.Round( linksgrREL, 1 ).ToString(), GUIConfigClass.Instance.SmallFont, brushBlue, grlefgre - 6, 20 );
                    g.DrawLine(penBlue, grrigre, 16, grrigre, 19 );
					g.DrawString( Math.Round( rechtsgrREL, 1 ).ToString(), GUIConfigClass.Instance.SmallFont, brushBlue, grrigre - 6, 20 );

					// The current dimensioning factor uses the same percent-to-pixel mapping as
					// the limit bars, so its tick lines up with them.
					float pos = Convert.ToSingle( ( GrenzenFactory.GetWR(this.VSViewControl.AktMPP).Dimensionierungsfaktor * 100 - scaleleft ) * factor );
                    float posave = pos;
					string txt = Math.Round( GrenzenFactory.GetWR(this.VSViewControl.AktMPP).Dimensionierungsfaktor * 100, 1 ).ToString();
					// Out-of-range values are clamped to the scale ends. Example: a pixel position
					// of 470 is drawn at 450 with the label ">" plus the value. A position of 5 is
					// drawn at 10 with the value followed by "<".
					if( pos > maxwidth )
					{
                        posave = maxwidth;
						txt = ">" + txt;
					}
                    if (pos < scaledleft)
                    {
                        posave = 10;
						txt = txt + "<";
					}
                    // The value tick starts at y=12, two pixels above the blue limit ticks, so it
                    // stands out from them.
                    g.DrawLine(penBlack, posave, 12, posave, 19 );
					g.DrawString( txt, GUIConfigClass.Instance.SmallFont, brushBlack, posave - 6, 20 );
                    g.DrawString(Properties.Resources.RS_Strombereich_des_Wechselrichters_A, GUIConfigClass.Instance.SmallFont, brushBlack, new PointF(0, 36));
                   
                    g.DrawLine(penRed, 10, 50, maxwidth, 50);

                    // For the current scale, the margin is 10 % of the absolute maximum, and it
                    // widens both ends.
                    double scaledStr = wrGrenzen.AbsMaxStromWR * 0.1;

                    // ValidationWR supplies the minimum current that serves as the left end of the
                    // range and the actual current that the marker shows.
                    ValidationWR VWR = new ValidationWR(GrenzenFactory.GetWR(this.VSViewControl.AktMPP));
                    double scaleleftStr = VWR.MinStromWR- scaledStr;
                    double scalerightStr = wrGrenzen.AbsMaxStromWR + scaledStr;
                    // Example: an absolute maximum of 20 and a minimum of 5 give a margin of 2, a
                    // range of 3 to 22 (width 19) and a factor of about 23.68, which puts the gold
                    // end at about (20-3)*23.68 = 402.6 pixels.
                    double scaleWidthStr = scalerightStr - scaleleftStr;
                    
                    // A zero width would make the scale factor infinite, so it is replaced by 1
                    // before dividing.
                    if (scaleWidthStr==0)
                    {
                        scaleWidthStr=1;
                    }
                    double factorStr = maxwidth / scaleWidthStr;

                    float grrigStr = Convert.ToSingle((wrGrenzen.AbsMaxStromWR - scaleleftStr) * factorStr);
                    // Both current bars start at x=10 rather than at the minimum's position. Green
                    // is drawn after gold, so the relative maximum overlays the absolute one.
                    g.DrawLine(penDarkGold, 10, 50, grrigStr, 50);
                    g.DrawLine(penBlue, grrigStr, 52, grrigStr, 55);
                    g.DrawString(Math.Round(wrGrenzen.AbsMaxStromWR, 1).ToString(), GUIConfigClass.Instance.SmallFont, brushBlue, grrigStr - 6, 56);

                    float grrigreStr = Convert.ToSingle((wrGrenzen.RelMaxStromWR - scaleleftStr) * factorStr);
                    g.DrawLine(penGreen, 10, 50, grrigreStr, 50);
                    g.DrawLine(penBlue, grrigreStr, 52, grrigreStr, 55);
                    g.DrawString(Math.Round(wrGrenzen.RelMaxStromWR, 1).ToString(), GUIConfigClass.Instance.SmallFont, brushBlue, grrigreStr - 6, 56);

                    float posStr = Convert.ToSingle((VWR.StromWR - scaleleftStr) * factorStr);
                    posave = posStr;
                    txt = Math.Round(VWR.StromWR, 1).ToString();
                    if (posStr > maxwidth)
                    {
                        posave = maxwidth;
                        txt = ">" + txt;
                    }
                    // On this scale the left clamp triggers at or below 0 rather than below 10,
                    // but the marker is still drawn at 10 with a trailing "<".
                    if (posStr <= 0)
                    {
                        posave = 10;
                        txt = txt + "<";
                    }
                    g.DrawLine(penBlack, posave, 48, posave, 55);
                    g.DrawString(txt, GUIConfigClass.Instance.SmallFont, brushBlack, posave - 6, 56);

				}
				// The finished bitmap replaces the picture box's image.
				this.Pb_DimBalken.Image = bm;
		}
        #endregion

       
    }
}
