using QuareTix.Simulation;
using System.Windows.Forms;
using QuareTix.Source.Deklarationen.StaticAggregationStructures;
using Ionic.Zip;

namespace QuareTix.Source.Deklarationen.Boundaries
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class VerbrauchOffGridWrapper
    {
    }
}
