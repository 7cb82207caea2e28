/*
 * Holds one typed value passed between ports across simulation steps, keeping the previous step's
 * value in oldValue and the value of the current step in newValue. NewValue may be written once
 * per step, and PrepareForNextStep turns it into OldValue and opens writing again. Initialise
 * picks the start value in this order: a custom value given to SetInitalValueFromString, the
 * context type's textual initial value, then default(T). The iteration methods let NewValue be
 * read before it is written in a step, returning a start value set through SetIterationStartValue.
 */
using System;

namespace QuareTix.Simulation
{
    /// <summary>
    /// Verbindung für typisierten Datenaustausch
    /// </summary>
    /// <typeparam name="T">Typ der ausgetauschen Daten</typeparam>
    public class Connection<T> : Connection
    {
        /// <summary>logger</summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("Connection." + typeof(T).Name);

        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="name">Verbindungsname</param>
        /// <param name="contendType">ContextType</param>
        protected internal Connection(string name, ContextType contendType)
            : base(name)
        {
            // The context type gives the fallback initial value in Initialise and
            // InitalValueAsString, and dataType is what ports compare against their own type when
            // they connect.
            contextType = contendType;
            dataType = typeof(T);
        }
        #endregion

        #region Protected und Private Felder
        /// <summary>Neuer Wert</summary>
        protected T newValue;

        /// <summary>Alter Wert</summary>
        protected T oldValue;

        /// <summary>Initalisierungswert</summary>
        protected T initialValue;
        #endregion

        #region Eigenschaftszugriffe
        /// <summary>
        /// Wert des vorlaufenden Zeitpunkts
        /// </summary>
        public T OldValue
        {
            get
            {
                return oldValue;
            }
        }

        /// <summary>
        /// aktueller (gerade berechneter) Wert
        /// </summary>
        public T NewValue
        {
            get
            {
                // A read is allowed once this step's value has been written or an iteration start
                // point has been opened with SetAsIterationStartPoint or PrepareForNextIteration.
                if (!(newValueAvailable || iterationValueAvailable))
                {
                    throw new SimulationException(logger, "Noch kein ComputIterationStartValue erzeugt: " + name);
                }
                else
                {
                    return newValue;
                }
            }
            set
            {
                // Only one write per step is allowed until PrepareForNextStep or
                // PrepareForNextIteration clears the flag again.
                if (newValueAvailable == true)
                {
                    throw new SimulationException(logger, "Wert fuer diesen Schritt schon gesetzt: " + name);
                }
                else
                {
                    newValue = value;
                    newValueAvailable = true;
                    // A real value has now been written, so reads no longer depend on the
                    // iteration start value.
                    iterationValueAvailable = false;
                }
            }
        }
        #endregion

        #region Eigentliche Methoden
        /// <summary>
        /// Prepare Connection for next step
        /// </summary>
        protected internal override void PrepareForNextStep()
        {
            // This step's value becomes next step's OldValue, and clearing the flag allows the
            // next write; newValue itself stays unchanged until it is overwritten.
            oldValue = newValue;
            newValueAvailable = false;
        }
        
        /// <summary>
        /// Reset
        /// </summary>
        protected internal override void Reset()
        {
            // Throws away the current value by restoring the previous step's value; the
            // availability flags stay as they are.
            newValue = oldValue;
        }

        /// <summary>
        /// Initialisiert den Wert bei Simulationsstart auf den InitialWert
        /// oder den Custom InitialValue, falls gesetzt
        /// </summary>
        protected internal override void Initialise()
        {
            // The custom value from SetInitalValueFromString takes precedence over the context
            // type's default.
            if (initalised == true)
            {
                oldValue = initialValue;
                newValue = oldValue;
            }
            else if (contextType.InitialValue != "")
            {
                // The text is parsed with the invariant culture, so "290" from the temperature
                // context becomes 290.0 when T is double; text that cannot be converted to T
                // throws.
                oldValue = (T)Convert.ChangeType(contextType.InitialValue, 
                    typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                newValue = oldValue;
            }
            else
            {
                oldValue = default(T);
                newValue = oldValue;
            }
        }

        /// <summary>
        /// Sets the custom initial value of the model from
        /// a textual representation
        /// </summary>
        /// <param name="textValue">The textual representation.</param>
        protected internal override void SetInitalValueFromString(string textValue)
        {
            this.initalised = true;
            // Converts the text into T right away with the invariant culture, so Initialise can
            // later use the typed value without parsing again.
            this.initialValue = (T)Convert.ChangeType(textValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns InitalValue as String
        /// </summary>
        /// <returns>InitalValue as String</returns>
        protected internal override String InitalValueAsString()
        {
            if (this.initalised == true)
            {
                // Uses the same order of precedence as Initialise, so the string matches the value
                // the connection would start with.
                return (String)Convert.ChangeType(initialValue, typeof(String), System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (contextType.InitialValue != "")
            {
                return contextType.InitialValue;
            }
            else
            {
                T value = default(T);

                // With no initial value anywhere, the text of default(T) is returned in lower
                // case; for example, bool gives "false" and double gives "0".
                return value.ToString().ToLower();
            }        
        }
        #endregion

        #region Iterationsmethoden

        /// <summary>
        /// Makes NewValue readable in this step before any write, so the current newValue serves as
        /// the iteration start.
        /// </summary>
        internal void SetAsIterationStartPoint()
        {
            this.iterationValueAvailable = true;
        }

        /// <summary>
        /// Starts another pass over the same step: reads stay allowed and writing is opened again,
        /// while oldValue is left alone, unlike PrepareForNextStep.
        /// </summary>
        public void PrepareForNextIteration()
        {
            this.iterationValueAvailable = true;
            this.newValueAvailable = false;
        }

        public void SetIterationStartValue(T sValue)
        {
            // Only replaces the value. The flags are not touched, so a read still needs the
            // iteration flag or a written value.
            this.newValue = sValue;
        }

        #endregion
    }
}
