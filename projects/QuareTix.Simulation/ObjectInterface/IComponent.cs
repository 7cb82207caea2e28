using System.Collections.Generic;

namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// A component in the plant description. Type and Library name the class and the namespace
    /// (equal to the assembly name) the ComponentFactory creates it from.
    /// </summary>
    public interface IComponent
    {
        string Name { get; }
        string Type { get; }
        string Library { get; }
        List<IParameter> ParameterInterfaces { get; }
        List<IPort> PortInterfaces { get; }
        List<IStateVariable> StateVariableInterfaces { get; }
        List<ISubComponent> PartInterfaces { get; }
    }
}
