using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using log4net;

namespace QuareTix.Simulation
{
    /// <summary>
    /// This class is a port, that can be used in an iterative simulation. 
    /// The two important methods of this class are NewValueAvailable to determine, if a new value is in the connection and
    /// NewValue, which returns the new value of a double connection. 
    /// IterationPort.PrepareConnectionForIteration has to be called on any clock tick where you repeat a simulation step.
    /// IterationPort.SetIterationStartValue has to be called on each clock tick where you repeat a simulation step.
    /// </summary>
    public class IterationPort : Port, IIterationPort
    {
		/// <summary>
		/// Logger for this class.
		/// </summary>
		private static readonly ILog logger = LogManager.GetLogger(typeof(IterationPort));        

        /// <summary>
        /// Connection of the Port.
        /// </summary>
        protected Connection<double> connection;

        /// <summary>
        /// Value that is logged on the next log call.
        /// </summary>
        private double loggValue;

        /// <summary>
        /// Data logger of the port.
        /// </summary>
        private DataLogger<double> dataLogger;
		
        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public IterationPort(Component c, string n, SimulationInfo i)
            : this(c, n, i, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        /// <summary>
        /// Constructor for the Port.
        /// </summary>
        /// <param name="c">Pointer to the component the port is associated with.</param>
        /// <param name="n">Name of the variable.</param>
        /// <param name="i">Pointer to the simulation info.</param>
        /// <param name="contendType">Pointer to the context type.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IterationPort(Component c, string n, SimulationInfo i, ContextType contendType)
            : base(c, n, i)
		{
			// Stays null until SetConnection or MakeConnection runs. OldValue, the NewValue getter
			// and SetIterationStartValue then throw.
			connection = null;
			contextType = contendType;
		}
		
        /// <summary>
        /// Get the connection.
        /// </summary>
        public override Connection Connection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return connection; }
        }

        /// <summary>
        /// Boolean value that indicates if a new value is in the connection.
        /// </summary>
        public override bool NewValueAvailable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (connection != null)
                    return connection.NewValueAvailable;
				else
					return false;
            }
        }

        /// <summary>
        /// Get the old value of the connection.
        /// </summary>
        public double OldValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                double result = connection.OldValue;
                // Reading the value also records it as the value the next Log call writes.
                if (LogThis)					
                    loggValue = result;
                return result;
            }
        }

        /// <summary>
        /// Get or set the new value of the connection.
        /// </summary>
        public double NewValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                double result = connection.NewValue;
                if (LogThis)
                    loggValue = result;
                return result;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The logged value is updated even without a connection, while the write itself is
                // dropped in that case.
                if (LogThis)
                    loggValue = value;

				if (connection != null)
					connection.NewValue = value;
            }
        }

        /// <summary>
        /// Call to start a new iteration with a new value.
        /// </summary>
        /// <param name="sValue">The new start value.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetIterationStartValue(double sValue)
        {
            connection.SetIterationStartValue(sValue);
        }

        /// <summary>
        /// Sets the connection of the port after checking its data type and context type.
        /// </summary>
        /// <param name="connection">Connection to the port.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void SetConnection(Connection connection)
        {
            // The base call runs before the type checks. A data type mismatch throws afterwards,
            // while a context mismatch only warns unless throwing is enabled.
            base.SetConnection(connection);

            if (connection.DataType != typeof(double))
            {
                throw new SimulationFrameworkException("Data types of port '" + Name + "' and connection '" + connection.Name + "' don't match.");
            }
			
            if (connection.Context != contextType)
            {
                string msg = "Tried to connect port '" + FullName + "' of context type '" + contextType.Name + "' with connection '" + connection.Name + "' of context type '" + connection.Context.Name + "'.";
				SimulationFrameworkWarning warning = new SimulationFrameworkWarning(logger, msg);
				if (ExceptionHandling.Throw(typeof(SimulationFrameworkWarning)))
					throw warning;
            }
            // This cast is valid because the data type was checked to be double above.
            this.connection = (Connection<double>)connection;
        }
		
        /// <summary>
        /// Creates an iteration connection for the port.
        /// </summary>
        /// <returns>Pointer to the created connection.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override Connection MakeConnection()
        {
			base.MakeConnection();
            // Replaces any earlier connection, named after the port's full name.
            connection = new Connection<double>(base.FullName, contextType);
            return connection;
        }

        /// <summary>
        /// Logs the current value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void Log()
        {
            // Throws if Initialise did not create the logger, which happens when LogThis was false
            // at that time.
            dataLogger.Log(loggValue);
        }

        /// <summary>
        /// Creates a string containing all the logged data.
        /// </summary>
        /// <returns>String containing logged data.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override string ReturnDataAsString()
        {
			if(LogThis && dataLogger != null) 
			{
				StringBuilder result = new StringBuilder();
				foreach (double val in dataLogger.Data)
				{
					// Each entry gets a trailing ";". The trim below removes the last one.
					result.Append(Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + ";");
				}
				
				if(result.Length >= 2)
					result.Remove(result.Length - 1, 1);
				
				return result.ToString();
			}
			else
			{
				return "";
			}
		}
		
        /// <summary>
        /// Creates an object array containing all logged data.
        /// </summary>
        /// <returns>Object array containing logged data.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override object[] ReturnDataAsArray()
        {
			if(LogThis && dataLogger != null) 
			{
				object[] result = new object[dataLogger.Data.Count + 1];
				result[0] = FullName;
				int index = 1;
				foreach (double val in dataLogger.Data)
				{
					result[index] = val;
					index++;
				}
				
				return result;
			}
			else
			{
				object[] result = new object[1];
				result[0] = FullName;
				return result;
			}
		}
		
        /// <summary>
        /// Initialises the port.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void Initialise()
        {
			if (LogThis)	// Log data.
            {		
				if (connection != null)
					loggValue = connection.OldValue;	//as if a value would be in the port already
				else
				{
					if (contextType.InitialValue != "")	//Using initial value if no connection availabale.
					{
						// Falls back to the context type default, parsed with invariant culture.
						loggValue = (double) Convert.ChangeType(contextType.InitialValue, typeof(double), CultureInfo.InvariantCulture.NumberFormat);
						logger.Info("Created log value for IterationPort '" + Name 
									+ "' without a connection (has to be created following code generation) with a value from the context type '" 
									+ contextType.InitialValue + "'.");
					}
					else
					{
						loggValue = 0;
						logger.Info("Created log value for IterationPort '" + Name 
									+ "' without a connection (has to be created following code generation) and without context type initial value: " 
									+ 0d + ".");
					}
                }
                dataLogger = new DataLogger<double>(info.NumberOfLogintervals);			
            }
        }

        /// <summary>
        /// Before any repeat and iteration of a simulation step, where the IterationPort is one of the components that does get resimulated, the method PrepareConnectionForIteration has to be called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PrepareConnectionForIteration()
        {
			// Marks the current connection state as the point that later repeats of this step
			// start from.
			if (connection != null)
			{
				connection.SetAsIterationStartPoint();
			}
			else
				throw new SimulationException(logger, "Iteration port '" + FullName + "' is not connected to anything. If using code generation, save the file and compile class before the simulation is started!");
        }
    }
}
