// Plain stand-in for the 3D plotting library that the program initializes at start: the program
// draws no 3D plot, so there is nothing to set up.
namespace Graph3D.Plot3D
{
    internal static class PlotHandler
    {
        internal static void Initialize()
        {
        }
    }
}
