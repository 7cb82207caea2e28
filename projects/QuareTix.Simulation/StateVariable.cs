/*
 * Abstract base for named simulation values owned by a Component. The constructor registers the
 * variable in its component's list, which is how Component later initialises, logs and snapshots
 * it. Subclasses supply storage, logging, string conversion and the remember, forget and reset
 * steps that Component's rollback calls by index.
 */
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
    public abstract class StateVariable : IStateVariable
    {
        protected SimulationInfo info;
        protected ContextType contextType;

        string name;
        string componentsName;
        protected bool initialised;

        bool logThis;
        protected internal abstract void Log();
        protected internal abstract string ReturnDataAsString();
        protected internal abstract object[] ReturnDataAsArray();
        protected internal abstract void SetInitalValueFromString(string textValue);
        protected internal abstract string InitalValueAsString();
        protected internal abstract void Initialise();
        protected internal abstract void RememberValue();
        protected internal abstract void ForgetValue();
        protected internal abstract void ForgetValue(int i);
        protected internal abstract void Reset(int i);

        /// <summary>
        /// c must not be null; its name is copied now, so FullName keeps the old name if the
        /// component's name could later differ, and registration happens before any derived
        /// constructor body runs.
        /// </summary>
        protected StateVariable(Component c, string n, SimulationInfo i)
        {
            name = n;
            componentsName = c.Name;
            info = i;

            c.StateVariables.Add(this);

        }

        public ContextType Context { get { return contextType; } }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// For component "A" and variable "x" this gives "A.x".
        /// </summary>
        public string FullName
        {
            get { return componentsName + "." + name; }
        }
        public bool LogThis
        {
            get { return logThis; }
            set
            {
                logThis = value;
            }
        }

        public bool Logging
        {
            get { return LogThis; }
        }

        public string InitialValueString { get { return InitalValueAsString(); } }
        /// <summary>
        /// The base class never assigns contextType, so Context and Unit depend on a subclass
        /// setting it.
        /// </summary>
        public string Unit { get { return contextType.Unit; } }
    }

}
