using QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation;


namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Line section with a series and a parallel resistance; it reads a current and writes a
    /// voltage through an iteration port.
    /// </summary>
    class LeitungR : SubComponent
    {
        #region ##### Parameters #####
        /// <summary>
        /// Widerstand in Serie [Ohm]
        /// </summary>
        internal Parameter<double> Rs;
        /// <summary>
        /// Widerstand parallel [Ohm]
        /// </summary>
        internal Parameter<double> Rp;
        #endregion

        #region ######################## Ports ########################
        ///<summary>
        /// Strom In [A]
        ///</summary> 
        internal Port<double> InI;

        ///<summary>
        /// Outputführung mit IterationPort [V]
        ///</summary> 
        internal IterationPort OutU;
        #endregion

        public LeitungR(Component parent, string name)
            : base(parent, name)
        {
            Rs = new Parameter<double>(this, "Rs");
            Rp = new Parameter<double>(this, "Rp");

            // The ports are registered on the parent component, not on this subcomponent, so their
            // names carry this subcomponent's name as a prefix to stay distinct.
            InI = new Port<double>(parent, Name + "_InI", parent.Info);
            OutU = new IterationPort(parent, Name + "_OutU", parent.Info);
        }
    }
}
