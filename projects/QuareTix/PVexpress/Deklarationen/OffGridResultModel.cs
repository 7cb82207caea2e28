/*
 * Holds one off-grid simulation result object; the constructor creates an empty one, so
 * SimulationResults is non-null until replaced.
 */
namespace QuareTix.PVexpress.Deklarationen
{
	public class OffGridResultModel
	{
		private SimulationResultsOffGrid simulationResults;

		public SimulationResultsOffGrid SimulationResults
		{
			get
			{
				return this.simulationResults;
			}
			set
			{
				this.simulationResults = value;
			}
		}

		public OffGridResultModel()
		{
			this.SimulationResults = new SimulationResultsOffGrid();
		}
	}
}
