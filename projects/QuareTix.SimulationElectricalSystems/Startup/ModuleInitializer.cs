/*
 * Holds a static flag that starts false and an empty Initialize method that is never inlined.
 */
using System.Runtime.CompilerServices;

namespace Startup {
    internal class ModuleInitializer
    {
        private static bool initialized;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {}
    }
}
