/*
 * Edits the project's economy model (ModelClass.Instance.EconomyNAModel): system and running
 * costs, study period, replacement cycle, electricity bill or consumption, utility and rate chosen
 * by ZIP code, tax status and incentives. The constructor builds the controls with isLoading set,
 * then LoadValues binds the numeric editors to Data and fills the utility, rate and tax combo
 * boxes through LoadUtilitiesInComboBoxes. Later, user changes flow back into Data through the
 * event handlers. Most handlers return at once while isLoading is true, so programmatic filling of
 * the controls does not overwrite stored indexes. Utility lists come from Data's lookup methods as
 * a map from utility name to rate names, with placeholder entries when nothing is found or a
 * WebServiceException occurs.
 */
using QuareTix.EvneVan;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.PVexpress.MainPages {
	public partial class ucEconomyNA : QuareTix.WorkflowManager.ucBase {
		#region Member vars

		/// <summary>
		/// While true, most selection and check handlers skip writing to Data; set during
		/// construction, in LoadValues, and around programmatic combo box refills.
		/// </summary>
		private bool isLoading;
		/// <summary>
		/// Rate names of the selected utility and the data source of comboBoxRates; TryGetValue
		/// sets it to null when the name is not found.
		/// </summary>
		private List<string> rates;
		/// <summary>
		/// ZIP code of the plant location, read in LoadValues and passed to every utility lookup.
		/// </summary>
		private string zip;

		#endregion
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the ucEconomyNA class.
		/// </summary>
		public ucEconomyNA(string anIdentifier, QuareTix.TelriLor.IUpdateStatus obsStatus)
		  : base(anIdentifier, obsStatus) {
			rates = new List<string>();
			//
			// Required for Windows Forms Designer support
			//
			components = null;
			// Set before the controls exist so any handler raised while they are created and
			// filled returns early.
			isLoading = true;
			InitializeComponent();
			// Data must be set before LoadValues, which reads it and binds controls to it.
			Data = ModelClass.Instance.EconomyNAModel;

			lbl_MOcostDollarPerYear.Text = (0).FormatCurrency() + QuareTix.Properties.Resources.RS_Jahr;
			lbl_SystemCosts.Text = QuareTix.Properties.Resources.RS_BruttoInvestitionskosten;
			lbl_MaOCosts.Text = QuareTix.Properties.Resources.RS_JaehrlicheBetriebskosten;
			lbl_SystemLive.Text = QuareTix.Properties.Resources.RS_Betrachtungszeitraum;
			radioStromkosten.Text = QuareTix.Properties.Resources.RS_JaehrlicheStromkosten;

			LoadValues();
			isLoading = false;
		}

		#endregion Constructor

		#region event handler

		/// <summary>
		/// Opens a modal dialog on Data.Consumption.
		/// </summary>
		private void buttonConsumption_Click(object sender, EventArgs e) {
			FormConsumtion frmConsumption = new FormConsumtion(Data.Consumption);
			frmConsumption.ShowDialog();
		}

		/// <summary>
		/// The loan dialog also receives the study period and customer type.
		/// </summary>
		private void buttonLoan_Click(object sender, EventArgs e) {
			FormLoan frmLoan = new FormLoan(Data.Loan, Data.SystemLive, Data.Residential);
			frmLoan.ShowDialog();
		}

		/// <summary>
		/// Index -1 (no selection) is ignored so Data.Rate never becomes negative.
		/// </summary>
		private void comboBoxRates_SelectedIndexChanged(object sender, EventArgs e) {
			if (isLoading) return;

			if (comboBoxRates.SelectedIndex >= 0) {
				Data.Rate = comboBoxRates.SelectedIndex;
			}
		}

		private void comboBoxTax_SelectedIndexChanged(object sender, EventArgs e) {
			if (isLoading) return;
			if (comboBoxTax.SelectedIndex >= 0) {
				Data.TaxStatus = comboBoxTax.SelectedIndex;
			}
		}

		/// <summary>
		/// Stores the new utility index, then rebuilds the rate list under isLoading so rebinding
		/// comboBoxRates does not run its own handler.
		/// </summary>
		private void comboBoxUtility_SelectedIndexChanged(object sender, EventArgs e) {
			if (isLoading) return;
			Data.Utility = (comboBoxUtility.SelectedIndex);
			isLoading = true;
			string utilityName = (comboBoxUtility.SelectedItem.ToString());
			try {
				if (Data.Residential) {
					Data.ResidentialUtilitiesNames(zip).TryGetValue(utilityName, out rates);
				} else {
					Data.CommercialUtilitiesNames(zip).TryGetValue(utilityName, out rates);
				}
			} catch (WebServiceException) {
				MessageBox.Show(QuareTix.Properties.Resources.RS_InternetPruefen + "\n" + QuareTix.Properties.Resources.RS_KeineTarifeErmittelt);
			}
			// A missing utility name leaves rates null; a single placeholder entry replaces it.
			if (rates == null) {
				rates = new List<string>();
				rates.Add(QuareTix.Properties.Resources.RS_KeineTarife);
			}
			comboBoxRates.DataSource = rates;
			// Records whatever index the rebinding left selected.
			if (comboBoxRates.Items.Count > 0) {
				Data.Rate = (comboBoxRates.SelectedIndex);
			} else {
				Data.Rate = 0;
			}
			isLoading = false;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

			FileFunctions.startInternet(QuareTix.Properties.Resources.RS_HomeEnergyServer);
		}

		/// <summary>
		/// Swaps in the tax list for the current customer type and resets TaxStatus to 0, since an
		/// index into the other list has no meaning here.
		/// </summary>
		private void LoadTaxList() {
			if (isLoading) return;
			if (radioButtonResidential.Checked) {
				comboBoxTax.DataSource = Data.TaxStatusesResidential;
			} else {
				comboBoxTax.DataSource = Data.TaxStatusesCommercial;
			}
			Data.TaxStatus = 0;
		}

		/// <summary>
		/// Appends the ZIP code to the label's current text, so each call extends the text again.
		/// </summary>
		private void LoadValues() {
			zip = ModelClass.Instance.ProjectData.AnlagenStandort.ZIPCode.Value;
			string strTMP = EnergieanbieterLabel.Text + zip.ToString() + "):";
			EnergieanbieterLabel.Text = strTMP;

			isLoading = true;

			//Daten
			ultraCheckEditorPayedCash.Checked = Data.PayedCash;
			if (Data.Residential) {
				radioButtonResidential.Checked = true;
				comboBoxTax.DataSource = Data.TaxStatusesResidential;
			} else {
				radioButtonCommertial.Checked = true;
				comboBoxTax.DataSource = Data.TaxStatusesCommercial;
			}

			uCE_System.MaxValue = 1000000000;
			uCE_System.DataBindings.Add(new System.Windows.Forms.Binding("EditFormattedValue", Data, "SystemCosts"));


			num_SystemLife.Maximum = 30;
			num_SystemLife.DataBindings.Add(new   System.Windows.Forms.Binding("text", Data, "SystemLive"));

			uCE_OM.MaxValue = 1000000;
			uCE_OM.DataBindings.Add(new   System.Windows.Forms.Binding("EditFormattedValue", Data, "MaitainanceCosts"));

			uCE_Replacement.MaxValue = 1000000000;
			uCE_Replacement.DataBindings.Add(new   System.Windows.Forms.Binding("EditFormattedValue", Data, "ReplacementCosts"));

			// The replacement cycle must be shorter than the study period: with SystemLive 25 the
			// maximum is 24, and a stored cycle of 30 is clipped to 24 before binding.
			num_ReplacementYears.Maximum = Data.SystemLive - 1;
			if (Data.ReplacementCycle > Data.SystemLive - 1) {
				Data.ReplacementCycle = Data.SystemLive - 1;
			}
			num_ReplacementYears.DataBindings.Add(new   System.Windows.Forms.Binding("text", Data, "ReplacementCycle"));

			// Exactly one input path is enabled: the bill editor when KeineVerbrauchseingabe is
			// true, otherwise the consumption dialog button.
			if (Data.KeineVerbrauchseingabe){
				radioStromkosten.Checked = true;
				buttonConsumption.Enabled = false;
			} else {
				radioVerbrauch.Checked = true;
				uCE_Bill.Enabled = false;
			}

			//Tarife Treffen

			LoadUtilitiesInComboBoxes(Data.Residential);


			uCE_Bill.MaxValue = 1000000000;
			uCE_Bill.DataBindings.Add(new   System.Windows.Forms.Binding("EditFormattedValue", Data, "ElecricityBill"));

			uNE_Escalation.MaxValue = 1000;
			uNE_Escalation.MinValue = -100;
			uNE_Escalation.DataBindings.Add(new   System.Windows.Forms.Binding("Value", Data, "PriceEscalation"));

			uCE_Income.MaxValue = 100000000000;
			uCE_Income.DataBindings.Add(new   System.Windows.Forms.Binding("EditFormattedValue", Data, "YearlyIncome"));

			// A stored index beyond the current tax list makes the setter throw; the catch falls
			// back to 0.
			try { comboBoxTax.SelectedIndex = Data.TaxStatus; } catch {
				Data.TaxStatus = 0;
			}

			CBX_OptionalIncentives.Checked = Data.OptionalIncentives;

			// The REC dialog button is only usable when RECs are anticipated.
			if (Data.RECsAnticipated) {
				checkREC.Checked = true;
				buttonREC.Enabled = true;
			} else {
				checkREC.Checked = false;
				buttonREC.Enabled = false;
			}


			isLoading = false;
		}

		/// <summary>
		/// Installations that are not registered and would need new rates for this ZIP get a notice
		/// and only placeholder entries.
		/// </summary>
		private void LoadUtilitiesInComboBoxes(bool residential) {

			if (!IsRegistered && Data.NeedNewRates(zip)) {
				MessageBox.Show(QuareTix.Properties.Resources.RS_TarifeDemo);
				isLoading = true;
				emptyUtilitiesLists();
				isLoading = false;
				return;
			}

			Dictionary<string, List<string>> utilities = new Dictionary<string, List<string>>();

			try {
				if (residential) {
					utilities = Data.ResidentialUtilitiesNames(zip);
				} else {
					utilities = Data.CommercialUtilitiesNames(zip);
				}
			} catch (WebServiceException) {
				MessageBox.Show(QuareTix.Properties.Resources.RS_InternetPruefen + "\n" + QuareTix.Properties.Resources.RS_KeineTarifeErmittelt);
				isLoading = true;
				emptyUtilitiesLists();
				isLoading = false;
			}

			// After a WebServiceException the dictionary is still empty, so control reaches the
			// placeholder branch below.
			comboBoxUtility.Items.Clear();
			foreach (string current in utilities.Keys) {
				comboBoxUtility.Items.Add(current);
			}
			// No utilities: one placeholder entry in each combo box, selected under isLoading so
			// Data keeps its indexes.
			if (comboBoxUtility.Items.Count == 0) {
				isLoading = true;
				comboBoxUtility.Items.Add(QuareTix.Properties.Resources.RS_KeineStromanbieter);
				List<string> tmpRates = new List<string>();
				tmpRates.Add(QuareTix.Properties.Resources.RS_KeineTarife);

				comboBoxRates.DataSource = null;
				comboBoxRates.DataSource = tmpRates;
				comboBoxUtility.SelectedIndex = 0;
				comboBoxRates.SelectedIndex = 0;
				isLoading = false;
				return;
			}

			// Restores the stored utility and rate indexes. An index out of range or a null rate
			// list throws, and the catch resets both to 0 without changing the combo boxes. When
			// isLoading is false, setting SelectedIndex runs comboBoxUtility_SelectedIndexChanged,
			// which refetches rates and writes Data.Rate itself.
			try {
				comboBoxUtility.SelectedIndex = Data.Utility;
				string utilityName = comboBoxUtility.SelectedItem.ToString();
				utilities.TryGetValue(utilityName, out rates);

				if (rates.Count == 0)
					rates = new List<string>{ QuareTix.Properties.Resources.RS_KeineTarife };

				// Clearing DataSource first forces a rebind even when the same list instance is
				// assigned again.
				comboBoxRates.DataSource = null;
				comboBoxRates.DataSource = rates;
				comboBoxRates.SelectedIndex = Data.Rate;
			} catch {
				Data.Utility = 0;
				Data.Rate = 0;
			}
		}

		/// <summary>
		/// Switching customer type resets utility and rate to 0, because indexes do not carry over
		/// between the residential and commercial lists; then reloads utilities and tax statuses.
		/// </summary>
		private void radioButtonResidential_CheckedChanged(object sender, EventArgs e) {
			if (isLoading) return;
			Data.Residential = radioButtonResidential.Checked;
			Data.Utility = 0;
			Data.Rate = 0;
			LoadUtilitiesInComboBoxes(Data.Residential);
			LoadTaxList();
			this.Refresh();
		}

		/// <summary>
		/// Has no isLoading guard; when LoadValues changes Checked it writes the same value back
		/// and sets the loan button state.
		/// </summary>
		private void ultraCheckEditorPayedCash_CheckedChanged(object sender, EventArgs e) {
			if (ultraCheckEditorPayedCash.Checked) {
				buttonLoan.Enabled = false;
			} else {
				buttonLoan.Enabled = true;
			}
			Data.PayedCash = ultraCheckEditorPayedCash.Checked;
		}

		private void CBX_OptionalIncentives_CheckedChanged(object sender, EventArgs e) {
			Data.OptionalIncentives = CBX_OptionalIncentives.Checked;
		}

		/// <summary>
		/// Data.KeineVerbrauchseingabe is the inverse of radioVerbrauch.
		/// </summary>
		private void radioVerbrauch_CheckedChanged(object sender, EventArgs e) {
			if (isLoading) return;
			if (radioVerbrauch.Checked) {
				buttonConsumption.Enabled = true;
				uCE_Bill.Enabled = false;
			} else {
				buttonConsumption.Enabled = false;
				uCE_Bill.Enabled = true;
			}
			Data.KeineVerbrauchseingabe = !radioVerbrauch.Checked;
		}

		/// <summary>
		/// Each read builds a new KSModel; when registered it also stores the serial number in
		/// BELBEFEN_Calls.SNR as a side effect.
		/// </summary>
		private bool IsRegistered {
			get {
				bool registered = new KSModel(ConfigManager.Instance.MoLanguageDomain).IsRegistered;
				if (registered) {
					KS_wrapper ks = new KS_wrapper(ConfigManager.Instance.MoLanguageDomain);
					BELBEFEN_Calls.SNR = ks.GetSerialNumber();
				}
				return registered;
			}
		}

		/// <summary>
		/// Keeps the replacement cycle below the study period: lowering it to 10 with a cycle of 15
		/// sets the cycle to 9 and the maximum to 9.
		/// </summary>
		private void num_SystemLife_ValueChanged(object sender, EventArgs e) {
			if (isLoading) return;

			if (Data.ReplacementCycle > num_SystemLife.Value.ToInt()-1) {
				Data.ReplacementCycle = num_SystemLife.Value.ToInt() - 1;
			}
			num_ReplacementYears.Maximum = num_SystemLife.Value.ToInt()-1;
		}

		/// <summary>
		/// Clears the utilities lists and adds the no utilites:entry instead
		/// </summary>
		private void emptyUtilitiesLists() {
			// Callers wrap this in isLoading so the index assignments below do not reach Data.
			comboBoxUtility.Items.Clear();
			comboBoxUtility.Items.Add(QuareTix.Properties.Resources.RS_KeineStromanbieter);
			List<string> tmpRates = new List<string>();
			tmpRates.Add(QuareTix.Properties.Resources.RS_KeineTarife);

			comboBoxRates.DataSource = null;
			comboBoxRates.DataSource = tmpRates;
			comboBoxUtility.SelectedIndex = 0;
			comboBoxRates.SelectedIndex = 0;
		}

		/// <summary>
		/// Enables the REC dialog only while RECs are anticipated, then stores the flag.
		/// </summary>
		private void checkREC_CheckedChanged(object sender, EventArgs e) {
			if (isLoading) return;
			if (checkREC.Checked) {
				buttonREC.Enabled = true;
			} else {
				buttonREC.Enabled = false;
			}
			Data.RECsAnticipated = checkREC.Checked;
		}

		/// <summary>
		/// Opens a modal dialog on Data.REC with the study period.
		/// </summary>
		private void buttonREC_Click(object sender, EventArgs e) {
			FormREC frmREC = new FormREC(Data.REC, Data.SystemLive);
			frmREC.ShowDialog();
		}

		/// <summary>
		/// Resizes the drop down portion of the combo boxes
		/// </summary>
		private void uc_Paint(object sender, PaintEventArgs e) {

			SizeComboBox(comboBoxUtility, e);
			SizeComboBox(comboBoxRates, e);
			SizeComboBox(comboBoxTax, e);
		}

		/// <summary>
		/// Widens the drop-down to the widest item in pixels, rounded (212.6 becomes 213), and
		/// never narrows it. All boxes are measured with comboBoxRates' font. Scroll bar width is
		/// added when items exceed MaxDropDownItems.
		/// </summary>
		private void SizeComboBox(ComboBox box, PaintEventArgs e) {
			int drpWidth = box.DropDownWidth;
			foreach (object obj in box.Items) {
				var str = e.Graphics.MeasureString(obj.ToString(), comboBoxRates.Font);
				var width = str.Width;
				if (width > drpWidth) {
					drpWidth = Math.Round(width, 0).ToInt();
				}
			}
			if (box.Items.Count > box.MaxDropDownItems)
				drpWidth += SystemInformation.VerticalScrollBarWidth;
			box.DropDownWidth = drpWidth;
		}
		#endregion

		#region Clean-up

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Bindings made in LoadValues hold the instance present at that time, so assigning a new
		/// model later does not rebind the controls.
		/// </summary>
		public QuareTix.EvneVan.EconomyNAModel Data{ get; set; }

		#endregion

		#region Member Properties

		/// <summary>
		/// True wenn der Gesamtverbrauch abgefragt werden soll, ansonsten false.
		/// </summary>
		public bool IstGesamtverbrauch { get; set; }

		/// <summary>
		/// Die tatsächliche jährliche Verbauchsumme
		/// </summary>
		public double Gesamtverbrauch { get; set; }

		#endregion
	}
}
