/*
 * A dialog that edits the charge-control settings of one cluster's battery: the charge-current
 * percentage, whether that percentage is calculated, and the voltage, duration and interval values
 * for the float, boost, full and equalizing stages. The constructor binds each stage editor's
 * limits to the battery's parameter objects, copies the stored values into the editors with
 * LoadData, then applies GetStdValues. LoadData raises IsLoading so the checkbox handlers ignore
 * the Checked changes it makes itself. Editor values reach the battery through WerteSchreiben,
 * which OK and the save-as-default button call; Cancel only closes the form.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;


namespace QuareTix.PVexpress.Forms
{
	/// <summary>
	/// Zusammenfassung für FormLaderegelung.
	/// </summary>
	public partial class FormLaderegelung : Form
	{
		/// <summary>
		/// The cluster picked from Data.Clusters; every read and write in this form goes to its
		/// Batterie.
		/// </summary>
		private ClusterModel Cluster;
		private ClusterkonfigurationModel Data;
		/// <summary>
		/// True only while LoadData runs; both CheckedChanged handlers return early while it is
		/// set.
		/// </summary>
		private bool IsLoading = false;
		/// <summary>
		/// Set by uNEMAxBattLadestrom_ValueChanged and used only for the lProzent text.
		/// </summary>
		private double Ladestrom;

		#region Konstruktor
		/// <summary>
		/// Erstellt eine neue Instanz der Klasse FormLaderegelung
		/// </summary>
		/// <param name="data">Konfigurationsdaten</param>
		/// <param name="SelectedCluster">Id des ausgewählten Clusters</param>
		public FormLaderegelung(ClusterkonfigurationModel data, int SelectedCluster)
		{

            InitializeComponent();
			GUIConfigClass.Instance.ConfigureControls(this);
			this.tableLayoutPanel1.BackColor = GUIConfigClass.Instance.BackColor;
			this.tableLayoutPanel3.BackColor = GUIConfigClass.Instance.BackColor;

			this.Data = data;
			// SelectedCluster is used directly as an index into Clusters.
			this.Cluster = this.Data.Clusters[SelectedCluster];

		    // Appends the total maximum battery current: per-inverter Batt_MaxCurrent times the
		    // inverter count, e.g. 50 × 3 gives "(150A)".
		    this.checkBoxLadeStromBerechnen.Text = this.checkBoxLadeStromBerechnen.Text + "(" + (this.Cluster.BattWechselrichter.Parameter.Batt_MaxCurrent * Cluster.AnzahlWR.Value) + "A)";

            // The limits are bound first, so the editors already carry the battery's ranges when
            // LoadData assigns their values.
            this.SetMinMaxValues();
			this.LoadData();
			this.labelBaterieart.Text = Resources.RS_Batterietypen + "\n" + this.Cluster.Batterie.Parameter.Batterietyp + "\n"  + this.Cluster.Batterie.Parameter.Construction;
			// Runs after LoadData. If the standard-values box is checked, standard values are
			// applied and reloaded, replacing what LoadData showed.
			this.GetStdValues();
		}
		#endregion
		#region Funktionen
		/// <summary>
		/// Öffnet das Hilfefenster
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="hlpevent"></param>
		private void FormLaderegelung_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			ConfigManager.Instance.ShowHelp(HelpIDs.BatterieLaderegelung);
		}

		/// <summary>
		/// Funktion die die Ladewerte, die Standardwerte für den jeweiligen Batterietypen ist, les;
		/// </summary>
		private void GetStdValues()
		{
			// When checked, the battery is passed to SetStandardValues, the stage editors are
			// locked and then refreshed from the battery. Otherwise the editors are only unlocked.
			if (this.checkBoxSetLadeRegelung.Checked == true)
			{
				BatterieModel.SetStandardValues(this.Cluster.Batterie);
				this.EanbleLoadingParameters(false);
				this.WerteLaden();
			}
			else
			{
				this.EanbleLoadingParameters(true);
			}
		}

		/// <summary>
		/// Daten laden
		/// </summary>
		private void LoadData()
		{
			this.IsLoading = true;
			// ValueChanged is not guarded by IsLoading, so this assignment also refreshes the
			// lProzent label.
			this.uNEMAxBattLadestrom.Value = Cluster.Batterie.ILadeMaxProzent.Value;

			// A calculated charge current locks the percentage editor.
			if (this.Cluster.Batterie.CalculateLadeMax.Value == true)
			{
				this.checkBoxLadeStromBerechnen.Checked = true;
				this.EnableEditLadeStrom(false);
			}
			else
			{
				this.checkBoxLadeStromBerechnen.Checked = false;
				this.EnableEditLadeStrom(true);
			}

			if (this.Cluster.Batterie.UseStandardLoadValues.Value == true)
			{
				this.checkBoxSetLadeRegelung.Checked = true;
				this.EanbleLoadingParameters(false);
			}
			else
			{
				this.checkBoxSetLadeRegelung.Checked = false;
				this.EanbleLoadingParameters(true);
			}

			// The editors get the stored values whether or not standard values are in use.
			this.WerteLaden();
			this.IsLoading = false;
		}

		/// <summary>
		/// Binds MaxValue and MinValue of the nine stage editors to Max and Min of the matching
		/// battery parameters. Call it only once per form, because adding a second binding to the
		/// same property throws.
		/// </summary>
		private void SetMinMaxValues()
		{
			uNEULadeFloat.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.ULadeFloat, "Max"));      
			uNEULadeBoost.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.ULade1, "Max")); 
			uNEULadeFull.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.ULade2, "Max")); 
			uNEULadeEqualizing.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.ULade3, "Max")); 
			uNETimeBoost.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.TLade1, "Max"));
			uNETimeFull.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.TLade2, "Max"));
			uNETimeEqualizing.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.TLade3, "Max"));
			uNEHFull.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.Zyklus2, "Max"));
			uNEHEqualizing.DataBindings.Add(new Binding("MaxValue", this.Cluster.Batterie.Zyklus3, "Max"));
			uNEULadeFloat.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.ULadeFloat, "Min"));      
			uNEULadeBoost.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.ULade1, "Min")); 
			uNEULadeFull.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.ULade2, "Min")); 
			uNEULadeEqualizing.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.ULade3, "Min")); 
			uNETimeBoost.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.TLade1, "Min"));
			uNETimeFull.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.TLade2, "Min"));
			uNETimeEqualizing.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.TLade3, "Min"));
			uNEHFull.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.Zyklus2, "Min"));
			uNEHEqualizing.DataBindings.Add(new Binding("MinValue", this.Cluster.Batterie.Zyklus3, "Min"));
		}

		/// <summary>
		/// Locks or unlocks the nine stage editors together with their captions and unit labels.
		/// The percentage editor has its own switch, EnableEditLadeStrom.
		/// </summary>
		private void EanbleLoadingParameters(bool enable)
		{
			this.uNEULadeFloat.Enabled =  enable;
			this.uNEULadeBoost.Enabled =  enable;
			this.uNEULadeFull.Enabled =  enable;
			this.uNEULadeEqualizing.Enabled =  enable;
			this.uNETimeBoost.Enabled =  enable;
			this.uNETimeFull.Enabled =  enable;
			this.uNETimeEqualizing.Enabled =  enable;
			this.uNEHFull.Enabled =  enable;
			this.uNEHEqualizing.Enabled =  enable;
			this.labelHaeuf.Enabled =  enable;
			this.labelZeitdauer.Enabled =  enable;
			this.labelLadespannung.Enabled =  enable;

			this.labelErhaltungsladung.Enabled =  enable;
			this.labelBoost.Enabled =  enable;
			this.labelFull.Enabled =  enable;
			this.labelEqualizing.Enabled =  enable;

			this.lVolt1.Enabled =  enable;
			this.lVolt2.Enabled =  enable;
			this.lVolt3.Enabled =  enable;
			this.lVolt4.Enabled =  enable;

			this.lmin1.Enabled =  enable;
			this.lmin2.Enabled =  enable;
			this.lmin3.Enabled =  enable;

			this.ltage1.Enabled =  enable;
			this.ltage2.Enabled =  enable;
		}
		/// <summary>
		/// Wert lesen
		/// </summary>
		private void WerteLaden()
		{
			this.uNEULadeFloat.Value = this.Cluster.Batterie.ULadeFloat.Value;
			this.uNEULadeBoost.Value = this.Cluster.Batterie.ULade1.Value;
			this.uNEULadeFull.Value = this.Cluster.Batterie.ULade2.Value;
			this.uNEULadeEqualizing.Value = this.Cluster.Batterie.ULade3.Value;
			// Stored durations are 60 times the shown value: a stored 7200 shows as 120 beside the
			// minutes label. WerteSchreiben multiplies by 60 again.
			this.uNETimeBoost.Value = (this.Cluster.Batterie.TLade1.Value / 60);
			this.uNETimeFull.Value = (this.Cluster.Batterie.TLade2.Value / 60);
			this.uNETimeEqualizing.Value = (this.Cluster.Batterie.TLade3.Value / 60);
			this.uNEHFull.Value = this.Cluster.Batterie.Zyklus2.Value;
			this.uNEHEqualizing.Value = this.Cluster.Batterie.Zyklus3.Value;
		}

		/// <summary>
		/// Ladestrom = Cluster.BattKap_Ah * Prozentwert / 100
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void uNEMAxBattLadestrom_ValueChanged(object sender, EventArgs e)
		{
            // Example: BattKap_Ah 200 and 25 % give 50 Ah. The text shows this rounded to one
            // decimal, as "(50Ah)".
            this.Ladestrom = this.Cluster.BattKap_Ah * Convert.ToDouble(this.uNEMAxBattLadestrom.Value) / 100;
            string ladestrom = Math.Round(this.Ladestrom, 1).ToString();

			this.lProzent.Text = "von " + Resources.RS_Batteriekapazitaet + (" (" + ladestrom + "Ah)");
		}

        private void EnableEditLadeStrom(bool enable)
        {
            this.uNEMAxBattLadestrom.Enabled = enable;
            this.labelBatterieStrom.Enabled = enable;
            this.lProzent.Enabled = enable;
        }
		#endregion
		#region Schreiben
		/// <summary>
		/// Wert schreiben
		/// </summary>
		private void WerteSchreiben()
		{
			// All editors are written back, including disabled ones. With standard values active,
			// these hold the standard values that WerteLaden loaded.
			this.Cluster.Batterie.CalculateLadeMax.Value = this.checkBoxLadeStromBerechnen.Checked;
			this.Cluster.Batterie.ILadeMaxProzent.Value = Convert.ToDouble(this.uNEMAxBattLadestrom.Value);

			this.Cluster.Batterie.UseStandardLoadValues.Value = this.checkBoxSetLadeRegelung.Checked;
			this.Cluster.Batterie.ULadeFloat.Value = Convert.ToDouble(this.uNEULadeFloat.Value);
			this.Cluster.Batterie.ULade1.Value = Convert.ToDouble(this.uNEULadeBoost.Value);
			this.Cluster.Batterie.ULade2.Value = Convert.ToDouble(this.uNEULadeFull.Value);
			this.Cluster.Batterie.ULade3.Value = Convert.ToDouble(this.uNEULadeEqualizing.Value);
			// Reverses the division by 60 in WerteLaden, so a shown 120 is stored as 7200.
			this.Cluster.Batterie.TLade1.Value = Convert.ToDouble(this.uNETimeBoost.Value) * 60;
			this.Cluster.Batterie.TLade2.Value = Convert.ToDouble(this.uNETimeFull.Value) * 60;
			this.Cluster.Batterie.TLade3.Value = Convert.ToDouble(this.uNETimeEqualizing.Value) * 60;
			this.Cluster.Batterie.Zyklus2.Value = Convert.ToDouble(this.uNEHFull.Value);
			this.Cluster.Batterie.Zyklus3.Value = Convert.ToDouble(this.uNEHEqualizing.Value);
		}

        /// <summary>
        /// Checking the box locks the editor and restores the battery's stored percentage, which
        /// drops any unsaved edit. Unchecking only unlocks the editor.
        /// </summary>
        private void checkBoxLadeStromBerechnen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsLoading)
                return;

            if (this.checkBoxLadeStromBerechnen.Checked == true)
            {
                this.EnableEditLadeStrom(false);
                this.uNEMAxBattLadestrom.Value = this.Cluster.Batterie.ILadeMaxProzent.Value;
            }
            else
            {
                this.EnableEditLadeStrom(true);
            }
        }

        private void checkBoxSetLadeRegelung_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsLoading)
                return;

            // The flag is written to the battery at once, before OK, so it stays set even if the
            // dialog is then cancelled.
            this.Cluster.Batterie.UseStandardLoadValues.Value = this.checkBoxSetLadeRegelung.Checked;
            this.GetStdValues();
        }

        private void buttonAlsStandard_Click(object sender, EventArgs e)
        {
            // Current editor values are written to the battery first, so the saved default matches
            // what is on screen.
            this.WerteSchreiben();
            PersistierungsObj.SaveLaderegelungAsDefault(Cluster.Batterie);
        }

        private void buttonStandard_Click(object sender, EventArgs e)
        {
            PersistierungsObj.LoadLaderegelungAsDefault(Cluster.Batterie);
            // Refreshes the editors from the battery after the defaults are loaded. GetStdValues
            // is not called again here.
            this.LoadData();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Brings the form to the front before showing the help for battery charge control.
            this.BringToFront();
            ConfigManager.Instance.ShowHelp(HelpIDs.BatterieLaderegelung);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.WerteSchreiben();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also wires the form's Leave event to this handler. The button's
            // DialogResult is Cancel, and nothing is written back.
            this.Close();
        }
        #endregion
	}
}
