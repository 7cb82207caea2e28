/*
 * Singleton context type for water use in liters per hour. Its private constructor sets the name,
 * unit, min and max strings, and initial value 10.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    public class VolumePerHour : ContextType
    {
	private static readonly VolumePerHour _instance = new VolumePerHour();
	public static VolumePerHour Instance { get { return _instance; } }
	private VolumePerHour() : base()
	{
		name = "Wasserverbrauch";
		unit = "Liter/Stunde";
		minValue = "";
		maxValue = "";
		initialValue = "10";
	}
    }
}
