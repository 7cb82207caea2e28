/*
 * Serves as the base for parts held inside a component, collecting parameters, ports and state
 * variables in lists created at construction. The constructor adds the instance to the parent's
 * SubComponents. SetParameters applies incoming string values by matching each parameter name
 * against this part's own parameters. The interface accessors expose these collections to outside
 * callers.
 */
using System;
using System.Collections.Generic;
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation
{
	/// <summary>
	/// The Subcomponent is meant to be contained within a component, and adds parameter and
	/// state variable capabilities.
	/// </summary>
	public abstract class SubComponent : ISubComponent
	{
		protected Component component;
		protected string name;
		public List<Parameter> Parameters;
		protected List<IPort> ports;
		protected List<IStateVariable> stateVariables;

		protected SubComponent(Component parent, string name)
		{
			component = parent;
			this.name = name;
			Parameters = new List<Parameter>();
			stateVariables = new List<IStateVariable>();
			ports = new List<IPort>();

			parent.SubComponents.Add(this);
		}

		public void SetParameters(List<IParameter> partParameters)
		{
			foreach (IParameter parameter in partParameters)
			{
				// This is a linear search where the first name match wins. An unknown name throws,
				// and parameters already applied earlier in the loop keep their new values.
				Parameter mModelParameter = GetParameter(parameter.Name);
				mModelParameter.SetValueFromString(parameter.ValueString);
			}
		}

		private Parameter GetParameter(string name)
		{
			foreach (Parameter parameter in Parameters)
			{
				if (parameter.Name == name)
				{
					return parameter;
				}
			}
			throw new SimulationFrameworkException("Parameter named '" + name + "' not found in " + Name + ".");
		}

		public string Name
		{
			get { return name; }
		}

		public string Type
		{
			get { return GetType().Name; }
		}

		public List<IParameter> ParameterInterfaces
		{
			get
			{
				// A fresh list is built on every call, so changes to it do not affect Parameters.
				List <IParameter> parameters = new List<IParameter>();
				foreach (Parameter parameter in Parameters)
				{
					parameters.Add(parameter);
				}
				return parameters;
			}
		}

		public List<IPort> PortInterfaces
		{
			// Unlike ParameterInterfaces, this and the state-variable accessor return the backing
			// lists themselves, so callers can modify them.
			get { return ports; }
		}

		public List<IStateVariable> StateVariableInterfaces
		{
			get { return stateVariables; }
		}
	}
}
