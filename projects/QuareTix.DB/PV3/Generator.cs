/*
 * Sets up data access for generators. The repository adds two related-property names to its
 * include list after the base constructor runs. The specification builds a filter that matches the
 * generator whose ID equals ProductID.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Data.Entity.Validation;
using QuareTix.Common;

namespace QuareTix.DB.PV3
{
    public class GeneratorRepository : ProductRepository3
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeneratorRepository(IMainModuleContext context, ITraceManager traceManager)
            : base(context, traceManager)
        {

            IncludesDictionary.Add(RefName<Products_Generator>(m => m.Fuels));
            IncludesDictionary.Add(RefName<Products_Generator>(m => m.GeneratorFuelConsumptions));

        }     
       

    }

    public class GeneratorSpecification : Specification<Products_Generator>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Expression<Func<Products_Generator, bool>> SatisfiedBy()
        {
           
            Specification<Products_Generator> spec = new TrueSpecification<Products_Generator>();
            // The lambda captures this, so ProductID is read when the expression is evaluated, not
            // when it is built.
            spec = spec & new DirectSpecification<Products_Generator>(m => m.ID.Equals(this.ProductID));


            return spec.SatisfiedBy();
        }

        public Guid ProductID { get; set; }
    }
}
