/*
 * A two-row connection box: one WR part sits in a group box on the left, and two stacked
 * Verschaltung group boxes sit on the right, each with a count label and an info icon. The
 * constructor puts the inherited parts aTeilWR, aTeilVS and aTeilVS1 into their group boxes. Load
 * fills the count labels from WRObj1 and WRObj2 and then loads the three parts. Adapt later grows
 * the rows when a part's MPPListe has more than two entries.
 */
using Infragistics.Win;
using System.Windows.Forms;

namespace QuareTix.Common
{
    public partial class ZweierVerschaltungsbox : AbstractVerschaltungsbox
    {
        public ZweierVerschaltungsbox()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            uGB_WR.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;
            LB_Haeufigkeit.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;
            LB_Haeufigkeit2.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;
            Lb_Haeufigkeit3.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;
            uGB_Verschaltung1.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;
            uGB_Verschaltung2.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;

            this.uGB_Verschaltung1.Controls.Add(this.aTeilVS);
            this.aTeilVS.Left = 3;
            this.aTeilVS.Top = 3;
            // Leaves a 10-pixel margin inside the group box, so the part is 348 - 10 = 338 wide.
            this.aTeilVS.Width = this.uGB_Verschaltung1.Width - 10;

            this.uGB_WR.Controls.Add(this.aTeilWR);
            this.aTeilWR.Top = 3;
            this.aTeilWR.Left = 3;
            this.aTeilWR.Width = 200;
            this.aTeilWR.Height = 32;

            this.uGB_Verschaltung2.Controls.Add(this.aTeilVS1);
            this.aTeilVS1.Left = 3;
            this.aTeilVS1.Top = 3;
            this.aTeilVS1.Width = this.uGB_Verschaltung2.Width - 10;
        }

        /// <summary>
        /// Returns a new, fully built instance rather than this one, so each caller gets its own
        /// box.
        /// </summary>
        public override AbstractVerschaltungsbox ErzeugeVerschaltungsbox()
        {
            AbstractVerschaltungsbox vb = new ZweierVerschaltungsbox();
            return vb;
        }

        public override void Load()
        {
            SetClickEvent(this);
            SetDoubleClickEvent(this);
            // These handlers are added on every Load call, so calling Load twice attaches them
            // twice.
            Pb_Info1.MouseClick += new System.Windows.Forms.MouseEventHandler(Abstract_MouseEnter);
            Pb_Info2.MouseClick += new System.Windows.Forms.MouseEventHandler(Abstract_MouseEnter);
            LB_Haeufigkeit.Text = this.WRObj1.Haeufigkeit + " x";
            // The middle label shows the sum of both frequencies, e.g. 2 and 3 give "5 x".
            Lb_Haeufigkeit3.Text = (this.WRObj1.Haeufigkeit + this.WRObj2.Haeufigkeit) + " x";
            LB_Haeufigkeit2.Text = this.WRObj2.Haeufigkeit + " x";
            // Only the second Verschaltung part gets the box's ModulFeldFarbe here, before it
            // loads.
            aTeilVS1.ModulFeldFarbe = ModulFeldFarbe;

            aTeilVS.Load();
            aTeilWR.Load();
            aTeilVS1.Load();
        }

        public override void Adapt()
        {
            if (aTeilVS.WR.MPPListe.Count > 2)
            {
                // Each MPP entry beyond two adds 20 pixels. With 4 entries, the height goes from
                // 38 to 78, the second box moves to Top 82, and the control height becomes 82 + 38
                // + 12 = 132.
                this.uGB_Verschaltung1.Height = this.uGB_Verschaltung1.Height + (20 * (aTeilVS.WR.MPPListe.Count - 2));
                this.uGB_Verschaltung2.Top = this.uGB_Verschaltung1.Height + 4;
                this.Height = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height + 12;
                LB_Haeufigkeit.Top = this.uGB_Verschaltung1.Height - 10;
                LB_Haeufigkeit2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height - 10;
                Pb_Info1.Top = this.uGB_Verschaltung1.Height / 2 - 10;
                Pb_Info2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height / 2 - 10;
                // With 4 entries, the label's Left is 280 + 348 - 3 = 625.
                LB_Haeufigkeit.Left = this.uGB_Verschaltung1.Left + this.uGB_Verschaltung1.Width - (3 * (aTeilVS.WR.MPPListe.Count - 3));
            }

            if (aTeilVS1.WR.MPPListe.Count > 2)
            {
                // Heights are added to the current values, so each Adapt call grows the rows
                // again.
                this.uGB_Verschaltung2.Height = this.uGB_Verschaltung2.Height + (20 * (aTeilVS1.WR.MPPListe.Count - 2));
                this.Height = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height + 12;
                LB_Haeufigkeit2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height - 10;
                Pb_Info2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height / 2 - 10;

            }
            this.pictureBox1.Height = this.Height - 26;
            // This centres the WR group vertically: with a height of 132, Top is 66 - 19 = 47.
            this.uGB_WR.Top = this.Height / 2 - this.uGB_WR.Height / 2;
            Lb_Haeufigkeit3.Top = this.uGB_WR.Top + 25;
        }
    }
}
