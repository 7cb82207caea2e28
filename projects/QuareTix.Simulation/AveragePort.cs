/*
 * Averages a double-valued port's readings over each logging interval, weighting each reading by
 * how long it held. While logging is on, every read or write of the value is recorded into a slot
 * tied to the current count of SimulationInfo.timesTillLastLogging. Log then folds those slots
 * into one time-weighted mean, hands it to the data logger and clears the slots for the next
 * interval. Initialise must run before any value access when logging is on. SetConnection or
 * MakeConnection must supply a connection before OldValue or NewValue is read.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Globalization;
using System.Runtime.CompilerServices;
using log4net;

namespace QuareTix.Simulation
{
    public class AveragePort : Port
    {
        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public AveragePort(Component c, string n, SimulationInfo i)
            : this(c, n, i, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        /// <summary>
        /// Leaves connection null, so the port stays unconnected until SetConnection or
        /// MakeConnection assigns one; contextType is what both of them later check or pass on.
        /// </summary>
        public AveragePort(Component c, string n, SimulationInfo i, ContextType contendType)
            : base(c, n, i)
        {
            connection = null;
            contextType = contendType;
        }

        public override Connection Connection
        {
            get 
            {
                return connection; 
            }
        }

        public override bool NewValueAvailable 
        { 
            get 
            {
                // An unconnected port reports no new value instead of failing.
                if (connection != null)
                {
                    return connection.NewValueAvailable;
                }
                else
                {
                    return false;
                }
            } 
        }

        public double OldValue
        {
            get
            {
                // Reads straight from the connection, so the port must already be connected.
                double oldValue = connection.OldValue;
                if (LogThis)
                {
                    // Appends once the time list has grown past the recorded values, otherwise
                    // overwrites the slot at Count - 1; several accesses within one step therefore
                    // keep only the latest value, which is the one Log weights.
                    if (info.timesTillLastLogging.Count > aggregationValues.Count)
                    {
                        aggregationValues.Add(oldValue);
                    }
                    else
                    {
                        aggregationValues[info.timesTillLastLogging.Count - 1] = oldValue;
                    }
                }
                return oldValue;
            }
        }

        public double NewValue
        {
            get
            {
                double newValue = connection.NewValue;
                if (LogThis)
                {
                    if (info.timesTillLastLogging.Count > aggregationValues.Count)
                    {
                        aggregationValues.Add(newValue);
                    }
                    else
                    {
                        aggregationValues[info.timesTillLastLogging.Count - 1] = newValue;
                    }
                }
                return newValue;
            }
            set
            {
                // The value is recorded even when the port is unconnected, but it is forwarded
                // only when a connection exists.
                if (LogThis)
                {
                    if (info.timesTillLastLogging.Count > aggregationValues.Count)
                    {
                        aggregationValues.Add(value);
                    }
                    else
                    {
                        aggregationValues[info.timesTillLastLogging.Count - 1] = value;
                    }
                }
                if (connection != null)
                {
                    connection.NewValue = value;
                }
            }
        }

        protected internal override void SetConnection(QuareTix.Simulation.Connection connection)
        {
            // The base call runs first and the double type check follows; the cast at the end
            // relies on that check having passed.
            base.SetConnection(connection);

            if (connection.DataType != typeof(double))
            {
                throw new SimulationFrameworkException(
                    "A port (" + Name +
                    ") of datatype double, is connected to a connection (" +
                    connection.Name + "), of type ]");
            }
            // A context mismatch is only a warning: it is thrown when ExceptionHandling says so,
            // and otherwise the connection is still made.
            if (connection.Context != contextType)
            {
                String s = "AveragePort '" + FullName + "' is being connected to a connection with a different context. (AveragePort context: '" + contextType.Name + "', Connection '" + connection.Name + "', connection context: '" + connection.Context.Name + "').";
                SimulationFrameworkWarning e = new SimulationFrameworkWarning(logger, s);
                if (ExceptionHandling.Throw(typeof(SimulationFrameworkWarning)))
                {
                    throw e;
                }
            }

            this.connection = (Connection<double>)connection;
        }

        protected internal override Connection MakeConnection()
        {
            base.MakeConnection();
            // The new connection takes the port's full name and context, so ports connected to it
            // later are compared against this context.
            connection = new Connection<double>(FullName, contextType);
            return connection;
        }

        protected internal override void Log()
        {
            // Fails when fewer values were recorded than there are time intervals, or when none
            // were recorded at all.
            if (aggregationValues.Count < info.timesTillLastLogging.Count - 1 || aggregationValues.Count == 0)
            {
                throw new SimulationException(String.Format("AveragePort '{0}' at {1}, used aggregation binning, but not values ware logged.", FullName, info.SimulationTime));
            }

            double aggregationValue = 0;
            // Each value is weighted by the span until the next time stamp, and the sum is divided
            // by the whole span; times 0, 1, 3 with values 2 and 5 give (2·1 + 5·2) / 3 = 4.
            if (aggregationValues.Count > 1)
            {
                for (int i = 0; i < info.timesTillLastLogging.Count - 1; i++)
                {
                    double currentValue = aggregationValues[i];
                    aggregationValue += currentValue * (info.timesTillLastLogging[i + 1] - info.timesTillLastLogging[i]);
                }
                aggregationValue /= info.timesTillLastLogging[info.timesTillLastLogging.Count - 1] - info.timesTillLastLogging[0];

                dataLogger.Log(aggregationValue);
            }
            else
            {
                // A single recorded value is logged as it is, with no weighting.
                dataLogger.Log(aggregationValues[0]);
            }
            // Clearing starts the next logging interval with no values.
            aggregationValues.Clear();
        }

        protected internal override String ReturnDataAsString()
        {
            String s;
            if (LogThis && dataLogger != null)
            {
                StringBuilder sb = new StringBuilder();

                foreach (Object o in dataLogger.Data)
                {
                    double v = (double)o;
                    // Invariant culture keeps a decimal point, so 0.5 is written as "0.5" whatever
                    // the machine locale.
                    sb.Append((Convert.ToString(v, CultureInfo.InvariantCulture.NumberFormat)) + "; ");
                }
                // Strips the trailing "; " separator; with no logged value there is nothing to
                // strip.
                if (sb.Length >= 2)
                {
                    sb.Remove(sb.Length - 2, 2);
                }
                s = sb.ToString();
            }
            else
            {
                s = "";
            }
            return s;
        }

        protected internal override Object[] ReturnDataAsArray()
        {
            Object[] objects;
            if (LogThis && dataLogger != null)
            {
                // Slot 0 holds the port's full name and the logged values follow in order, so the
                // array is one longer than the data; without logging only the name is returned.
                objects = new Object[dataLogger.Data.Count + 1];
                objects[0] = FullName;
                Int32 k = 1;
                foreach (Object o in dataLogger.Data)
                {
                    double v = (double)o;
                    objects[k] = v;
                    k++;
                }
            }
            else
            {
                objects = new Object[1];
                objects[0] = FullName;
            }
            return objects;
        }

        protected internal override void Initialise()
        {
            if (LogThis)
            {
                // The buffers are created only when logging is on, matching the LogThis checks on
                // the value accessors; their sizes come from SimulationInfo.
                dataLogger = new DataLogger<double>(info.NumberOfLogintervals);
                aggregationValues = new List<double>(info.NumberOfStepsBetweenLogs);
            }
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(AveragePort));

        protected Connection<double> connection;
        /// <summary>
        /// Holds one entry per time stamp of the current logging interval and is emptied by Log.
        /// </summary>
        private List<double> aggregationValues;
        private DataLogger<double> dataLogger;
    }
}
