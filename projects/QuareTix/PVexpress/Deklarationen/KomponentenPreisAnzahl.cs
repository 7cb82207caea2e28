/*
 * Stores a component's device record, string id, unit price and lifetime, and derives nothing from
 * them; unlike Komponent it has no cost calculations, and none of its properties check their
 * values.
 */
using Infragistics.Win.UltraWinGrid;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
/// <summary>
/// Holds a component's price and lifetime under a string id, with no installed count or evaluation
/// period.
/// </summary>
public class KomponentenPreisAnzahl
{
	private Construction_Devices komponente;

	private string id;

	private double kosten;

	private double lebensdauer;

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

	public string Id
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

	/// <summary>
	/// Each argument goes through its public property setter, so anything later added to a setter
	/// also runs here.
	/// </summary>
	public KomponentenPreisAnzahl(Construction_Devices Komponente, string Id, double Kosten, double Lebensdauer)
	{
		this.Komponente = Komponente;
		this.Id = Id;
		this.Kosten = Kosten;
		this.Lebensdauer = Lebensdauer;
	}
}
}
