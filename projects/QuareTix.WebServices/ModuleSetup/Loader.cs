// Stand-in for the module initializer that the obfuscator left behind: there is nothing to set up.
namespace ModuleSetup
{
    internal static class Loader
    {
        internal static void Initialize()
        {
        }
    }
}
