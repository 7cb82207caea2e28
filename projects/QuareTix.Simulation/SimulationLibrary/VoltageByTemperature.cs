namespace QuareTix.SimulationLibrary
{
	using Simulation;
	
	/// <summary>
	/// Standard type voltage by temperature.
	/// </summary>
	public class VoltageByTemperature : ContextType
	{
	
		/// <summary>
		/// Private, so ports of this type share one instance, which the reference comparison of
		/// contexts needs.
		/// </summary>
		private VoltageByTemperature()
		{
			// The name string is kept exactly as written. Matching code must use the same
			// spelling.
			name = "VoltageByTemperarature"; 
			unit = "Volt";
			minValue = ""; 
			maxValue = ""; 
			initialValue = "0";
		} // End of constructor.

		/// <summary>
		/// Getter method for an instance of the class.
		/// </summary>
		public static VoltageByTemperature Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Instance of the class.
		/// </summary>
		private static readonly VoltageByTemperature _instance;	
		
		static VoltageByTemperature()
		{
			_instance = new VoltageByTemperature();
		}
		
    } // End of class VoltageByTemperature.

} // End of namespace.
