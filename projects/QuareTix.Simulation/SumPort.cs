/*
 * Connects to a Connection<double> and, when LogThis is set, collects the value read or written in
 * each step since the last log so that it can log their sum instead of a single sample.
 * aggregationValues has one slot for each entry of info.timesTillLastLogging: a slot is appended
 * when that list is longer, otherwise the last slot is overwritten, so repeated accesses in one
 * step keep only the latest value. Log adds up the first Count - 1 slots, passes the sum to the
 * DataLogger and clears the slots for the next interval. Initialise must run before any logged
 * access, since it creates both the list and the logger.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.Simulation
{
    /// <summary>
    /// Summierender Port
    /// </summary>
    public class SumPort : Port
    {
        /// <summary>logger</summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SumPort));
        #region Protected und Private Felder
        /// <summary>Verbindung</summary>
        protected Connection<double> connection = null;

        /// <summary>Zwischenspeicherung der aktuellen Werte</summary>
        private List<double> aggregationValues;

        /// <summary>Datenlogger</summary>
        private DataLogger<double> dataLogger;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public SumPort(Component c, string n, SimulationInfo i)
            : this(c, n, i, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        /// <summary>
        /// The context type is compared in SetConnection and passed to the connection made by
        /// MakeConnection.
        /// </summary>
        public SumPort(Component c, string n, SimulationInfo i, ContextType contendType)
            : base(c, n, i)
        {
            contextType = contendType;
        }
        #endregion

        #region Eigenschaftszugriffe
        /// <summary>
        /// Connection
        /// </summary>
        /// <returns>Connectionwert</returns>
        public override Connection Connection
        {
            get
            {
                return this.connection;
            }
        }

        /// <summary>
        /// On true, there is a Value available for read
        /// </summary>
        public override bool NewValueAvailable
        {
            get
            {
                // An unconnected port never reports a value as available.
                return connection == null ? false : connection.NewValueAvailable;
            }
        }

        /// <summary>
        /// Wert des vorlaufenden Zeitpunkts
        /// </summary>
        public double OldValue
        {
            get
            {
                double value = connection.OldValue;

                if (LogThis == true)
                {
                    // For example, if timesTillLastLogging has 2 entries and one value is stored,
                    // a read appends a second value; a further read in the same step overwrites
                    // index 1.
                    if (info.timesTillLastLogging.Count > aggregationValues.Count)
                    {
                        aggregationValues.Add(value);
                    }
                    else
                    {
                        aggregationValues[info.timesTillLastLogging.Count - 1] = value;
                    }
                }
                return value;
            }
        }

        /// <summary>
        /// aktueller (gerade berechneter) Wert
        /// </summary>
        public double NewValue
        {
            get
            {
                double value = connection.NewValue;

                if (LogThis == true)
                {
                    // Uses the same slot rule as OldValue, so a read and a write in the same step
                    // share one slot, and the later one wins.
                    if (info.timesTillLastLogging.Count > aggregationValues.Count)
                    {
                        aggregationValues.Add(value);
                    }
                    else
                    {
                        aggregationValues[info.timesTillLastLogging.Count - 1] = value;
                    }
                }
                return value;
            }
            set
            {
                if (LogThis == true)
                {
                    // The written value takes the step's slot before it is passed on, so it is
                    // summed even when the port has no connection.
                    if (info.timesTillLastLogging.Count > aggregationValues.Count)
                    {
                        aggregationValues.Add(value);
                    }
                    else
                    {
                        aggregationValues[info.timesTillLastLogging.Count - 1] = value;
                    }
                }
                // Without a connection the write goes no further than the aggregation above.
                if (connection != null)
                {
                    connection.NewValue = value;
                }
            }
        }
        #endregion

        #region Eigentliche Methoden
        
        /// <summary>
        /// Setzt Verbindung
        /// </summary>
        /// <param name="connection">Connection</param>
        protected internal override void SetConnection(Connection connection)
        {
            base.SetConnection(connection);

            // Only double connections are accepted, not object-typed ones as in Port<T>; the cast
            // at the end relies on this DataType check alone.
            if (connection.DataType != typeof(double))
            {
                throw new SimulationFrameworkException(
                    "Fehler beim Verbinden des Ports " + Name +
                    " mit der Connection " + connection.Name + ": Datentypen unterscheiden sich");
            }

            // A context mismatch is only a warning, and it stops the connection only when
            // ExceptionHandling is set to throw warnings.
            if (connection.Context != contextType)
            {
                string text = "Fehler beim Verbinden des Ports " + FullName + ": " +
                    "Context stimmt nicht überein: gefordert:" + contextType.Name +
                    "; Verbindung: " + connection.Name + "; Context: " + connection.Context.Name +
                    "; Umwandlung evtl. mit UnitManager möglich";

                SimulationFrameworkWarning ex = new SimulationFrameworkWarning(logger, text);

                if (ExceptionHandling.Throw(typeof(SimulationFrameworkWarning)))
                {
                    throw ex;
                }
            }
            
            this.connection = (Connection<double>)connection;
        }

        /// <summary>
        /// Neue Connection machen
        /// </summary>
        /// <returns>Connection</returns>
        protected internal override Connection MakeConnection()
        {
            base.MakeConnection();

            // The connection uses the port's full name and context, so this port's own checks
            // match it.
            connection = new Connection<double>(FullName, contextType);
            return connection;
        }

        /// <summary>
        /// Loggen
        /// </summary>
        protected internal override void Log()
        {
            // Throws when fewer values are stored than the slots to be summed; for example, 4
            // entries in timesTillLastLogging need at least 3 stored values.
            if (aggregationValues.Count < info.timesTillLastLogging.Count - 1)
            { throw new SimulationException(
                    String.Format(@"SumPort {0}: more Logging times than available log values (time: {1})" , 
                    this.FullName, this.info.SimulationTime));}

            double sum = 0.0;
            // Adds up indices 0 to Count - 2; with 4 entries and values 1, 2, 3, the logged sum is
            // 6.
            for (int i = 0; i < info.timesTillLastLogging.Count - 1; i++)
            {
                sum += aggregationValues[i];
            }
            dataLogger.Log(sum);
            // Clearing makes the next interval start filling at index 0 again.
            aggregationValues.Clear();
        }

        /// <summary>
        /// Loggdaten in String konvertieren
        /// </summary>
        /// <returns>Daten als String</returns>
        protected internal override string ReturnDataAsString()
        {
            // A port that is not logging, or has not been initialised, returns an empty string;
            // otherwise the sums are joined with "; " using the invariant culture.
            if (!(LogThis && dataLogger != null))
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (double value in dataLogger.Data)
            {
                sb.Append(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) + "; ");
            }

            // Drops the trailing "; " separator; with no logged data the builder is empty and is
            // returned as is.
            if (sb.Length >= 2)
            {
                sb.Remove(sb.Length - 2, 2);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loggdaten in String-Array konvertieren
        /// </summary>
        /// <returns>Daten als String-Array</returns>
        protected internal override object[] ReturnDataAsArray()
        {
            if (!(LogThis && dataLogger != null))
            {
                return new object[]{FullName};
            }
            
            // Element 0 holds the port name and each logged sum follows it, so three sums give an
            // array of length four.
            object[] array = new object[dataLogger.Data.Count + 1];
            array[0] = FullName;
            int i = 1;
            foreach (double value in dataLogger.Data)
            {
                array[i] = value;
                i++;
            }
            return array;
        }

        /// <summary>
        /// Initialisierung (am Anfang des Loops)
        /// </summary>
        protected internal override void Initialise()
        {
            // Only logging ports get a logger and a list; for the others both stay null, and no
            // accessor touches them while LogThis is false. Each call replaces any data logged
            // earlier.
            if (LogThis)
            {
                dataLogger = new DataLogger<double>(info.NumberOfLogintervals);
                // NumberOfStepsBetweenLogs only sets the starting capacity; the list grows if more
                // slots are needed.
                aggregationValues = new
                    List<double>(info.NumberOfStepsBetweenLogs);
            }
        }
        #endregion
    }
}
