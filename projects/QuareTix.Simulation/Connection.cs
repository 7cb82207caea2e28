using System;
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
	/// <summary>
	/// The typed data passing mechanism in the Framework. New data types must be added here.
	/// </summary>
	public abstract class Connection
	{
		#region Variable declarations
		/// <summary>
		/// An enumeration to define the context of a Connection, i.e. what assumptions are made about access order.
		/// @seealso ContextType
		/// </summary>
		protected internal ContextType contextType;

		/// <summary>
		/// The type of the data contained within. Only initialised in generic subclasses.
		/// </summary>
		protected System.Type dataType;

		/// <summary>
		/// True if the connection has been initialised.
		/// </summary>
		protected bool initalised;

		/// <summary>
		/// The name of this Connection. It is perfectly valid to have Connections with the same names, but defining unique
		/// names for Connections is quite helpful when examining the output log files.
		/// </summary>
		internal string name;

		/// <summary>
		/// True if val is has been assigned a new value.
		/// </summary>
		protected bool newValueAvailable;

		/// <summary>
		/// True if the Connection is in a feedback loop and a value is available from the previous cycle
		/// </summary>
		protected bool iterationValueAvailable = false;
		#endregion

		#region Accessors
		/// <summary>
		/// Returns the ContextType of the Connection
		/// </summary>
		public ContextType Context
		{
			get { return contextType; }
		}

		/// <summary>
		/// Returns the type of the underlying variable, val
		/// </summary>
		public System.Type DataType
		{
			get { return dataType; }
		}

		/// <summary>
		/// The name of the connection
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// True when a new value is available to be returned, either from the current or a previous cycle.
		/// </summary>
		public bool NewValueAvailable
		{
			// Reports true while either flag is set, so a value carried over from the previous
			// cycle of a feedback loop still counts as available after EmptyValue has cleared the
			// fresh one.
			get { return newValueAvailable || iterationValueAvailable; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Names need not be unique, so nothing here checks for duplicates; dataType stays unset
		/// until a generic subclass assigns it.
		/// </summary>
		protected Connection(string name)
		{
			this.name = name;
		}
		#endregion

		#region Accessor implementation
		/// <summary>
		/// Marks the current value as consumed.
		/// </summary>
		protected internal void EmptyValue()
		{
			// Clears only the fresh-value flag; the iteration flag is left alone, so
			// NewValueAvailable can stay true after this call.
			newValueAvailable = false;
		}
		#endregion

		#region Framework function implementation
		/// <summary>
		/// Called once per simulation tick to prepare the connection for the next step.
		/// </summary>
		protected internal abstract void PrepareForNextStep();

		/// <summary>
		/// Called once per simulation run. Any run specific information should be reset.
		/// </summary>
		protected internal abstract void Reset();

		/// <summary>
		/// Called once after the whole system has been constructed.
		/// </summary>
		protected internal abstract void Initialise();

		/// <summary>
		/// Initializes the value to its start state from a string
		/// </summary>
		/// <param name="textValue">The string containing the initial value</param>
		protected internal abstract void SetInitalValueFromString(string textValue);

		/// <summary>
		/// Returns the initial value in text form, the counterpart of SetInitalValueFromString.
		/// </summary>
		protected internal abstract string InitalValueAsString();
		#endregion
	}
}
