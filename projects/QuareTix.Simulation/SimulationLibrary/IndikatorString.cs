/*
 * Single shared context for string indicators, with no unit, no bounds and an empty initial value,
 * so parameters keep their type's default.
 */
namespace QuareTix.SimulationLibrary
{
    public class IndikatorString : QuareTix.Simulation.ContextType
    {
        private IndikatorString()
        {
            name = "string_indikator";
            unit = "";
            minValue = "";
            maxValue = "";
            initialValue = "";
        }
        public static IndikatorString Instance { get { return _instance; } }
        private static readonly IndikatorString _instance = new IndikatorString();
    }
}
