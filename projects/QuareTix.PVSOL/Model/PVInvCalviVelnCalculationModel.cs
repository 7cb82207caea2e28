/*
 * Declares a model class with no members beyond its parameterless constructor.
 */
namespace QuareTix.PVSOL.Model
{
    using System.Runtime.CompilerServices;

    public class PVInvCalviVelnCalculationModel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PVInvCalviVelnCalculationModel()
        {
        }
    }
}
