namespace QuareTix.SimulationLibrary
{
	using Simulation;
	
	/// <summary>
	/// Standard type current by temperature.
	/// </summary>
	public class CurrentByTemperature : ContextType
	{
	
		/// <summary>
		/// Private, so that only the shared instance exists. Ports compare contexts by reference.
		/// </summary>
		private CurrentByTemperature()
		{
			// The name string is kept exactly as written. Code that matches on it must use the
			// same spelling.
			name = "CurrentByTemperarature"; 
			unit = "Ampere";
			minValue = ""; 
			maxValue = ""; 
			initialValue = "0";
		} // End of constructor.

		/// <summary>
		/// Getter method for an instance of the class.
		/// </summary>
		public static CurrentByTemperature Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Instance of the class.
		/// </summary>
		private static readonly CurrentByTemperature _instance;	
		
		static CurrentByTemperature()
		{
			_instance = new CurrentByTemperature();
		}
		
    } // End of class CurrentByTemperature.

} // End of namespace.
