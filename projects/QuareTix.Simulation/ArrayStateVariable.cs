using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace QuareTix.Simulation
{	
    /// <summary>
    /// Defines a state variable holding an array of values, which can be
    /// remembered, reset and logged.
    /// </summary>
    /// <typeparam name="T">Datatype of the array elements.</typeparam>
    public class ArrayStateVariable<T> : StateVariable
    {

        /// <summary>
        /// Stays null unless Initialise runs with LogThis set. Log then throws, while the two
        /// ReturnData methods fall back to the empty form.
        /// </summary>
        private DataLogger<T[]> dataLogger;

        /// <summary>
        /// Holds the array reference, not a copy. Callers that change elements in place also change
        /// remembered and logged entries that share that reference.
        /// </summary>
        private T[] value;
        
        /// <summary>
        /// Snapshots taken by RememberValue, in call order. Reset and ForgetValue(i) index into
        /// this list.
        /// </summary>
        private List<T[]> lastValues;
        
        /// <summary>
        /// Set only by SetInitalValueFromString, which also sets the initialised flag.
        /// </summary>
        private T[] initialValue;

        /// <summary>
        /// Constructor for the array state variable.
        /// </summary>
        /// <param name="c">Pointer to the component the variable is associated with.</param>
        /// <param name="n">Name of the variable.</param>
        /// <param name="i">Pointer to the simulation info.</param>
        /// <param name="contendType">Pointer to the context type.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ArrayStateVariable(Component c, string n, SimulationInfo i, ContextType contendType)
            : base(c, n, i)
		{
			lastValues = new List<T[]>();
			contextType = contendType;
		}

        /// <summary>
        /// Gets and sets the value.
        /// </summary>
        /// <value>Value of the array.</value>
        public T[] Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get{
				return value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set{
				this.value = value;
			}
		}
        
        /// <summary>
        /// In this method the actual value of the variable is saved to
        /// a list of old values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void RememberValue()
		{
			// Stores the reference only, so a later in-place edit of the same array also changes
			// this entry.
			lastValues.Add(value);
		}

        /// <summary>
        /// This method deletes all saved values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void ForgetValue()
		{
			lastValues.Clear();
		}

        /// <summary>
        /// This method forgets an old value that is at index i in the list.
        /// </summary>
        /// <param name="i">Index of the old value to be deleted.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void ForgetValue(int i)
		{
			// Removing an entry shifts every later index down by one, so callers must adjust any
			// index they have kept.
			lastValues.RemoveAt(i);
		}
		
        /// <summary>
        /// This method sets the value to an old value from the list.
        /// </summary>
        /// <param name="i">Index of the old value to be accepted.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void Reset(int i)
		{
			// Throws if i is outside the list. The variable then shares the array with the
			// remembered entry.
			value = lastValues[i];
		}

        /// <summary>
        /// This method logs the current value to the data logger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void Log()
		{
			dataLogger.Log(value);
		}
		
        /// <summary>
        /// This method returns a string with numerical values of the logged data
        /// of the variable.
        /// </summary>
        /// <returns>Logged data as a string.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override string ReturnDataAsString()
		{
			if(LogThis && dataLogger != null) 
			{
				StringBuilder sResult = new StringBuilder();
				foreach (T[] val in dataLogger.Data)
				{
					System.Text.StringBuilder sVal = new System.Text.StringBuilder("");
					for(int i = 0; i < val.Length; i++)
						sVal.Append(Convert.ToString((System.Object)val[i], System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + " ; ");

					if(sVal.Length > 0)
						sVal.Remove(sVal.Length - 2, 2);
	
					// Example: {1,2} becomes "1 ; 2 ;". The final trim on the whole result removes
					// the last " ;" pair of characters.
					sResult.Append(sVal.ToString() + ";");
				}
				
				if(sResult.Length >= 2)
					sResult.Remove(sResult.Length - 2, 2);

				return sResult.ToString();
			}
			else
			{
				return "";
			}
		}

        /// <summary>
        /// This method returns a string array with numerical values of the logged data
        /// of the variable.
        /// </summary>
        /// <returns>Logged data as an object array.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override object[] ReturnDataAsArray()
        {
			if(LogThis && dataLogger != null) 
			{
				// Slot 0 holds the variable name and each later slot holds one logged array.
				// Example: 3 log entries give a length of 4.
				object[] result = new object[dataLogger.Data.Count + 1];
				result[0] = FullName;
				int index = 1; 
				foreach (T[] val in dataLogger.Data)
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
        /// This method sets the initial value of the data logger from a string.
        /// </summary>
        /// <param name="textValue">Initial value in text format.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void SetInitalValueFromString(string textValue)
        {
			initialised = true;
			// The format is semicolon-separated. Example: "1;2.5" gives two elements. An empty
			// string gives one element, and converting it fails for numeric T.
			string[] values = textValue.Split(';');
            T[] valueTemp = new T[values.Length];
            for(int i = 0; i < values.Length; i++)
            {
				// Invariant culture, so '.' is always the decimal separator whatever the machine
				// locale.
				valueTemp[i] = (T) Convert.ChangeType(values[i], typeof(T), CultureInfo.InvariantCulture.NumberFormat);
			}
			initialValue = valueTemp;
		}

        /// <summary>
        /// This method gives back the initial value of the data logger as a
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override string InitalValueAsString()
		{
			if(initialised)
			{
				string[] parts = new string[initialValue.Length];
				for(int i = 0; i < initialValue.Length; i++)
					parts[i] = Convert.ToString((System.Object)initialValue[i], CultureInfo.InvariantCulture.NumberFormat);
				return string.Join(";", parts);
			}
			else
			{
				// Precedence: an explicit initial value first, then the context type default, then
				// default(T).
				if (contextType.InitialValue != "")
				{	
					return contextType.InitialValue;
				}
				else
				{
					T dummy = default(T);
					// Lower-cased so that, for example, a bool default prints as "false". This
					// throws for a reference-type T, whose default is null.
					return dummy.ToString().ToLower();
				}
			}
		}

        /// <summary>
        /// This method initialises the variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void Initialise()
        {
			if (initialised)
			{
				// Shares the initialValue array. Edits to Value in place change the stored initial
				// value too.
				value = initialValue;
			}
			else
			{
				if (contextType.InitialValue != "")
				{
					string[] values = contextType.InitialValue.Split(';');
					T[] initvalues = new T[values.Length];
					for(int i = 0; i < values.Length; i++)
					{
						initvalues[i] = (T) Convert.ChangeType(values[i], typeof(T), CultureInfo.InvariantCulture.NumberFormat);
					}
					value = initvalues;
				}
				else
				{
				    // Falls back to a single-element array, not an empty one.
				    value = new T[1]{default(T)};
				}
			}
			
			if (LogThis)
			    dataLogger = new DataLogger<T[]>(info.NumberOfLogintervals);
		}
    }

} // End namespace QuareTix.Simulation
