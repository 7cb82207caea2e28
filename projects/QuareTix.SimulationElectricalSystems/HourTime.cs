/*
 * Singleton context type for time in hours. Its private constructor sets the name, unit, min and
 * max strings, and initial value 19.0.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    public class HourTime : ContextType
    {
	private static readonly HourTime _instance = new HourTime();
	public static HourTime Instance { get { return _instance; } }
	private HourTime() : base()
	{
		name = "Zeit";
		unit = "Stunde";
		minValue = "";
		maxValue = "";
		initialValue = "19.0";
	}
    }
}
