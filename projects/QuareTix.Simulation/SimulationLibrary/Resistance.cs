namespace QuareTix.SimulationLibrary
{
	using Simulation;

    /// <summary>
    /// Standard type resistance.
    /// </summary>
    public class Resistance : ContextType
	{
	
		/// <summary>
		/// Private constructor. Use Instance, so that context comparisons by reference see one
		/// shared object.
		/// </summary>
		private Resistance()
		{
			name = "Resistance";
			unit = "Ohm";
			minValue = "";
			maxValue = "";
			// The default resistance is one ohm, while the other standard types start at zero.
			initialValue = "1.0";
		} // End of constructor.
	
		/// <summary>
		/// Getter method for an instance of the class.
		/// </summary>
		public static Resistance Instance
		{
			get { return _instance; }
		}
		
		/// <summary>
		/// Instance of the class.
		/// </summary>
		private static readonly Resistance _instance;	
		
		static Resistance()
		{
			_instance = new Resistance();
		}
		
	} // End of class Resistance.

} // End of namespace.
