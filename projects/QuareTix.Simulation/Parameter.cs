/*
 * Base for component parameters whose typed value lives in a subclass. The base keeps the name and
 * exposes the value as text through ValueAsString.
 */
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
    public abstract class Parameter : IParameter
    {
        // The concrete subclasses shall contain the value (the type is unknown in Parameter)
        protected ContextType contextType;
        private string name;
        public abstract void SetValueFromString(string textValue);

        public ContextType Context
        {
            get { return contextType; }
        }

        public string Name
        {
            get { return name; }
        }

        public string ValueString
        {
            get { return ValueAsString(); }
        }

        protected internal abstract string ValueAsString();

        /// <summary>
        /// Constructing a parameter registers it in its owner's Parameters list, so no separate add
        /// call is needed.
        /// </summary>
        protected Parameter(Component c, string n)
        {
            name = n;
            c.Parameters.Add(this);
        }

        protected Parameter(SubComponent c, string n)
        {
            name = n;
            c.Parameters.Add(this);
        }
    }
}
