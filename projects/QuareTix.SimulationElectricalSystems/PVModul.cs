/*
 * Holds the settings of one PV module as a subcomponent of a parent component: a reference id, a
 * field indicator, a string number, and arrays of times and shading factors in the range 0 to 1.
 */
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    class PVModul : SubComponent
    {
        #region Fields

        internal Parameter<string> Ref;
        internal Parameter<string> PVFeld;
        internal Parameter<int> Strang;

        internal ParameterArray<double> time;
	    internal ParameterArray<double> Abschattungsgrad;
	    internal RefPVModul RefMod;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Each parameter is registered on this subcomponent by name, with a context type giving
        /// its unit and range.
        /// </summary>
        public PVModul(Component parent, string name)
            : base(parent, name)
        {
            this.Ref = new Parameter<string>(this, "Ref", GuidContext.Instance);
            this.PVFeld = new Parameter<string>(this, "PVFeld", IndikatorString.Instance);
            this.Strang = new Parameter<int>(this, "Strang", NumberOff.Instance);
            this.time = new ParameterArray<double>(this, "time", TimeContext.Instance);
            this.Abschattungsgrad = new ParameterArray<double>(this, "Abschattungsgrad", Faktor0bis1.Instance);
        }

        #endregion Methods
    }
}
