namespace QuareTix.SimulationLibrary
{
	using Simulation;
	
    /// <summary>
    /// Empty model. For unimplemented models.
    /// </summary>
    class Empty : Component
    {

        /// <summary>
        /// Constructor for the Empty Model.
        /// </summary>
        /// <param name="name">Name of the component.</param>
        /// <param name="info">Reference to the simulation info.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Empty(string name, SimulationInfo info) 
			: base( name, info)
		{
		}

        /// <summary>
        /// Returns a throw away.
        /// </summary>
        /// <param name="requestedStepSize">New time step size. Cosimulation will use the smallest one of all components.</param>
        /// <param name="requestedNextStepSize">New time step size for the next iteration step.</param>
        /// <returns>Simulation state.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
		{
			// The step always reports success and leaves both requested step sizes untouched, so
			// this model never constrains the step size chosen by the cosimulation. It can stand
			// in for a model that is not yet implemented.
			SimulationStatus retVal = SimulationStatus.success;
			
			// not supported yet
			
			return retVal;
		}
		
    } // End of class.
} // End of namespace.
