/*
 * Maps an ErrorType value to its display text from the project resources, as an extension method
 * that callers invoke directly on the enum value.
 */
using QuareTix.TelriLor;
using System;

namespace QuareTix.WorkflowManager
{
	public static class EnumExtension
	{
		/// <summary>
		/// Gibt das Ressourcen-String zu einem FehlerTyp wieder
		/// </summary>
		/// <param name="anType">Typ</param>
		/// <returns></returns>
		public static string TypAusgabe(this ErrorType anType)
		{

			if (anType == ErrorType.Information)
				return Properties.Resources.RS_Information;
			if (anType == ErrorType.Warnung)
				return Properties.Resources.RS_Warnung;
			if (anType == ErrorType.KeineSimulation)
				return Properties.Resources.RS_KeineSimulation;
			if (anType == ErrorType.Fehler)
				return Properties.Resources.RS_Fehler;
			if (anType == ErrorType.KeineErgebnisse)
				return Properties.Resources.RS_Ergebnisse;

			// Any value not matched above falls back to the Information text rather than throwing,
			// so callers always get a string.
			return Properties.Resources.RS_Information;
		}
	}
}
