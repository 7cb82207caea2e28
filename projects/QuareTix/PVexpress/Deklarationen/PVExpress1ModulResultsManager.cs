/*
 * Defines a single result group for the yearly grid feed-in. It logs the E port of the first grid
 * entry and computes the result's yearly and monthly values by summation. The constructor
 * registers the group with CalculateSum as its handler. No derived results are computed.
 */
namespace QuareTix.PVexpress.Deklarationen
{

    public class PVExpress1ModulResultsManager : SimulationFrameworkResultsManager
    {
        private SimulationResults.ResultsType zwischenE;

        public PVExpress1ModulResultsManager()
        {
            //Ergebnisblöcke mit dazugehörigen Has-/Is-Result-Flags als direkt berechnete Ergebnisse

            zwischenE = new SimulationResults.ResultsType();
            resultGroups = new System.Collections.Generic.List<SimulationResult>();

            SimulationResult jaehrlicheNetzeinspeisung = new SimulationResult();
            // Pairs the target result with CalculateSum, so that result's values come from this
            // summation.
            jaehrlicheNetzeinspeisung.DirectResultsList
                .Add(ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung, CalculateSum);
            jaehrlicheNetzeinspeisung.Loggings.Add(new Logging(SimDict.Netz[0], SimDict.port_E));
            resultGroups.Add(jaehrlicheNetzeinspeisung);
        }

        //keine abgeleiteten Ergebnisse
        public override void CalculateDerivedResults()
        {
        }

        public void CalculateSum(System.Collections.Generic.List<Logging> values, double[] time, SimulationResults.ResultsType resultRef)
        {
            double sum;
            double[] monthlySum;

            // Only the first logging is read and any others are ignored. An empty list throws
            // ArgumentOutOfRangeException.
            GetResultSum(values[0].Values, time, out sum, out monthlySum);
            resultRef.YearlyValueSI = sum;
            resultRef.MonthlyValuesSI = monthlySum;
        }
    }
}
