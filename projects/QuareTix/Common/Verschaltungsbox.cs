/*
 * A fixed 798 × 42 px row for one inverter: the left group box holds the inverter name part, the
 * right one the wiring part of WRObj1, next to a frequency label and an info icon; aTeilVS1 and
 * aTeilVS2 are not placed. WRObj1 and both event handler properties must be set before Load,
 * because Load reads the inverter and subscribes only the handlers present at that moment (a null
 * handler adds nothing). Adapt grows the row when there are more than two MPP trackers.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace QuareTix.Common
{
    /// <summary>
    /// Wiring box of a single inverter: the inverter box on the left, its wiring on the right with
    /// the frequency and the info icon.
    /// </summary>
    public class Verschaltungsbox : AbstractVerschaltungsbox
    {
        private UltraGroupBox uGB_WR = new UltraGroupBox();
        private UltraGroupBox uGB_Verschaltung1 = new UltraGroupBox();
        private Label LB_Haeufigkeit = new Label();
        private PictureBox Pb_Info1 = new PictureBox();

        public Verschaltungsbox()
        {
            Size = new Size(798, 42);
            uGB_WR.BorderStyle = GroupBoxBorderStyle.CustomSolid;
            uGB_WR.Bounds = new Rectangle(30, 2, 212, 38);
            uGB_Verschaltung1.BorderStyle = GroupBoxBorderStyle.CustomSolid;
            uGB_Verschaltung1.Bounds = new Rectangle(280, 2, 348, 38);
            LB_Haeufigkeit.AutoSize = true;
            LB_Haeufigkeit.Location = new Point(630, 30);
            Pb_Info1.Image = QuareTix.Images.meldungen_info;
            Pb_Info1.Cursor = Cursors.Hand;
            Pb_Info1.Bounds = new Rectangle(654, 12, 26, 18);
            Pb_Info1.SizeMode = PictureBoxSizeMode.CenterImage;
            Controls.AddRange(new Control[] { uGB_WR, uGB_Verschaltung1, LB_Haeufigkeit, Pb_Info1 });

            GUIConfigClass.Instance.ConfigureControls(this);
            uGB_WR.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;
            uGB_Verschaltung1.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;
            LB_Haeufigkeit.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;

            uGB_Verschaltung1.Controls.Add(aTeilVS);
            aTeilVS.Left = 3;
            aTeilVS.Top = 3;
            aTeilVS.Width = uGB_Verschaltung1.Width - 10;

            uGB_WR.Controls.Add(aTeilWR);
            aTeilWR.Top = 3;
            aTeilWR.Left = 3;
            aTeilWR.Width = 200;
            aTeilWR.Height = 32;
        }

        public override AbstractVerschaltungsbox ErzeugeVerschaltungsbox()
        {
            return new Verschaltungsbox();
        }

        public override void Load()
        {
            SetClickEvent(this);
            SetDoubleClickEvent(this);
            // The icon's vertical middle (12 + 18 / 2 = 21) lies within the wiring group box (top
            // 2, bottom 40), so Abstract_MouseEnter picks aTeilVS and opens the check of WRObj1.
            Pb_Info1.MouseClick += new MouseEventHandler(Abstract_MouseEnter);
            LB_Haeufigkeit.Text = WRObj1.Haeufigkeit + " x";
            aTeilVS.Load();
            aTeilWR.Load();
        }

        /// <summary>
        /// Like the other boxes: each MPP tracker beyond two adds 20 px to the wiring box.
        /// </summary>
        public override void Adapt()
        {
            if (aTeilVS.WR.MPPListe.Count > 2)
            {
                // With five trackers the box grows by 20 × 3 = 60 to 98 px and the row to 2 + 98 +
                // 4 = 104; the label moves to 90 and the icon to 2 + 49 - 10 = 41.
                uGB_Verschaltung1.Height = uGB_Verschaltung1.Height + (20 * (aTeilVS.WR.MPPListe.Count - 2));
                Height = uGB_Verschaltung1.Bottom + 4;
                LB_Haeufigkeit.Top = uGB_Verschaltung1.Bottom - 10;
                Pb_Info1.Top = uGB_Verschaltung1.Top + uGB_Verschaltung1.Height / 2 - 10;
            }
            // Centres the inverter box in every case: 104 / 2 - 19 = 33 after growing, or 21 - 19
            // = 2 for the unchanged 42 px row, which is its constructor position.
            uGB_WR.Top = Height / 2 - uGB_WR.Height / 2;
        }
    }
}
