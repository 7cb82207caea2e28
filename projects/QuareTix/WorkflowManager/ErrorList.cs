using System.Collections.Generic;
using System.Linq;
using QuareTix.TelriLor;

namespace QuareTix.WorkflowManager
{
	public class ErrorList : List<ErrorObj>
	{
		public void Sort()
		{
			// Copy first, because Clear empties this list and the filters must still read the old
			// entries.
			var tmplist = new List<ErrorObj>(this);
			Clear();
			// Groups by severity, most blocking first; entries keep their original order within
			// each group.
			AddRange(tmplist.Where(anFehlerObj => anFehlerObj.Typ == ErrorType.Fehler));
			AddRange(tmplist.Where(anFehlerObj => anFehlerObj.Typ == ErrorType.KeineErgebnisse));
			AddRange(tmplist.Where(anFehlerObj => anFehlerObj.Typ == ErrorType.KeineSimulation));
			AddRange(tmplist.Where(anFehlerObj => anFehlerObj.Typ == ErrorType.Warnung));
			AddRange(tmplist.Where(anFehlerObj => anFehlerObj.Typ == ErrorType.Information));
		}

		/// <summary>
		/// An empty list passes. Warnings and info never block, at any stage.
		/// </summary>
		public bool NoErrors(bool IsBeforeSimulation)
		{
			for (int i = 0; i < Count; i++)
			{
				//fatal errors are not allowed at all
				if (this[i].Typ == TelriLor.ErrorType.Fehler)
				{
					return false;
				}
				//errors which do not run the simulation are allowed only before the simulation
				if (this[i].Typ == TelriLor.ErrorType.KeineSimulation && !IsBeforeSimulation)
				{
					return false;
				}
				//results are allowed only before the simulation
				if (this[i].Typ == TelriLor.ErrorType.KeineErgebnisse && !IsBeforeSimulation)
				{
					return false;
				}
			}
			return true;
		}
	}
}
