using System;
using System.Linq;
using System.Resources;
using QuareTix.PVSOL.Properties;
using QuareTix.Interfaces;
using QuareTix.Common;

namespace QuareTix.PVSOL
{
	/// <summary>
	/// A class that has all necessities humans need to know to calculate a Business case (Business case = base for investore to understand where they receive their money from are to globally)
	/// </summary>
	public class EconomyModel
	{
		#region Constructor / CalculateInvestionskosten
		/// <summary>
		/// Initializes a new instance of the <see cref="EconomyModel"/> class.
		/// </summary>
		public EconomyModel()
		{
			// The result object is created first so EconomyResult is not null after construction.
			// It is a public field, though, and can be set to null later.
			EconomyResult = new EconomyResult();

			#region Range INP_SONSTIGE
			// Properties not set here keep the type defaults. Grants, operating costs,
			// degradation, loan amount and tax rates start at 0, AnnuitaetenKredit is false, and
			// Kreditname and EinspeisetarifKennung are null.
			StromEinspeisungHT = 909.1145f;
			PVLeistung = 16.318872f;
			// The default 1 makes the 4500 below a per-kW price, so CalculateInvestionskosten
			// multiplies it by PVLeistung. Switching to 0 without changing Investitionskosten
			// leaves a total of only 4500.
			InvestitionskostenSpezifisch = 1;
			Investitionskosten = 4500f;
			Einschraenkung_TarifeDefinieren = false;
			Einschraenkung_Degradationvariabel = false;
			Einschraenkung_DetaillierteEingaben = false;
			// This is the only restriction flag that defaults to true. The other Einschraenkung
			// flags start as false.
			Einschraenkung_Betrachtungszeitraumbeschraenkt = true;
			Einschraenkung_Ergebnissedetailliert = false;
			EinspeiseverguetungnachTarif = true;
			// DegradationKonstant starts as true while DegradationProJahr stays 0.
			DegradationKonstant = true;
			// The analysis period is in years and stored as a float. The default of 20 years
			// covers the 10-year loan term below.
			Betrachtungszeitraum = 20f;
			KreditLaufzeit = 10f;
			// The start-up years are stored as a float, and the default is one year.
			Anlaufjahre = 1.0f;
			// Rates are stored as fractions, so 4 percent becomes 0.04, the same scale as
			// Kapitalzins. In float this is close to 0.04 but not exact.
			Kreditzins = 4f * 0.01f;
			// The tariff file name comes from the project resources, so the default follows
			// whatever Resource.RS_EEG2009GebaeudeEta holds.
			EinspeisetarifFilename = Resource.RS_EEG2009GebaeudeEta;
			Bruttoflaeche = 253.68f;
			// This is a fraction like Kreditzins, so 0.03 stands for 3 percent.
			Kapitalzins = 0.03f;
			// The date is kept as an OLE Automation day count, where 2010-01-01 gives 40179. A
			// float counts whole days exactly in this range, but steps of about 0.004 days
			// (roughly 5.6 minutes) make the time of day imprecise.
			Inbetriebnahme = Convert.ToSingle(new DateTime(2010, 1, 1).ToOADate());
			#endregion
		}

		/// <summary>
		/// Calculates the investion kosts.
		/// </summary>
		/// <returns></returns>
		public float CalculateInvestionskosten()
		{
			float return_value;
			// Only the exact value 1 selects per-kW costs. Any other value, such as 0, 2 or -1,
			// makes Investitionskosten count as the total amount, because this int is used as a
			// flag and not as a bool.
			if (InvestitionskostenSpezifisch == 1)
			{
				// Per-kW costs are scaled by PVLeistung. With the defaults that is 4500 *
				// 16.318872, about 73434.92. If PVLeistung is zero, the investment is zero.
				return_value = (Investitionskosten * PVLeistung);
			}
			else
			{
				// In this branch Investitionskosten is the total amount and PVLeistung is ignored.
				return_value = Investitionskosten;
			}
			return return_value;
		}
		#endregion
		#region Public variables
		/// <summary>
		/// Gets or sets the einbindung in NT.
		/// </summary>
		/// <value>einbindung in NT.</value>
		public float StromEinspeisungHT { get; set; }

		/// <summary>
		///  nominal PV performance.
		/// </summary>
		/// <value>The PV Leistung.</value>
		public float PVLeistung { get; set; }


		/// <summary>
		/// if true it isn't neccassary to  define tariffs.
		/// </summary>
		/// <value>True if TarifeDefinieren</value>
		public bool Einschraenkung_TarifeDefinieren { get; set; }

		/// <summary>
		/// if true it isn't neccassary to define degression variable.
		/// </summary>
		/// <value>True if Degradationvariabel.</value>
		public bool Einschraenkung_Degradationvariabel { get; set; }

		/// <summary>
		/// degradation can have a constant value.
		/// </summary>
		/// <value>false = value changes.</value>
		public bool Einschraenkung_DetaillierteEingaben { get; set; }

		/// <summary>
		/// if true depreciation of finished / detailed amounts is expected.
		/// </summary>
		/// <value>true = enter detailed data.</value>
		public bool Einschraenkung_Betrachtungszeitraumbeschraenkt { get; set; }

		/// <summary>
		/// if true detailed results will be produced.
		/// </summary>
		/// <value>true = get detailed results.</value>
		public bool Einschraenkung_Ergebnissedetailliert { get; set; }

		/// <summary>
		/// if true compensation according to electricity tariff.
		/// </summary>
		/// <value>false = specific compensation.</value>
		public bool EinspeiseverguetungnachTarif { get; set; }

		/// <summary>
		/// name of the tariffs file.
		/// </summary>
		/// <value>The einspeisetarif filename.</value>
		public string EinspeisetarifFilename { get; set; }

		/// <summary>
		/// ; shows us if floorspace is gross.
		/// </summary>
		/// <value>The Bruttoflaeche.</value>
		public float Bruttoflaeche { get; set; }


		/// <summary>
		/// annuity credit or degression credit?.
		/// </summary>
		/// <value>True: Annuity credit.</value>
		public bool AnnuitaetenKredit { get; set; }

		/// <summary>
		/// Gets or sets the specific rate of loan.
		/// </summary>
		/// <value>The FremdkapitalSpezifisch.</value>
		public float FremdkapitalSpezifisch { get; set; }

		/// <summary>
		/// account of the OUTGOING stuff.
		/// </summary>
		/// <value>The Auszahlungsrate.</value>
		public float Auszahlungsrate { get; set; }

		/// <summary>
		/// Anfangsjahre, Volleinspeisung; Anlaufjahre: Jahre.
		/// </summary>
		/// <value>The Anlaufjahre.</value>
		public float Anlaufjahre { get; set; }

		/// <summary>
		/// rate of interest for bridging advance e.g. abridged credit.
		/// </summary>
		/// <value>The Interim advancing interest rate( = Kreditzins).</value>
		public float Kreditzins { get; set; }

		/// <summary>
		/// Gets or sets the duration or term of bridging advance.
		/// </summary>
		/// <value>The KreditLaufzeit.</value>
		public float KreditLaufzeit { get; set; }

		/// <summary>
		/// stands for loan.
		/// </summary>
		/// <value>The Fremdkapital (Loan).</value>
		public float Fremdkapital { get; set; }

		/// <summary>
		/// Gets or sets the name/description of the bridging advance.
		/// </summary>
		/// <value>The Kreditname (get the description of the credit.e.g. Abridged Investition Credit).</value>
		public string Kreditname { get; set; }

		/// <summary>
		///  Degradation (for year).
		/// </summary>
		/// <value>The Annual degradation.</value>
		public float DegradationProJahr { get; set; }

		/// <summary>
		/// if true no degression for the modulated EEG tariff will be calculated.
		/// </summary>
		/// <value>true = degression.</value>
		public bool DegradationKonstant { get; set; }

		/// <summary>
		/// Gets or sets the date of commissioning.
		/// </summary>
		/// <value>commissioning date.</value>
		public float Inbetriebnahme { get; set; }

		/// <summary>
		/// Gets or sets the grants; amount.
		/// </summary>
		/// <value>The grants amount.</value>
		public float Foerderungen { get; set; }

		/// <summary>
		/// Gets or sets the grants, amount; specific.
		/// </summary>
		/// <value>The FoerderungenSpezifisch.</value>
		public float FoerderungenSpezifisch { get; set; }

		/// <summary>
		///  recurring costs,  operating costs.
		/// </summary>
		/// <value>The regular cost.</value>
		public float Betriebskosten { get; set; }

		/// <summary>
		///  recurring costs,  operating costs; specific.
		/// </summary>
		/// <value>The BetriebskostenSpezifisch.</value>
		public float BetriebskostenSpezifisch { get; set; }

		/// <value>The Investitionskosten.</value>
		public float Investitionskosten { get; set; }

		/// <summary>
		/// if true specific investion costs will be taken.
		/// </summary>
		/// <value>The InvestitionskostenSpezifisch.</value>
		public int InvestitionskostenSpezifisch { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether inputs are gross.
		/// </summary>
		/// <value>true= input in gross data.</value>
		public bool Bruttoangaben { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether is valuad added tax exempted.
		/// </summary>
		/// <value>true = tax threshold (VAT) for turnover.</value>
		public bool Umsatzsteuerbefreiung { get; set; }

		/// <summary>
		/// Gets or sets the depreciation rate.
		/// </summary>
		/// <value>The depreciation rate.</value>
		public float Abschreibungsrate { get; set; }

		/// <summary>
		/// Gets or sets the duration of depreciation.
		/// </summary>
		/// <value>The duration of depreciation.</value>
		public float Abschreibungsdauer { get; set; }

		/// <summary>
		/// Gets or sets the valued added tax/VAT tax rate.
		/// </summary>
		/// <value>The VAT tax rate.</value>
		public float Umsatzsteuersatz { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether considered is a marginal tax rate.
		/// </summary>
		/// <value>true = marginal tax rate will be considered.</value>
		public bool ZweiterSteuersatz { get; set; }

		/// <summary>
		/// Gets or sets the marginal tax rate 2.
		/// </summary>
		/// <value>The marginal tax rate 2.</value>
		public float Grenzsteuersatz2 { get; set; }

		/// <summary>
		/// Gets or sets the marginal tax rate 1.
		/// </summary>
		/// <value>The marginal tax rate 1.</value>
		public float Grenzsteuersatz1 { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether should the be reckoned taxes -> true = yes.
		/// </summary>
		/// <value>Wether taxes should be considered.</value>
		public bool Steuernberuecksichtigen { get; set; }

		/// <summary>
		/// Gets or sets the yield rate.
		/// </summary>
		/// <value>The yield rate.</value>
		public float Kapitalzins { get; set; }

		/// <summary>
		/// Gets or sets the duration of observation.
		/// </summary>
		/// <value>The duration of observation.</value>
		public float Betrachtungszeitraum { get; set; }

		/// <summary>
		///  new low tariffs ; not time-differentiated.
		/// </summary>
		/// <value>The New Low tariffs.</value>
		public float NT_nach { get; set; }

		/// <summary>
		///  New higher tariffs, not time-differentiated.
		/// </summary>
		/// <value>The New High tariffs.</value>
		public float HT_nach { get; set; }

		/// <summary>
		///  old low tariffs ; not time-differentiated..
		/// </summary>
		/// <value>The New Low tariffs.</value>
		public float NT_vor { get; set; }

		/// <summary>
		///  old higher tariffs ; not time-differentiated.
		/// </summary>
		/// <value>The New Low tariffs.</value>
		public float HT_vor { get; set; }

		/// <summary>
		/// Gets or sets the Stromtarifkennung (electricity tariff mark / cross denoting).
		/// </summary>
		/// <value>Stromtarifkennung.</value>
		public string EinspeisetarifKennung { get; set; }

		/// <summary>
		/// Gets or sets the credit repayment schedule.
		/// </summary>
		/// <value>The credit repayment schedule.</value>
		public int Tilgungsfrist { get; set; }



		/// <summary>
		/// results of this business case.
		/// </summary>
		public EconomyResult EconomyResult;
		#endregion

	}
}
