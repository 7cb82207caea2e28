using System.Collections.Generic;
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.Simulation.Component.CSX
{
    /// <summary>
    /// Beschreibung einer Anlage, wie sie die Plant-Builder aufbauen und dem
    /// SimulationFrameworkManager über die ObjectInterface-Schnittstellen übergeben.
    /// </summary>
    public class Plant : IPlant
    {
        public Plant()
        {
            ComponentInterfaces = new List<IComponent>();
            ConnectionInterfaces = new List<IConnection>();
        }

        public List<IComponent> ComponentInterfaces { get; set; }

        public List<IConnection> ConnectionInterfaces { get; set; }
    }

    /// <summary>
    /// Eine Komponente der Anlage: Name der Instanz, Klasse (Type) und Namensraum (Library) der
    /// Simulationskomponente, dazu ihre Parameter, Parts, Zustandsvariablen und Ports.
    /// </summary>
    public class Component : IComponent
    {
        public Component(string name, string type, string library)
        {
            Name = name;
            Type = type;
            Library = library;
            ParameterInterfaces = new List<IParameter>();
            PartInterfaces = new List<ISubComponent>();
            StateVariableInterfaces = new List<IStateVariable>();
            PortInterfaces = new List<IPort>();
        }

        public string Name { get; set; }

        public string Type { get; set; }

        public string Library { get; set; }

        public List<IParameter> ParameterInterfaces { get; set; }

        public List<ISubComponent> PartInterfaces { get; set; }

        public List<IStateVariable> StateVariableInterfaces { get; set; }

        public List<IPort> PortInterfaces { get; set; }
    }

    /// <summary>
    /// Ein Teil (SubComponent) einer Komponente, z. B. eine Leitung oder ein PV-Modul.
    /// </summary>
    public class Part : ISubComponent
    {
        public Part(string name, string type)
        {
            Name = name;
            Type = type;
            ParameterInterfaces = new List<IParameter>();
            PortInterfaces = new List<IPort>();
            StateVariableInterfaces = new List<IStateVariable>();
        }

        public string Name { get; set; }

        public string Type { get; set; }

        public List<IParameter> ParameterInterfaces { get; set; }

        public List<IPort> PortInterfaces { get; set; }

        public List<IStateVariable> StateVariableInterfaces { get; set; }
    }

    /// <summary>
    /// Ein Parameter mit seinem Wert als Text (Zahlen in InvariantCulture).
    /// </summary>
    public class Parameter : IParameter
    {
        public Parameter(string name, string valueString)
        {
            Name = name;
            ValueString = valueString;
        }

        public string Name { get; set; }

        public string ValueString { get; set; }

        /// <summary>
        /// Der Kontext (Einheit, Grenzen) kommt von der Simulationskomponente, nicht von der Beschreibung.
        /// </summary>
        public ContextType Context { get { return null; } }
    }

    /// <summary>
    /// Der Anfangswert einer Zustandsvariablen.
    /// </summary>
    public class StateVariable : IStateVariable
    {
        public StateVariable(string name, string initialValueString)
        {
            Name = name;
            InitialValueString = initialValueString;
        }

        public string Name { get; set; }

        public string InitialValueString { get; set; }

        public bool Logging { get; set; }
    }

    /// <summary>
    /// Eine Verbindung: der Port an der Stelle i gehört zur Komponente an der Stelle i.
    /// </summary>
    public class Connection : IConnection
    {
        public Connection()
        {
            Components = new List<string>();
            Ports = new List<string>();
        }

        public string InitialValue { get; set; }

        public List<string> Components { get; set; }

        public List<string> Ports { get; set; }
    }

    /// <summary>
    /// Zeitraum und Schrittweiten der Simulation in Sekunden.
    /// </summary>
    public class SimulationInfos : ISimulationInfos
    {
        public SimulationInfos(double logInterval, double minimalTimeStep, double startTime, double stopTime)
        {
            this.logInterval = logInterval;
            this.minimalTimeStep = minimalTimeStep;
            this.startTime = startTime;
            this.stopTime = stopTime;
            Options = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Options { get; set; }

        public double startTime { get; set; }

        public double stopTime { get; set; }

        public double logInterval { get; set; }

        public double? minimalTimeStep { get; set; }
    }
}
