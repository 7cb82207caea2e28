/*
 * Builds a simulation Plant from the interface description of a plant and its simulation settings.
 * Interface2SimulationPlant fixes the order of the steps. Settings come first, because the
 * SimulationInfo they produce is handed to the new Plant and then to each component the factory
 * creates. Components come next, and connections last, since connections find their components by
 * name in the Plant being built. The info and newPlant fields carry this state between the steps,
 * and each call overwrites them.
 */
using QuareTix.Simulation;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace QuareTix.Simulation.ObjectInterface
{
	internal class InterfaceConverter
	{
		private SimulationInfo info;
        private Plant newPlant;

        public Plant Interface2SimulationPlant(IPlant businessPlant, ISimulationInfos simulationInfos)
        {
            Interface2SimInfos(simulationInfos);
            newPlant = new Plant(info);
            Interface2Components(businessPlant.ComponentInterfaces);
            Interface2Connections(businessPlant.ConnectionInterfaces);
            return newPlant;
        }

        /// <summary>
        /// Option values are parsed with Convert.ToBoolean under the invariant culture, so "True"
        /// or "false" in any letter case work. A missing key leaves the flag false, and any other
        /// text throws a FormatException that stops the load.
        /// </summary>
        private void Interface2SimInfos(ISimulationInfos simulationInfos)
        {
            string listing;
            string integrator;
            bool calcDeriv = false;
            bool pause = false;
            if (simulationInfos.Options.TryGetValue("CalculateDerivatives", out listing))
            {
                calcDeriv = System.Convert.ToBoolean(listing, CultureInfo.InvariantCulture);
            }

            if (simulationInfos.Options.TryGetValue("DoPauseAfterSim", out integrator))
            {
                pause = System.Convert.ToBoolean(integrator, CultureInfo.InvariantCulture);
            }
            info = new SimulationInfo(pause, calcDeriv);

            // minimalTimeStep is nullable: the four-argument TimeControler constructor is used
            // only when it holds a value, otherwise the three-argument one.
            TimeControler tc;
            if (simulationInfos.minimalTimeStep != null)
            {
                tc = new TimeControler(simulationInfos.startTime, simulationInfos.stopTime, simulationInfos.logInterval, (double)simulationInfos.minimalTimeStep);
            }
            else
            {
                tc = new TimeControler(simulationInfos.startTime, simulationInfos.stopTime, simulationInfos.logInterval);
            }
            info.SetTimeControler(tc);
        }

        private void Interface2Components(List<IComponent> newPlantsComponents)
        {
            Component component;
            Parameter parameter;
            StateVariable stateVariable;
            Port port;
            foreach (IComponent businessComponent in newPlantsComponents)
            {
                // The component gets the plant's SimulationInfo, so it shares the same time and
                // pause state as the plant.
                component = ComponentFactory.Instance.CreateComponent(businessComponent.Name, businessComponent.Type, businessComponent.Library, newPlant.Info);
                newPlant.AddComponent(component);
                foreach (IParameter businessParameter in businessComponent.ParameterInterfaces)
                {
                    // Parameters are looked up by name on the created component and set from their
                    // text, so each interface parameter must name a parameter the component type
                    // already defines.
                    parameter = component.GetParameter(businessParameter.Name);
                    parameter.SetValueFromString(businessParameter.ValueString);
                }
                component.AddParts(businessComponent.PartInterfaces);
                foreach (IStateVariable businessStateVariable in businessComponent.StateVariableInterfaces)
                {
                    stateVariable = component.GetStateVariable(businessStateVariable.Name);
                    // A null initial value leaves the state variable's own initial value in place;
                    // the logging flag is copied in every case.
                    if (businessStateVariable.InitialValueString != null)
                    {
                        stateVariable.SetInitalValueFromString(businessStateVariable.InitialValueString);
                    }
                    stateVariable.LogThis = businessStateVariable.Logging;
                }
                foreach (IPort businessPort in businessComponent.PortInterfaces)
                {
                    port = component.GetPort(businessPort.Name);
                    port.LogThis = businessPort.Logging;                    
                }
            }
        }

        private void Interface2Connections(List<IConnection> newPlantsConnections)
        {
            Component component;
            Port port;
            Connection connection;
            int c;
            string initialValue;

            foreach (IConnection businessConnection in newPlantsConnections)
            {
                connection = null;
                c = 0;
                // Ports and Components are parallel lists matched by the counter c: the port at
                // position c belongs to the component named at Components[c]. Example: Ports
                // {"out","in"} with Components {"Pump","Tank"} joins Pump.out and Tank.in.
                foreach (string portName in businessConnection.Ports)
                {
                    component = newPlant.GetComponent(businessConnection.Components[c]);
                    port = component.GetPort(portName);
                    if (connection == null)
                    {
                        // The first port creates the connection, and every later port in the list
                        // joins that same object.
                        connection = port.MakeConnection();
                    }
                    else
                    {
                        // connection already exists. This is kind of a hack.
                        port.SetConnection(connection);
                        // The name grows by one part per joined port: a connection named N, joined
                        // by a port whose FullName is F, is renamed "N , F".
                        initialValue = connection.Name + " , " + port.FullName;
                        connection.name = initialValue;
                    }
                    c++;
                }
                // A given initial value is applied once per connection, after all its ports are
                // joined.
                if (businessConnection.InitialValue != null)
                {
                    connection.SetInitalValueFromString(businessConnection.InitialValue);
                }
                newPlant.AddConnection(connection);
            }
        }

	}
}
