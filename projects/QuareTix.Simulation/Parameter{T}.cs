/*
 * Holds a typed parameter value for a component or subcomponent, seeded from its context type's
 * initial value and replaceable from text. Text is converted with Convert.ChangeType under the
 * invariant culture in both directions, so values read and written as strings use a decimal point
 * regardless of locale.
 */
using System;

using System.Globalization;
using System.Runtime.CompilerServices;

namespace QuareTix.Simulation
{
    public class Parameter<T> : QuareTix.Simulation.Parameter
    {
        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public Parameter(Component c, string n)
            : this(c, n, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        public Parameter(Component c, string n, ContextType contendType)
            : base(c, n)
        {
            contextType = contendType;
            // An empty initial value leaves the default of T. Otherwise the text is converted, so
            // CurrentContext's "574.04" becomes 574.04 for a Parameter<double>, and text that does
            // not parse as T makes the constructor throw.
            if (contendType.InitialValue != "")
            {
                value = (T)Convert.ChangeType(contendType.InitialValue, typeof(T), CultureInfo.InvariantCulture);
            }
            else
            {
                value = default(T);
            }
        }

        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public Parameter(SubComponent c, string n)
            : this(c, n, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        public Parameter(SubComponent c, string n, ContextType contendType)
            : base(c, n)
        {
            contextType = contendType;
            if (contendType.InitialValue != "")
            {
                value = (T)Convert.ChangeType(contendType.InitialValue, typeof(T), CultureInfo.InvariantCulture);
            }
            else
            {
                value = default(T);
            }
        }

        public T Value
        {
            get
            {
                return value;
            }
        }

        public override void SetValueFromString(string textValue)
        {
            // Text that cannot be converted to T throws before the assignment, so the old value
            // stays.
            value = (T)Convert.ChangeType(textValue, typeof(T), CultureInfo.InvariantCulture);
        }

        protected internal override string ValueAsString()
        {
            return (string)Convert.ChangeType(value, typeof(string), CultureInfo.InvariantCulture);
        }

        private T value;
    }
}
