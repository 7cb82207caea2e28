/*
 * Single shared context that sets no name, unit, bounds or initial value; constructors use it when
 * no context is given.
 */
namespace QuareTix.SimulationLibrary
{
    public class UnspecificContext : QuareTix.Simulation.ContextType
    {
        private UnspecificContext()
        {
        }
        public static UnspecificContext Instance { get { return _instance; } }
        private static readonly UnspecificContext _instance = new UnspecificContext();
    }
}
