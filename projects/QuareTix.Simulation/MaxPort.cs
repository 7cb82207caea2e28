using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Globalization;
using log4net;

namespace QuareTix.Simulation
{
    /// <summary>
    /// The max port is similar to a sum port but uses the max function when aggregating the values.
    /// </summary>
    public class MaxPort : Port
    {
#region static
        /// <summary>
        /// The logger is registered under the SumPort type, so its messages appear under that
        /// logger's name.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(SumPort));

#endregion

#region protected/private

        /// <summary>
        /// The connection, once it is made.
        /// </summary>
        protected Connection<double> connection;

        /// <summary>
        /// Value of the last Log.
        /// </summary>
        private double loggValue;
        /// <summary>
        /// Holds values of a log interval.
        /// </summary>
        private List<double> aggregationValues;

        /// <summary>
        /// DataLogger
        /// </summary>
        private DataLogger<double> dataLogger;

#endregion

#region constructors

        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public MaxPort(Component c, string n, SimulationInfo i)
            : this(c, n, i, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">The parent component.</param>
        [DebuggerHidden]
        public MaxPort(Component c, string n,SimulationInfo i, ContextType contendType)
            : base(c, n, i)
        {
            this.connection = null;
            this.contextType = contendType;
        }

#endregion

#region properties

        /// <summary>
        /// Returns the connection to the port.
        /// </summary>
        [DebuggerHidden]
        public override Connection Connection
        {
            get
            {
                return connection;
            }
        }


        /// <summary>
        /// Shows whether or not a new port value is available.
        /// </summary>
        [DebuggerHidden]
        public override bool NewValueAvailable
        {
            get
            {
                // An unconnected port never reports a new value.
                if (null != connection)
                {
                    return connection.NewValueAvailable;
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Returns the old values from the Connection() this Port is connected to.
        /// </summary>
        [DebuggerHidden]
        public double OldValue
        {
            get
            {
                // This getter throws if the port has no connection.
                double res = connection.OldValue;
                if (this.LogThis == true)
                {
                    this.loggValue = res;
                    // timesTillLastLogging.Count is taken as the current step within the log
                    // interval: a new step appends, and a repeated step overwrites its own slot.
                    // For example, with Count 3 and two stored values, the third is appended.
                    if (info.timesTillLastLogging.Count > (aggregationValues.Count))
                    {
                        this.aggregationValues.Add(res);
                    }
                    else
                    {
                        // The same step read again replaces its earlier value, so each step
                        // contributes only its last value.
                        this.aggregationValues[info.timesTillLastLogging.Count - 1] = res;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Returns the values from the Connection() this Port is connected to.
        /// </summary>
        [DebuggerHidden]
        public double NewValue
        {
            get
            {
                double d = connection.NewValue;
                if (this.LogThis == true) 
                {
                    this.loggValue = d;
                    if (info.timesTillLastLogging.Count > (aggregationValues.Count))
                    {
                        this.aggregationValues.Add(d);
                    }
                    else
                    {
                        this.aggregationValues[info.timesTillLastLogging.Count - 1] = d;
                    }
                }
                return d;
            }
            [DebuggerHidden]
            set
            {
                if (this.LogThis == true)
                {
                    this.loggValue = value;
                    // Written values are aggregated like read values, even when the port has no
                    // connection.
                    if (info.timesTillLastLogging.Count > (aggregationValues.Count))
                    {
                        this.aggregationValues.Add(value);
                    }
                    else
                    {
                        this.aggregationValues[info.timesTillLastLogging.Count - 1] = value;
                    }
                }
                // Without a connection the value is still logged but is not passed on.
                if (this.connection != null)
                {
                    connection.NewValue = value;
                }
            }
        }

#endregion 

#region methods

        /// <summary>
        /// Sets the connection for this Port.
        /// </summary>
        /// <param name="connection">The connection.</param>
        [DebuggerHidden]
        protected internal override void SetConnection(Connection connection)
        {
            base.SetConnection(connection);
            // base.SetConnection runs before the type check, so it has already run when the
            // exception is thrown.
            if (connection.DataType != typeof(double))
            {
                throw new SimulationFrameworkException("Maxport" + this.Name + " connected to connection" 
                                                + connection.Name + " of wrong type!");
            }

            // A context mismatch is a warning: it throws only if exception handling is configured
            // to throw warnings; otherwise the connection is made anyway.
            if (connection.Context != this.contextType)
            {
                String message = "Trying to connect port " + FullName + "with contextType "
                                 + this.contextType.Name + "to connection " + connection.Name
                                 + "in Context " + connection.Context.Name + " !";

                SimulationFrameworkWarning warning = new SimulationFrameworkWarning(logger, message);

                if (ExceptionHandling.Throw(typeof(SimulationFrameworkWarning)))
                {
                    throw warning;
                }
            }

            // Safe to cast only after the DataType check above has passed.
            this.connection = (Connection<double>)connection;

        }

        /// <summary>
        ///  Makes and returns an Connection for this Port. 
        ///  Used internally in the library.
        /// </summary>
        /// <returns>The Connection just made.</returns>
        [DebuggerHidden]
        protected internal override Connection MakeConnection()
        {
            base.MakeConnection();
            this.connection = new Connection<double>(this.FullName,this.contextType);
            return this.connection;
        }


        [DebuggerHidden]
        protected internal override void Log()
        {
            // No value was seen in this interval, so the last seen value is logged again.
            if (aggregationValues.Count == 0)
            {
                this.dataLogger.Log(loggValue);
            }
            else
            {
                // Starting from the first stored value keeps negative values; for example -3 and -5
                // log as -3.
                double res = aggregationValues[0];

                // The loop takes the maximum over the completed steps of the interval, one slot
                // per step, as SumPort sums them.
                for (int i = 1; i < info.timesTillLastLogging.Count-1; i++)
                {
                    res = Math.Max(res, aggregationValues[i]);
                }

                dataLogger.Log(res);

                // Cleared after each log, so the next interval starts empty.
                aggregationValues.Clear();
            }

        }


        [DebuggerHidden]
        protected internal override string ReturnDataAsString()
        {
            if (base.LogThis && dataLogger != null)
            {
                StringBuilder sb = new StringBuilder();

                foreach (Double data in dataLogger.Data)
                {
                    sb.Append(Convert.ToString(data, CultureInfo.InvariantCulture) + " ;-; ");
                }
                // Drops the trailing " ;-; " after the last value, if any value was written.
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 5, 5);
                }

                return sb.ToString();
            }
            else
            {
                return "";
            }
        }

        [DebuggerHidden]
        protected internal override object[] ReturnDataAsArray()
        {
            if (base.LogThis && dataLogger != null)
            {
                // Slot 0 holds the full name, so the array is one longer than the logged data.
                object[] data = new object[this.dataLogger.Data.Count + 1];
                data[0] = this.FullName;
                int i = 1;

                foreach (Double d in this.dataLogger.Data)
                {
                    data[i] = d;
                    i++;
                }

                return data;
            }
            else
            {
                return new object[] { this.FullName };
            }
        }

        [DebuggerHidden]
        protected internal override void Initialise()
        {
            if (this.LogThis == true)
            {
                // initialise log varibles
                if (this.connection != null)
                {
                    // A connection made before Initialise supplies the starting log value.
                    this.loggValue = this.connection.OldValue;
                }
                else if (this.contextType.InitialValue != "")
                {
                    this.loggValue = (double)Convert.ChangeType(this.contextType.InitialValue, typeof(double), CultureInfo.InvariantCulture);
                    logger.Info("Initial value of Port: " + Name + " is overwritten by context: " + contextType.InitialValue + " -> Port is zero.");
                }
                else
                {
                    this.loggValue = 0;
                    logger.Info("Port: " + Name + ", LogThis is true, Port has no connection and the context has no initial value -> Initial value is " + 0d + ". If this is not true, Connections have to be made in InitialiseBeforeStep method or the initial value must be set in the context.");
                }

                //initalise log objects
                this.dataLogger = new DataLogger<double>(info.NumberOfLogintervals);
                // The capacity is only a size hint; the list still starts empty.
                this.aggregationValues = new List<double>(info.NumberOfStepsBetweenLogs); 
            }
        }
#endregion


    }
}
