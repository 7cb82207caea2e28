/*
 * Provides the abstract base for ports that belong to a component and expose a Connection. The
 * constructor registers the port with its component. The connection methods refuse a second
 * connection by raising a framework warning. Whether that warning is thrown depends on
 * ExceptionHandling; otherwise execution simply continues.
 */
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
	public abstract class Port : IPort
	{
		protected SimulationInfo info;
		private string name;
		private string componentsName;
		private bool logThis;
		protected ContextType contextType;

		public abstract bool NewValueAvailable { get; }
		public string Name
		{
			get { return name; }
		}

		public string FullName
		{
			get { return componentsName + "." + name; }
		}

		public bool LogThis
		{
			get { return logThis; }
			set { logThis = value; }
		}

		public bool Logging
		{
			get { return LogThis; }
		}

		/// <summary>
		/// The component's name is copied once here, so FullName keeps that name. The port appends
		/// itself to the component's Ports list.
		/// </summary>
		protected Port(Component c, string n, SimulationInfo i)
		{
			name = n;
			componentsName = c.Name;
			info = i;
			c.Ports.Add(this);
		}

		protected internal abstract void Log();
		protected internal abstract string ReturnDataAsString();
		protected internal abstract object[] ReturnDataAsArray();

		public ContextType Context
		{
			get { return contextType; }
		}

		protected internal virtual void SetConnection(Connection c)
		{
			if (Connection != null)
			{
				SimulationFrameworkWarning e = new SimulationFrameworkWarning("Connection '" + Name + "' cannot be set to be sourced by component '" + c.Name + "' as it already has a source '" + Connection.Name + "'.");
				// The warning has already been logged by its constructor. When ExceptionHandling
				// declines to throw it, the method returns without changing anything.
				if (ExceptionHandling.Throw(e.GetType()))
				{
					throw e;
				}
			}
		}

		public abstract Connection Connection { get; }

		protected internal abstract void Initialise();

		protected internal virtual Connection MakeConnection()
		{
			if (Connection != null)
			{
				SimulationFrameworkWarning e = new SimulationFrameworkWarning("Connection '" + Name + "' cannot be set to be used by another component as it already has another user '" + Connection.Name + "'.");
				if (ExceptionHandling.Throw(e.GetType()))
				{
					throw e;
				}
			}
			// Returns whatever Connection currently holds, which is the existing connection after
			// a suppressed warning.
			return Connection;
		}
	}
}
