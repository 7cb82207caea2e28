/*
 * Declares presenter operations on double arrays: adding one into a sum, subtracting one from it,
 * loading values from an XML plant document, and building a DataTable.
 */
using System.Data;
using System.Xml;

namespace QuareTix.Source.Deklarationen
{
	public interface IVerbrauchOffGridPresenter
	{
		void subtrahiere_Summe(double[] Summe, double[] abzuziehen);

		void addiere_Summe(double[] summe, double[] addieren);

		double[] LoadSystem(XmlDocument plant);

		/// <summary>
		/// The annual totals are returned through the two out parameters.
		/// </summary>
		void update_Values(double[] Profil, double[] Teilleistung, double[] Gesamtleistung, out double VerbrauchJahr, out double VerbrauchPrioJahr);

		DataTable SetDataTable(double[] Werte);
	}
}
