/*
 * Builds the filter that selects Products_PVInvBidirectional rows whose ID equals ProductID. It
 * does this by AND-ing one direct predicate onto an always-true seed and returning the combined
 * expression.
 */
namespace QuareTix.DB.PV3
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    using DB = QuareTix.DB;

    public class BatterieInvSpecification : DB.Specification<Products_PVInvBidirectional>
    {
        public Guid ProductID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override Expression<Func<Products_PVInvBidirectional, bool>> SatisfiedBy()
        {
            DB.Specification<Products_PVInvBidirectional> specification = new TrueSpecification<Products_PVInvBidirectional>();

            #region ProductID
                // The lambda reads ProductID through this when the expression runs, not when it is
                // built, so the value set at query time is the one compared.
                specification &= new DirectSpecification<Products_PVInvBidirectional>(b => b.ID.Equals(this.ProductID));
            #endregion ProductID

            return specification.SatisfiedBy();
        }
    }
}
