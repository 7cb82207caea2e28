/*
 * Holds the components and connections of a simulated system and answers queries about them.
 * AddComponent keeps a parallel list of names so that a second component with an existing name is
 * rejected, while connections are added without such a check. The interface views build new lists
 * on every call: component interfaces, per-connection lists of attached component and port names,
 * and the logged data of state variables and ports. Result lookups go by component name first,
 * then by a state-variable or port name.
 */
using System;
using System.Collections.Generic;

using log4net;

using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation {
	/// <summary>
	/// Kapselt den Teil des Systems, der geaendert werden sollte (Komponenten und deren Interaktionen)
	/// </summary>
	public class Plant : IPlant {
		private static readonly ILog logger = LogManager.GetLogger(typeof(Plant));
		private SimulationInfo info;
		/// <summary>
		/// Names of all added components, kept only so AddComponent can detect duplicates.
		/// </summary>
		private List<string> componentsNames;
		private List<Component> components;
		private List<Connection> connections;

		internal Plant(SimulationInfo info) {
			this.info = info;
			componentsNames = new List<string>();
			components = new List<Component>();
			connections = new List<Connection>();
		}

		public SimulationInfo Info {
			get { return info; }
		}

		public List<Component> Components {
			get { return components; }
		}

		internal void AddComponent(Component c) {
			if(componentsNames.Contains(c.Name))
				throw new SimulationFrameworkException(logger, "There can not be more than one Component with the same Name! :: " + c.Name);
			componentsNames.Add(c.Name);
			components.Add(c);
			logger.Info("Komponente " + c.Name + " added to the plant.");
		}

		public List<IComponent> ComponentInterfaces {
			get {
				List<IComponent> output = new List<IComponent>();
				foreach(Component c in components)
					output.Add(c as IComponent);
				return output;
			}
		}

		internal List<Connection> Connections {
			get { return connections; }
		}
		internal void AddConnection(Connection c) {
			connections.Add(c);
			logger.Info("Connection " + c.Name + " added to the plant.");
		}

		/// <summary>
		/// Simple IConnection carrier filled by ConnectionInterfaces; entry i of Components and
		/// entry i of Ports together name one attached port.
		/// </summary>
		private class ConnectionPortsList : IConnection {
			#region IConnection Members

			public string InitialValue {
				get;
				set;
			}

			public List<string> Components {
				get;
				set;
			}

			public List<string> Ports {
				get;
				set;
			}

			#endregion

			internal ConnectionPortsList() {
				Components = new List<string>();
				Ports = new List<string>();
			}
		}

		public List<IConnection> ConnectionInterfaces {
			get {
				List<IConnection> output = new List<IConnection>();
				ConnectionPortsList blubb;
				foreach(Connection c in connections) {
					blubb = new ConnectionPortsList();
					// Each connection scans every port of every component, so the cost grows with
					// connections times ports. A connection with no attached port still yields an
					// entry with empty lists.
					foreach(Component com in components) {
						foreach(Port p in com.Ports) {
							if(p.Connection == c) {
								blubb.Components.Add(com.Name);
								blubb.Ports.Add(p.Name);
							}
						}
					}
					output.Add(blubb);
				}
				return output;
			}
		}

		/// <summary>
		/// Linear search by exact name; it throws instead of returning null when nothing matches.
		/// </summary>
		internal Component GetComponent(string name) {
			foreach(Component c in components) {
				if(c.Name == name) {
					return c;
				}
			}
			throw new SimulationFrameworkException(logger, "No Component with the name " + name + " found!");
		}

		public List<object[]> ReturnResultsAsArrayList() {
			List<object[]> output = new List<object[]>();
			// Row order is by component in insertion order, with its logged state variables first
			// and then its logged ports.
			foreach(Component c in components) {
				//States
				foreach(StateVariable sv in c.StateVariables) {
					if(sv.LogThis) {
						output.Add(sv.ReturnDataAsArray());
					}
				}
				//Ports
				foreach(Port p in c.Ports) {
					if(p.LogThis) {
						output.Add(p.ReturnDataAsArray());
					}
				}
			}
			return output;
		}

		public object[] ReturnResultsAsArray(string componentName, string resultName, out string unitName) {
			object[] output = new object[] { };
			Component c = GetComponent(componentName);
			if(c == null)
				throw new SimulationFrameworkException(logger, "The Component " + componentName + "does not exist!");
			StateVariable sv = null;
			// A failed state-variable lookup is swallowed so the search can fall through to ports;
			// a name that exists as both resolves to the state variable.
			try {
				sv = c.GetStateVariable(resultName);
			} catch { }
			if(sv != null) {
				unitName = sv.Context.Unit;
				output = sv.ReturnDataAsArray();
				// Data with at most one element counts as empty and throws rather than being
				// returned.
				if(output.Length > 1)
					return output;
				else
					throw new SimulationFrameworkException(logger, "The Result " + componentName + " :: " + resultName + " is empty!");
			}
			Port po = null;
			try {
				po = c.GetPort(resultName);
			} catch { }
			if(po != null) {
				unitName = po.Context.Unit;
				output = po.ReturnDataAsArray();
				if(output.Length > 1)
					return output;
				else
					throw new SimulationFrameworkException(logger, "The Result " + componentName + " :: " + resultName + " is empty!");
			}
			// Reached only when neither lookup found the name; unitName is assigned only on the
			// two returning paths.
			throw new SimulationFrameworkException(logger, "The Result " + componentName + " :: " + resultName + " does not exist!");
		}
	}
}
