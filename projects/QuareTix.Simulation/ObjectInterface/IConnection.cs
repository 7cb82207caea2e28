using System.Collections.Generic;

namespace QuareTix.Simulation.ObjectInterface
{
    /// <summary>
    /// A connection joins the port Ports[i] of the component Components[i], for every i.
    /// </summary>
    public interface IConnection
    {
        string InitialValue { get; }
        List<string> Components { get; }
        List<string> Ports { get; }
    }
}
