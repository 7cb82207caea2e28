/*
 * Edits a LoanModel in a fixed-size dialog. The constructor caps the model's life at systemLife,
 * then LoadData fills the loan-type list and every editor from the model. btnOk_Click copies all
 * editor values back. Two changes reach the model before OK, so they remain even after Cancel:
 * picking a loan type writes Data.LoanType, and toggling the radio buttons writes
 * Data.PaymentAmountNotPercentFinanced. The isLoading flag stops the combo-box handler from acting
 * while the form is being filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.EvneVan;
using QuareTix.Common;

namespace QuareTix.PVexpress.Forms
{
    public partial class FormLoan : System.Windows.Forms.Form
    {
        //Data Objects
        private LoanModel Data;
        /// <summary>
        /// Starts true because InitializeComponent and LoadData set DataSource and SelectedItem,
        /// which raise SelectedIndexChanged before the model is ready.
        /// </summary>
        private bool isLoading = true;

        public FormLoan(LoanModel data, int systemLife, bool residential)
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            this.tableLayoutPanel2.BackColor = Properties.Settings.Default.BackColor;

            this.Data = data;
            // Example: Life 30 with systemLife 25 becomes 25. Capping first keeps the later
            // nUD_LoanLife.Value assignment within range, since NumericUpDown throws on
            // out-of-range values. Its designer Minimum is 1, so Data.Life must be at least 1.
            if (Data.Life > systemLife)
            {
                Data.Life = systemLife;
            }
            // Must be set before LoadData assigns the value.
            nUD_LoanLife.Maximum = systemLife;

            LoadData(residential);

            isLoading = false;
        }

        private void LoadData(bool residential)
        {
            isLoading = true;

            // Residential customers are offered only the default loan type; First throws if LoanDict
            // holds none.
            if (residential)
            {
                var ts = new List<LoanType>();
                ts.Add(LoanModel.LoanDict.Where(loan => loan.TypeEnum == LoanTypeEnum.SecuredLoan).First());
                cb_LoanType.DataSource = ts;
            }
            else
            {
                cb_LoanType.DataSource = LoanModel.LoanDict;
            }
            
            // Items are matched to Data.LoanType by ==; if none matches, the item the combo box
            // currently shows is taken into Data.LoanType and the fields are adjusted to it.
            bool matched = false;
            foreach (LoanType item in cb_LoanType.Items)
            {
                if (Data.LoanType == item)
                {
                    cb_LoanType.SelectedItem = item;
                    AdjustFieldsToLoanType(item);
                    matched = true;
                    break;
                }
            }
            if (!matched && cb_LoanType.SelectedItem != null)
            {
                Data.LoanType = (LoanType)cb_LoanType.SelectedItem;
                AdjustFieldsToLoanType(Data.LoanType);
            }
            
            // Loaded even when AdjustFieldsToLoanType has hidden this editor.
            cE_HomeLoanAmount.Value = Convert.ToDecimal(Data.Amount);

            // Checking a radio button also fires its CheckedChanged handler, which calls
            // ChangeEnabled. These lines repeat the same enable state.
            if (Data.PaymentAmountNotPercentFinanced)
            {
                rB_Amount.Checked = true;
                numE_Percent.Enabled = false;
                lbl_Percent3.Enabled = false;
            }
            else
            {
                rB_Percent.Checked = true;
                cE_PaymentAmount.Enabled = false;
            }

            // Both payment values are loaded whichever mode is active, so switching modes shows
            // the stored value of the other field.
            cE_PaymentAmount.Value = Convert.ToDecimal(Data.PaymentAmount);
            numE_Percent.Value = Data.PercentFinanced;
            numE_LoanRate.Value = Data.LoanRate;
            numE_ExistingLoanRate.Value = Data.ExistingLoanRate;
            nUD_LoanLife.Value = Data.Life;
            
            isLoading = false;
        }

        private void rB_Amount_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the model at once, not only on OK.
            Data.PaymentAmountNotPercentFinanced = rB_Amount.Checked;
            ChangeEnabled(rB_Percent.Checked);
        }

        private void rB_Percent_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking rB_Amount fires rB_Amount_CheckedChanged, which records the mode in Data.
            rB_Amount.Checked = !rB_Percent.Checked;
            ChangeEnabled(rB_Percent.Checked);
        }

        /// <summary>
        /// true enables the percent editor and its label and disables the payment amount editor;
        /// false does the reverse.
        /// </summary>
        private void ChangeEnabled(bool percent)
        {
            numE_Percent.Enabled = percent;
            lbl_Percent3.Enabled = percent;
            cE_PaymentAmount.Enabled = !percent;
        }

        /// <summary>
        /// Every editor is copied, including the hidden home-loan amount and existing rate. The
        /// button's DialogResult closes the dialog after this handler returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Data.Amount = Convert.ToDouble(cE_HomeLoanAmount.Value);
            Data.PaymentAmountNotPercentFinanced = rB_Amount.Checked;
            Data.PaymentAmount = Convert.ToDouble(cE_PaymentAmount.Value);
            Data.PercentFinanced = Convert.ToDouble(numE_Percent.Value);
            Data.LoanRate = Convert.ToDouble(numE_LoanRate.Value);
            Data.ExistingLoanRate = Convert.ToDouble(numE_ExistingLoanRate.Value);
            Data.Life = Convert.ToInt32(nUD_LoanLife.Value);
        }

        private void cb_LoanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoading) return;

            var lT = (LoanType)cb_LoanType.SelectedItem;
            // Applied immediately, so a new loan type stays in the model even if the dialog is
            // cancelled.
            Data.LoanType = lT;
            AdjustFieldsToLoanType(lT);
        }

        private void AdjustFieldsToLoanType(LoanType lT)
        {
            // NewHomeLoan shows the amount with the new-loan caption. Refinance shows the amount
            // plus the existing rate. Any other type hides both.
            if (lT.TypeEnum == LoanTypeEnum.NewHomeLoan || lT.TypeEnum == LoanTypeEnum.Refinance)
            {
                cE_HomeLoanAmount.Enabled = true;
                cE_HomeLoanAmount.Visible = true;
                Lb_HomeLoanAmount.Visible = true;
                Lb_HomeLoanAmount.Text = Properties.Resources.RS_NeuerKredit;
            }
            else
            {
                cE_HomeLoanAmount.Enabled = false;
                cE_HomeLoanAmount.Visible = false;
                Lb_HomeLoanAmount.Visible = false;
            }
            // Checked after the first block so Refinance overrides the amount label text with the
            // existing-loan caption.
            if (lT.TypeEnum == LoanTypeEnum.Refinance)
            {
                numE_ExistingLoanRate.Enabled = true;
                numE_ExistingLoanRate.Visible = true;
                Lb_HomeLoanRate.Visible = true;
                lbl_Percent1.Visible = true;
                Lb_HomeLoanAmount.Text = Properties.Resources.RS_ExistierenderKredit;
            }
            else
            {
                numE_ExistingLoanRate.Enabled = false;
                numE_ExistingLoanRate.Visible = false;
                Lb_HomeLoanRate.Visible = false;
                lbl_Percent1.Visible = false;
            }
        }
    }
}
