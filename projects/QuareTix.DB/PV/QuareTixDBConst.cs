/*
 * Holds one fixed Guid that the static constructor assigns once, before the class is first used,
 * for other code to read.
 */
using System;
using System.Runtime.CompilerServices;

namespace QuareTix.DB.PV
{
    public class QuareTixDBConst
    {
        public static Guid ESoftwareID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static QuareTixDBConst()
        {
            ESoftwareID = new Guid("445D9A8E-A53D-4AD2-88C8-106168FF00C3");
        }
    }
}
