/*
 * Singleton context type for temperature in degrees Celsius. Its private constructor sets the
 * name, unit, min and max strings, and initial value 5.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    public class C_Temperature : ContextType
    {
	private static readonly C_Temperature _instance = new C_Temperature();
	public static C_Temperature Instance { get { return _instance; } }
	private C_Temperature() : base()
	{
		name = "Temperatur";
		unit = "Grad Celsius";
		minValue = "";
		maxValue = "";
		initialValue = "5";
	}
    }
}
