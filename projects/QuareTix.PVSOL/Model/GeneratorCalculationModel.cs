/*
 * Declares a calculation model class with no state, only a parameterless constructor.
 */
namespace QuareTix.PVSOL.Model
{
    using System.Runtime.CompilerServices;

    public class GeneratorCalculationModel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeneratorCalculationModel()
        {
        }
    }
}
