/*
 * Declares an empty public class with no fields, constructors or methods.
 */
using QuareTix.Simulation;
using System.Windows.Forms;
using Ionic.Zip;

namespace QuareTix.Source.Deklarationen.Boundaries
{
    public class VerbrauchOffGridWrapper
    {
    }
}
