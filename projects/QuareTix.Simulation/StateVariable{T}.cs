/*
 * Holds a typed simulation state value, keeps snapshots that can restore it, and logs it once per
 * log interval. Initialise picks the starting value in this order: an initial value set from a
 * string, then the context type's initial value, otherwise default(T). When LogThis is set,
 * Initialise also creates the data logger that Log and both Return methods read. RememberValue
 * appends the current value to a snapshot list. Reset(i) copies a snapshot back by index, and the
 * ForgetValue overloads trim the list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Globalization;

namespace QuareTix.Simulation
{
    /// <summary>
    /// Typed StateVariable.
    /// </summary>
    public class StateVariable<T> : StateVariable
    {
        #region private
        /// <summary>
        /// Holds all logged values of this StateVariable.
        /// </summary>
        private DataLogger<T> dataLogger;
        /// <summary>
        /// The current value of this StateVariable.
        /// </summary>
        private T value;
        /// <summary>
        /// Holds all values since the last log.
        /// </summary>
        private List<T> lastValues;
        /// <summary>
        /// Initial Value.
        /// </summary>
        private T initialValue;
        #endregion

        #region contructors

        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public StateVariable(Component c, string n, SimulationInfo i)
            : this(c, n, i, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">The owning Component.</param>
        /// <param name="n">The name.</param>
        /// <param name="i">The simulation info.</param>
        /// <param name="contendType">The context type.</param>
        [DebuggerHidden]
        public StateVariable(Component c, string n, SimulationInfo i, ContextType contendType)
            : base(c, n, i)
        {
            // Snapshots start empty, so index i in Reset refers to the (i+1)th value remembered
            // since the last clear.
            lastValues = new List<T>();
            this.contextType = contendType;
        }

        #endregion


        /// <summary>
        /// Value of this StateVariable.
        /// </summary>
        public T Value
        {
            [DebuggerHidden]
            get { return value; }
            [DebuggerHidden]
            set { this.value = value; }
        }

        [DebuggerHidden]
        protected internal override void RememberValue()
        {
            lastValues.Add(value);
        }

        [DebuggerHidden]
        protected internal override void ForgetValue()
        {
            lastValues.Clear();
        }

        /// <summary>
        /// Removing one snapshot shifts every later one down by one index.
        /// </summary>
        [DebuggerHidden]
        protected internal override void ForgetValue(int i)
        {
            lastValues.RemoveAt(i);
        }

        /// <summary>
        /// The snapshot stays in the list, so the same state can be restored again. An index
        /// outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        [DebuggerHidden]
        protected internal override void Reset(int i)
        {
            value = lastValues[i];
        }

        [DebuggerHidden]
        protected internal override void Log()
        {
            dataLogger.Log(value);
        }


        [DebuggerHidden]
        protected internal override string ReturnDataAsString()
        {
            if (base.LogThis && dataLogger != null)
            {
                StringBuilder sb = new StringBuilder();

                foreach (var data in dataLogger.Data)
                {
                    sb.Append(Convert.ToString(data, CultureInfo.InvariantCulture) + " ;-; ");
                }
                // Drops the trailing " ;-; " after the last value; with no logged data there is
                // nothing to drop.
                if (sb.Length > 0)
                {
                    // Five is the length of " ;-; ". For logged values 1.5 and 2, the result is
                    // "1.5 ;-; 2".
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
                // Slot 0 carries the full name and the logged values follow, so three logged
                // values give four elements.
                object[] data = new object[this.dataLogger.Data.Count + 1];
                data[0] = this.FullName;
                int i = 1;

                foreach (var d in this.dataLogger.Data)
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
        protected internal override void SetInitalValueFromString(string textValue)
        {
            // The flag is set before converting. If Convert.ChangeType throws, initialised is
            // already true and initialValue keeps its previous value.
            this.initialised = true;
            // Parsing uses the invariant culture, so "0.5" reads as a double on any machine.
            this.initialValue = (T)Convert.ChangeType(textValue, typeof(T), CultureInfo.InvariantCulture);
        }

        [DebuggerHidden]
        protected internal override string InitalValueAsString()
        {
            // Follows the same precedence as Initialise, so the text reported matches the value
            // the variable starts with.
            if (this.initialised == true)
            {
                return (string)Convert.ChangeType(this.initialValue, typeof(string), CultureInfo.InvariantCulture);
            }
            else if (this.contextType.InitialValue != "")
            {
                return this.contextType.InitialValue;
            }
            else
            {
                // For reference and nullable types, default(T) is null and "0" is reported. For
                // value types, the default is printed in lower case, so a bool gives "false".
                if (default(T) == null)
                {
                    return "0";
                }
                else
                {
                    T valueT = default(T);
                    return valueT.ToString().ToLower();
                }
            }
        }

        [DebuggerHidden]
        protected internal override void Initialise()
        {
            if (this.initialised == true)
            {
                this.value = this.initialValue;
            }
            else if (this.contextType.InitialValue != "")
            {
                this.value = (T)Convert.ChangeType(this.contextType.InitialValue, typeof(T), CultureInfo.InvariantCulture);
            }
            else
            {
                this.value = default(T);
            }

            if (base.LogThis == true)
            {
                // A new logger sized by info.NumberOfLogintervals replaces any earlier one, along
                // with its data.
                this.dataLogger = new DataLogger<T>(info.NumberOfLogintervals);
            }

        }
    }
}
