using System;

namespace QuareTix.SimulationLibrary
{

	using Simulation;
	
    /// <summary>
    /// Type for angle contexts.
    /// </summary>
    public class AngleContext : ContextType
    {
	
		/// <summary>
		/// Private, so every angle port refers to the same instance, which reference comparison of
		/// contexts relies on.
		/// </summary>
		private AngleContext()
		{
			name = "AngleContext"; 
			// The unit is degrees, not radians.
			unit = "Degree";
			minValue = ""; 
			maxValue = ""; 
			initialValue = "0";
		} // End of constructor.

		/// <summary>
		/// Getter method for an instance of the class.
		/// </summary>
		public static AngleContext Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// Instance of the class.
		/// </summary>
		private static readonly AngleContext _instance;	
		
		static AngleContext()
		{
			_instance = new AngleContext();
		}
		
    } // End of class AngleContext.

} // End of namespace.
