/*
 * Lets a component read and write the value of a Connection<T>, which the port either creates in
 * MakeConnection or receives in SetConnection after its data type and context have been checked.
 * When LogThis is set, every read or write stores the value in loggValue, so the last value seen
 * before Log is what gets recorded. Initialise sets that logged value to the connection's old
 * value, the context type's initial value or default(T), and creates the DataLogger; Log adds one
 * entry per call. ReturnDataAsString and ReturnDataAsArray export the logged series. Reads need a
 * connection, while writes without one are only logged.
 */
using System;

namespace QuareTix.Simulation
{
	/// <summary>
	/// Port für typisierten Datenaustausch
	/// </summary>
    /// <typeparam name="T">Typ der ausgetauschten Daten</typeparam>
    public class Port<T> : Port
    {
        #region Protected und Private Felder
        /// <summary>logger</summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("Port." + typeof(T).Name);

        /// <summary>Verbindung</summary>
        protected Connection<T> connection = null;

        /// <summary>Datenlogger</summary>
        private T loggValue;
        /// <summary>
        /// Created in Initialise and null until then; the export methods check for this and return
        /// no data.
        /// </summary>
        private DataLogger<T> dataLogger;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public Port(Component c, string n, SimulationInfo i)
            : this(c, n, i, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        public Port(Component c, string n, SimulationInfo i, ContextType contendType)
            : base(c, n, i)
        {
            // SetConnection compares this context with the connection's context, and
            // MakeConnection passes it to the connections it creates.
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
        public T OldValue
        {
            get
            {
                T value = connection.OldValue;

                if (LogThis == true)
                {
                    // Only the latest value accessed is kept, so Log records a single sample per
                    // log interval and not an aggregate.
                    loggValue = value;
                }
                return value;
            }
        }

        /// <summary>
        /// aktueller (gerade berechneter) Wert
        /// </summary>
        public T NewValue
        {
            get
            {
                T value = connection.NewValue;

                if (LogThis == true)
                {
                    loggValue = value;
                }
                return value;
            }
            set
            {
                if (LogThis == true)
                {
                    loggValue = value;
                }
                // With no connection the write is dropped, but it has already been recorded for
                // logging above.
                if (connection != null)
                {
                    connection.NewValue = value;
                }
            }
        }
        # endregion

        #region Eigentliche Methoden
        /// <summary>
        /// Setzt Verbindung
        /// </summary>
        /// <param name="connection">Connection</param>
        protected internal override void SetConnection(Connection connection)
        {
            // The base class is called before the checks below, so it sees the connection even
            // when a check then throws.
            base.SetConnection(connection);

            // An object connection is accepted for any T, as long as it is a Connection<T>,
            // which the cast below relies on.
            if ((connection.DataType != typeof(T) &&
                connection.DataType != typeof(object)) ||
                !(connection is Connection<T>))
            {
                throw new  SimulationFrameworkException(
                    "Fehler beim Verbinden des Ports " + Name + 
                    " mit der Connection " + connection.Name + ": Datentypen unterscheiden sich");
            }

            // The context types are shared single instances, so a reference comparison is enough;
            // a mismatch is only a warning and stops the connection only when ExceptionHandling
            // asks for warnings to be thrown.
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

            // The type check above ensures the object really is a Connection<T>, so this cast
            // cannot fail.
            this.connection = (Connection<T>)connection;
        }

        /// <summary>
        /// Neue Connection machen
        /// </summary>
        /// <returns>Connection</returns>
        protected internal override Connection MakeConnection()
        {
            base.MakeConnection();

            // The connection takes the port's full name and context type, so this port's own
            // checks match it.
            connection = new Connection<T>(FullName, contextType);
            return connection;
        }

        /// <summary>
        /// Loggen
        /// </summary>
        protected internal override void Log()
        {
            // Needs Initialise to have run first, because the DataLogger is created there.
            dataLogger.Log(loggValue);
        }

        /// <summary>
        /// Loggdaten in String konvertieren
        /// </summary>
        /// <returns>Daten als String</returns>
        protected internal override string ReturnDataAsString()
        {
            // A port that is not logging, or has not been initialised, returns an empty string;
            // for example, logged values 1.5 and 2 give "1.5; 2".
            if (!(LogThis && dataLogger != null))
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (T value in dataLogger.Data)
            {
                sb.Append(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) + "; ");
            }

            // Removes the final "; "; with no logged data there is nothing to remove.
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
            
            // Element 0 holds the port name and each logged value follows it, so three logged
            // values give an array of length four.
            object[] array = new object[dataLogger.Data.Count + 1];
            array[0] = FullName;
            int i = 1;
            foreach (T value in dataLogger.Data)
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
            // Runs on every call for logging ports, but only the first time for non-logging ones;
            // each run replaces the DataLogger and discards what was logged before.
            if (LogThis == true || dataLogger == null)
            {
                if (connection != null)
                {
                    // A connected port starts its logged value from the connection's previous-step
                    // value.
                    loggValue = connection.OldValue;
                    logger.Info("Port " + Name + " mit InitialValue " + connection.OldValue +
                        " von Connection");
                }
                else if (contextType.InitialValue != "")
                {
                    // Without a connection, the context type's text is parsed with the invariant
                    // culture, as Connection<T> also does.
                    loggValue = (T)Convert.ChangeType(contextType.InitialValue,
                        typeof(T), System.Globalization.
                        CultureInfo.InvariantCulture);
                    
                    logger.Info("Port " + Name + " mit InitialValue " + contextType.InitialValue +
                        " von ContextType");
                }
                else
                {
                    loggValue = default(T);
                    logger.Info("Port " + Name + " mit Default-InitialValue " + default(T));
                }
                // The logger is sized by the number of log intervals from the shared
                // SimulationInfo.
                dataLogger = new DataLogger<T>(info.NumberOfLogintervals);
            }
        }
        #endregion
    }
}
