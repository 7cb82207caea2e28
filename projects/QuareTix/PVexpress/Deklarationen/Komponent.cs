using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
/// <summary>
/// Tracks one component type's unit price, lifetime and installed count, and derives purchase and
/// replacement costs over the evaluation period.
/// </summary>
public class Komponent
{
	private Construction_Devices komponente;

	private string typ;

	private Guid id;

	private double kosten;

	private double lebensdauer;

	private int installedElements;

	private int betrachtungszeitraum;

	public Construction_Devices Komponente
	{
		get
		{
			return this.komponente;
		}
		set
		{
			this.komponente = value;
		}
	}

	public string Typ
	{
		get
		{
			return this.typ;
		}
		set
		{
			this.typ = value;
		}
	}

	public Guid ID
	{
		get
		{
			return this.id;
		}
		set
		{
			this.id = value;
		}
	}

	public double Kosten
	{
		get
		{
			return this.kosten;
		}
		set
		{
			this.kosten = value;
		}
	}

	public double Lebensdauer
	{
		get
		{
			return this.lebensdauer;
		}
		set
		{
			this.lebensdauer = value;
		}
	}

	public int InstalledElements
	{
		get
		{
			return this.installedElements;
		}
		set
		{
			this.installedElements = value;
		}
	}

	public int Betrachtungszeitraum
	{
		get
		{
			return this.betrachtungszeitraum;
		}
		set
		{
			this.betrachtungszeitraum = value;
		}
	}

	public double Installationskosten
	{
		get
		{
			// Cost of one full installation: installed count times unit price.
			return this.InstalledElements * this.Kosten;
		}
	}

	public int Anzahl
	{
		get
		{
			// Units bought over the evaluation period, rounded up per lifetime. Example: 2
			// installed, 25-year period, 10-year lifetime gives 2 * ceil(2.5) = 6.
			return Convert.ToInt32(this.InstalledElements * Math.Ceiling((double)this.Betrachtungszeitraum / this.Lebensdauer));
		}
	}

	public double KostenLebensdauer
	{
		get
		{
			// Multiplies unit price by all units bought, so it covers the first installation and
			// every replacement.
			return this.Kosten * this.Anzahl;
		}
	}

	public Komponent(Construction_Devices Komponente, string Typ, Guid ID, double Kosten, double Lebensdauer, int InstalledElements, int Betrachtungszeitraum)
	{
		this.Komponente = Komponente;
		this.Typ = Typ;
		this.ID = ID;
		this.Kosten = Kosten;
		this.Lebensdauer = Lebensdauer;
		this.InstalledElements = InstalledElements;
		this.Betrachtungszeitraum = Betrachtungszeitraum;
	}

	/// <summary>
	/// Year 0 always returns the full installation cost. Later years return it only when a
	/// replacement falls after year - 1 and no later than the year itself.
	/// </summary>
	public double CostsInYear(int year)
	{
		double ob;
		if (year != 0)
		{
			ob = 0;
			double lebensdauer = this.Lebensdauer;
			while (lebensdauer <= (double)year)
			{
				// The replacement must fall after year - 1 and no later than year. Example: with a
				// 7.5-year lifetime, year 8 pays; with a 10-year lifetime, year 10 pays.
				if (year - lebensdauer < 1 && year - lebensdauer >= 0)
				{
					ob = this.Installationskosten;
					break;
				}
				lebensdauer += this.Lebensdauer;
				// Replacements that would fall after the evaluation period are never charged.
				if (lebensdauer > (double)this.Betrachtungszeitraum)
				{
					ob = 0;
					break;
				}
			}
		}
		else
		{
			ob = this.Installationskosten;
		}
		return ob;
	}
}
}
