/*
 * Builds a one-line summary header for a list of clusters. The constructor totals their use
 * values, WR counts and frequencies, draws the use total as a filled bar, and writes the two
 * counts into labels. ClickEvent and DoubleClickEvent attach one handler to several child
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Source.Deklarationen.Entities;

namespace QuareTix.Source.GarroTix.GUI_Elements.Verschaltung
{
    public partial class BidiInvHeaderBox : UserControl
    {
        public BidiInvHeaderBox(List<Cluster> Liste)
        {
            InitializeComponent();

            double guete = 0;
            int anzahlWR = 0;
            int anzahlCluster = 0;

            // Each cluster counts Haeufigkeit times: clusters (AnzahlWR 4, Haeufigkeit 3) and (2,
            // 5) give anzahlWR 22 and anzahlCluster 8. An empty list leaves all totals at 0.
            foreach (Cluster cluster in Liste)
            {
                // PercentigeUse values are summed, not averaged, so the bar shows their total.
                guete += cluster.PercentigeUse;
                anzahlWR += cluster.AnzahlWR * cluster.Haeufigkeit;
                anzahlCluster += cluster.Haeufigkeit;
            }

            PaintBar(guete);
            LBWRnumber.Text = anzahlWR.ToString();
            Lb_Anzahlcluster.Text = anzahlCluster.ToString();
        }

        /// <summary>
        /// Write-only. Each assignment adds the handler to the group box, the WR label and the
        /// control itself, so assigning twice makes the handler run twice.
        /// </summary>
        public EventHandler ClickEvent
        {
            set
            {
                uGBBidiInvHeader.Click += value;
                LBWRnumber.Click += value;
                this.Click += value;
            }
        }

        public EventHandler DoubleClickEvent
        {
            set
            {
                uGBBidiInvHeader.DoubleClick += value;
                LBWRnumber.DoubleClick += value;
                this.DoubleClick += value;
            }
        }

        private void PaintBar(double Guete)
        {
            // The bitmap takes the picture box's current size.
            Bitmap bitmap = new Bitmap(uPBDimensionierungsFaktor.Width, uPBDimensionierungsFaktor.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                SolidBrush lightBrush = new SolidBrush(QuareTix.Properties.Settings.Default.LightBlue);
                SolidBrush middleBrush = new SolidBrush(QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue);
                SolidBrush darkBrush = new SolidBrush(QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.DarkBlue);
                Pen rahmen = new Pen(middleBrush);

                graphics.DrawRectangle(rahmen, 1, 0, uPBDimensionierungsFaktor.Width - 1, uPBDimensionierungsFaktor.Height - 1);
                // The fill width is Guete times the inner width, rounded by Convert.ToInt32. With
                // the 100-pixel box, a Guete of 0.5 gives 49 pixels.
                graphics.FillRectangle(lightBrush, 2, 1, Convert.ToInt32(Guete * (uPBDimensionierungsFaktor.Width - 2)), uPBDimensionierungsFaktor.Height - 2);
                // The value is printed unformatted at a fixed x of 35.
                graphics.DrawString(string.Format("{0}", Guete), GUIConfigClass.Instance.SmallFont, darkBrush, new PointF(35f, 1f));
            }
            uPBDimensionierungsFaktor.Image = bitmap;
        }
    }
}
