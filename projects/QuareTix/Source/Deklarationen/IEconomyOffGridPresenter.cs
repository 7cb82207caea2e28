/*
 * Declares presenter operations that build a grid DataTable and update one changed row.
 */
using System.Data;

namespace QuareTix.Source.Deklarationen
{
	public interface IEconomyOffGridPresenter
	{
		DataTable SetGridFormat();

		void Buidcomponentenliste();

		void update_Row(DataTable dataGrid, int changedElement);
	}
}
