/*
 * Edits a renewable energy credit object in place as a dialog: the constructor fills the controls
 * from it through LoadData, and only the OK click copies control values back into it. Life is
 * capped at the system life, and degradation is shown as percent but stored as a fraction.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.PVexpress.Forms
{
    public partial class FormREC : Form
    {
        /// <summary>
        /// The caller's own object, so values written on OK reach the caller directly.
        /// </summary>
        readonly EvneVan.RenewableEnergyCredit Data;

        bool isLoading;

        public FormREC(EvneVan.RenewableEnergyCredit data, int systemLife)
        {
            isLoading = true;
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            tableLayoutPanel2.BackColor = Properties.Settings.Default.BackColor;
            Data = data;

            LoadData(systemLife);
            isLoading = false;
        }

        void btnOk_Click(object sender, EventArgs e)
        {

            Data.AmountPerkWh = cE_RECAmount.Value.ToFloat();
            Data.Life = nUD_RECLife.Value.ToInt();
            // The editor shows percent, but Data stores a fraction: 3 becomes 0.03. Fractions of
            // a percent are kept.
            Data.Degradation = (float)(numE_Degradation.Value.ToFloat() / 100.0);

            Data.Taxable = checkTaxable.Checked;
        }

        void LoadData(int systemLife)
        {
            isLoading = true;
            cE_RECAmount.Value = Convert.ToDecimal(Data.AmountPerkWh);
            // A stored life of 25 with systemLife 20 becomes 20 here, even if the dialog is later
            // cancelled; setting Maximum before Value keeps the assignment within the control's
            // allowed range.
            if (Data.Life > systemLife)
            {
                Data.Life = systemLife;
            }
            nUD_RECLife.Maximum = systemLife;
            nUD_RECLife.Value = Data.Life;
            // Reverse of the OK conversion: a stored 0.03 displays as 3.
            numE_Degradation.Value = Data.Degradation * 100.0f;

            checkTaxable.Checked = Data.Taxable;
            isLoading = false;
        }
    }
}
