/*
 * Dialog that edits one grid voltage, whose limits and labels come from a KabelValueClass<double>
 * given at construction. Its buttons load or save a stored default through KabelSchnittstelle, and
 * both the help button and F1 call the OnShowHelp callback.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Kabel.Schnittstelle;

namespace QuareTix.Kabel.View
{
    public partial class FormRandbedingungenKabel : Form
    {
        public Decimal NetzSpannung
        {
            get
            {
                return this.numericUpDownNetzspannung.Value;
            }
            // NumericUpDown rejects a value outside Minimum..Maximum with an
            // ArgumentOutOfRangeException.
            set
            {
                this.numericUpDownNetzspannung.Value = value;
            }
        }

        public FormRandbedingungenKabel(IGuiConfigurator aGuiConfig, KabelValueClass<double> wert)
        {
            components = null;
            InitializeComponent();

            aGuiConfig.ConfigureControls(this);

            // The limits are set before Value, so the start value is checked against the new
            // range, and a wert.Value outside wert.Min..wert.Max throws.
            this.numericUpDownNetzspannung.Maximum = Convert.ToDecimal(wert.Max);
            this.numericUpDownNetzspannung.Minimum = Convert.ToDecimal(wert.Min);
            this.numericUpDownNetzspannung.Value = Convert.ToDecimal(wert.Value);
            this.labelNetzspannung.Text = wert.Caption;
            this.labelVolt.Text = wert.Unit;
        }



        private void button1_Click(object sender, EventArgs e)
        {
            // A stored default that lies outside the current limits throws in the same way.
            this.numericUpDownNetzspannung.Value = Convert.ToDecimal(KabelSchnittstelle.LoadDefaultNetzSpannung());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            KabelSchnittstelle.SaveDefaultNetzSpannung(Convert.ToDouble(this.numericUpDownNetzspannung.Value));
        }

        private void numericUpDownNetzspannung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Enter)
            {
                // Moving the focus off the spin box makes it parse the typed text into Value.
                this.btnOk.Focus();
            }
        }


        private void button8_Click(object sender, EventArgs e)
        {
            if (KabelSchnittstelle.OnShowHelp != null)
                KabelSchnittstelle.OnShowHelp(this);
        }

        private void FormRandbedingungenKabel_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (KabelSchnittstelle.OnShowHelp != null)
                KabelSchnittstelle.OnShowHelp(this);
        }
    }
}
