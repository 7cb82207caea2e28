/*
 * Base for simulation components. It holds a name, the shared SimulationInfo, a loop counter and
 * lists of parameters, state variables, ports and subcomponents, and leaves the per-step work to
 * SimulateTimeStep in subclasses. The lists fill up as members are built, since each StateVariable
 * constructor adds itself to its component's list. Initialise and Logging walk state variables,
 * then ports. RememberState, Reset and ForgetState keep numbered snapshots of every state
 * variable's value together with the loop counter, so a step can be rolled back to a saved point.
 */
using System;
using System.Collections.Generic;

using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
    public abstract class Component : IComponent
    {
        protected SimulationInfo info;
        /// <summary>
        /// Counter saved by RememberState and restored by Reset; within this class it is otherwise
        /// set only in the constructor.
        /// </summary>
        protected int loop;

        /// <summary>
        /// One entry per RememberState call, holding loop at that moment; the same index selects
        /// both this entry and the state variables' remembered values.
        /// </summary>
        List<int> loopReset;

        protected List<IIterationPort> iterationPorts = new List<IIterationPort>();

        string name;
        List<Parameter> parameters;
        List<StateVariable> stateVariables;
        List<Port> ports;
        List<SubComponent> subComponents;

        protected Component(string name, SimulationInfo info)
        {
            this.name = name;
            this.info = info;

            parameters = new List<Parameter>();
            stateVariables = new List<StateVariable>();
            ports = new List<Port>();
            subComponents = new List<SubComponent>();

            loop = 0;

            loopReset = new List<int>();

        }

        
        /// <summary>
        /// Both step sizes are passed by ref as nullable doubles, so an implementation can read a
        /// requested size and replace it.
        /// </summary>
        protected internal abstract SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize);


        public SimulationInfo Info
        {
            get { return info; }
        }

        protected internal List<IIterationPort> IterationPorts { get { return iterationPorts; } }

        public string Name { get { return name; } }

        public List<Parameter> Parameters { get { return parameters; } }
        /// <summary>
        /// Linear search by exact name that returns the first match when names repeat, and throws
        /// SimulationFrameworkException when nothing matches; GetStateVariable and GetPort below
        /// work the same way.
        /// </summary>
        protected internal Parameter GetParameter(string name)
        {
            foreach (Parameter p in parameters)
            {
                if (p.Name == name) return p;
            }

            throw new SimulationFrameworkException("Parameter " + name + " could not be found in SubComponent " + Name + "."); 
        }

        public List<StateVariable> StateVariables { get { return stateVariables; } }
        protected internal StateVariable GetStateVariable(string name)
        {
            foreach (StateVariable s in stateVariables)
            {
                if (s.Name == name) return s;
            }

            throw new SimulationFrameworkException("StateVariable " + name + " could not be found in SubComponent " + Name + ".");
        }

        public List<Port> Ports { get { return ports; } }
        protected internal Port GetPort(string name)
        {
            foreach (Port p in ports)
            {
                if (p.Name == name) return p;
            }
            throw new SimulationFrameworkException("Port " + name + " could not be found in SubComponent " + Name + ".");
        }

        public List<SubComponent> SubComponents { get { return subComponents; } }

        /// <summary>
        /// Only items whose LogThis is set are logged, state variables before ports.
        /// </summary>
        protected internal void Logging()
        {
            foreach (StateVariable s in stateVariables)
            {
                if (s.LogThis)
                {
                    s.Log();
                }
            }
            foreach (Port p in ports)
            {
                if (p.LogThis)
                {
                    p.Log();
                }
            }
        }

        /// <summary>
        /// When info.LogAllFields is set, LogThis is switched on for every state variable and port
        /// before it is initialised; it is never switched off here.
        /// </summary>
        protected internal virtual void Initialise()
        {
            foreach (StateVariable s in stateVariables)
            {
                if (info.LogAllFields) s.LogThis = true;
                s.Initialise();
            }
            foreach (Port p in ports)
            {
                if (info.LogAllFields) p.LogThis = true;
                p.Initialise();
            }
        }

        /// <summary>
        /// Default does nothing; subclasses override it to add their parts.
        /// </summary>
        protected internal virtual void AddParts(List<ISubComponent> SubComponents)
        {

        }

        /// <summary>
        /// Each state variable records its value and the current loop is appended, and the returned
        /// index is the new entry's position: the third call after a clear returns 2.
        /// </summary>
        internal int RememberState() {

            foreach (StateVariable s in stateVariables)
            {
                s.RememberValue();
            }

            loopReset.Add(loop);

            return loopReset.Count - 1;
        }
        /// <summary>
        /// Drops every snapshot, so the next RememberState returns 0 again.
        /// </summary>
        internal void ForgetState()
        {
            foreach (StateVariable s in stateVariables)
            {
                s.ForgetValue();
            }

            loopReset.Clear();
        }
        internal void ForgetState(int index)
        {
            foreach (StateVariable s in stateVariables)
            {
                s.ForgetValue(index);
            }

            // RemoveAt shifts later entries down, so after snapshots 0, 1 and 2, forgetting 1
            // makes the old index 2 become 1.
            loopReset.RemoveAt(index);
        }

        /// <summary>
        /// Restores values and loop but keeps the snapshot, so the same index can be reset to
        /// repeatedly; an out-of-range index makes the list indexer throw.
        /// </summary>
        internal void Reset(int index) {

            foreach (StateVariable s in stateVariables)
            {
                s.Reset(index);
            }

            loop = loopReset[index];
        }

        /// <summary>
        /// ComponentFactory looks types up by "dll.type" against Type.FullName, which for a
        /// non-nested class equals Library + "." + Type.
        /// </summary>
        public string Library { get { return this.GetType().Namespace; } }
        public string Type { get { return this.GetType().Name; } }

        /// <summary>
        /// Each of these interface lists is built fresh on every get, so adding to or removing from
        /// the result leaves the component unchanged.
        /// </summary>
        public List<IParameter> ParameterInterfaces 
        { 
            get {
                List<IParameter> parameterInterfaces = new List<IParameter>();
                foreach (Parameter p in parameters) parameterInterfaces.Add(p);
                return parameterInterfaces;
            } 	
        }
        public List<IPort> PortInterfaces 
        {
            get
            {
                List<IPort> portInterfaces = new List<IPort>();
                foreach (Port p in ports) portInterfaces.Add(p);
                return portInterfaces;
            } 
        }
        public List<IStateVariable> StateVariableInterfaces 
        {
            get
            {
                List<IStateVariable> svInterfaces = new List<IStateVariable>();
                foreach (StateVariable s in stateVariables) svInterfaces.Add(s);
                return svInterfaces;
            } 
        }
        public List<ISubComponent> PartInterfaces 
        {
            get
            {
                List<ISubComponent> pInterfaces = new List<ISubComponent>();
                foreach (SubComponent p in subComponents) pInterfaces.Add(p);
                return pInterfaces;
            } 
        }
    }

}
