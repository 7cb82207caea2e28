/*
 * Holds a GeneratorCalculationModel passed in at construction and offers CeckProduct as its check
 * entry point.
 */
namespace QuareTix.PVSOL.Model
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class GeneratorVerification
    {
        private GeneratorCalculationModel GeneratorCalculationModel { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeneratorVerification(GeneratorCalculationModel GeneratorCalculationModel)
        {
            this.GeneratorCalculationModel = GeneratorCalculationModel;
        }

        /// <summary>
        /// Returns true without reading the model or adding anything to errorList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CeckProduct(Dictionary<string, string> errorList)
        {
            bool ret = true;
            return ret;
        }
    }
}
