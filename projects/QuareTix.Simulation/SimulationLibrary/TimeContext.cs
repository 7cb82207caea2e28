namespace QuareTix.SimulationLibrary
{
	using Simulation;
	
	/// <summary>
	/// Standard type time.
	/// </summary>
	public class TimeContext : ContextType
	{
	
		/// <summary>
		/// Private, so that only the shared instance is used for context checks.
		/// </summary>
		private TimeContext()
		{
			name = "TimeContext"; 
			// This context is unitless: the unit is "-".
			unit = "-";
			minValue = ""; 
			maxValue = ""; 
			initialValue = "0";
		} // End of constructor.

		/// <summary>
		/// Getter method for an instance of the class.
		/// </summary>
		public static TimeContext Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Instance of the class.
		/// </summary>
		private static readonly TimeContext _instance;	
		
		static TimeContext()
		{
			_instance = new TimeContext();
		}
		
    } // End of class TimeContext.

} // End of namespace.
