using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Globalization;

namespace QuareTix.Simulation
{
    public class ParameterArray<T> : Parameter
    {
        private T[] value;

        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public ParameterArray(Component c, string n)
            : this(c, n, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">The defining Component.</param>
        /// <param name="n">The name.</param>
        /// <param name="contendType">The context type.</param>
        [DebuggerHidden]
        public ParameterArray(Component c, string n, ContextType contendType)
            : base(c, n) 
        {
            // Replaced at once by SetContextType, so a new array never stays empty.
            this.value = new T[0];
            this.SetContextType(contendType);
        }

        /// <summary>
        /// Without a context type: no unit and no initial value (UnspecificContext).
        /// </summary>
        public ParameterArray(SubComponent c, string n)
            : this(c, n, QuareTix.SimulationLibrary.UnspecificContext.Instance)
        {
        }

      [DebuggerHidden]
        public ParameterArray(SubComponent c, string n, ContextType contendType)
            : base(c, n) 
        {
            this.value = new T[0];
            this.SetContextType(contendType);
        }
      
        /// <summary>
        /// Value of this ParameterArray.
        /// </summary>
        public T[] Value
        {
            [DebuggerHidden]
            get { return this.value; }
        }

        /// <summary>
        /// Returns the value of the requested index.
        /// </summary>
        [DebuggerHidden]
        public T this  [int i]
        {
            get { return this.value[i]; }
        }
      
        /// <summary>
        /// Sets the value of this ParameterArray from a string.
        /// </summary>
        [DebuggerHidden]
        public override void SetValueFromString(string textValue)
        {
            // Semicolons separate the elements; "1;2;3" gives three elements, and an empty string
            // gives one empty element, which fails to convert for numeric T.
            string[] stringArray = (textValue).Split(';');
            T[] valueTemp = new T[stringArray.Length];
            for (int i = 0; i < stringArray.Length; i++)
            {
                // A conversion failure throws partway through, before value is replaced by the
                // new array.
                valueTemp[i] = (T)Convert.ChangeType(stringArray[i], typeof(T), CultureInfo.InvariantCulture);
            }
            this.value = valueTemp;
        }

        /// <summary>
        /// Returns the value of this ParameterArray as string.
        /// </summary>
        [DebuggerHidden]
        protected internal override string ValueAsString()
        {
            StringBuilder sb = new StringBuilder("");
            for (int i = 0; i < this.value.Length; i++)
            {
                // Written with ';' between elements, the form SetValueFromString reads back.
                sb.Append(Convert.ToString(value[i], CultureInfo.InvariantCulture) + ";");
            }

            // An empty array leaves the builder empty, so there is nothing to trim.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            
            return sb.ToString();
        }

        [DebuggerHidden]
        private void SetContextType(ContextType contextT)
        {
            this.contextType = contextT;
            // The context's initial value is parsed the same semicolon-separated way; for example
            // "0" gives a one-element array.
            if (this.contextType.InitialValue != "")
            {
                string[] stringArray = this.contextType.InitialValue.Split(';');
                T[] valueTemp = new T[stringArray.Length];
                for (int i = 0; i < stringArray.Length; i++)
                {
                    valueTemp[i] = (T)Convert.ChangeType(stringArray[i], typeof(T), CultureInfo.InvariantCulture);
                }
                // Assigned only after every element converts, so a failure leaves the previous
                // value unchanged.
                this.value = valueTemp;
            }
            else
            {
                // With no context initial value, the array holds one default element rather than
                // none.
                this.value = new T[] { default(T) };
            }
        }

    }

}
