using System.Collections.Generic;

namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// A part of a component (for example a line of a distributor), found by its Type name.
    /// </summary>
    public interface ISubComponent
    {
        string Name { get; }
        string Type { get; }
        List<IParameter> ParameterInterfaces { get; }
        List<IPort> PortInterfaces { get; }
        List<IStateVariable> StateVariableInterfaces { get; }
    }
}
