/*
 * Builds the query filter for a single stored battery. An always-true seed is AND-ed with a
 * predicate that matches Products_PVBattery.ID against ProductID, and the combined expression is
 * returned for a query to apply.
 */
namespace QuareTix.DB.PV3
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    using DB = QuareTix.DB;

    /// <summary>
    /// Enthält die Bestimmungen anhand der einer gespeicherten Batterie selektiert werden kann.
    /// </summary>
    public class BatterieSpecification : DB.Specification<Products_PVBattery>
    {
        /// <summary>
        /// ID of the battery.
        /// </summary>
        public System.Guid ProductID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override Expression<Func<Products_PVBattery, bool>> SatisfiedBy()
        {
            DB.Specification<Products_PVBattery> specification = new TrueSpecification<Products_PVBattery>();

            #region ProductID
                // The lambda captures this rather than a copy of the ID, so ProductID must be set
                // before the query runs, and a change made after SatisfiedBy returns still takes
                // effect.
                specification &= new DirectSpecification<Products_PVBattery>(b => b.ID.Equals(this.ProductID));
            #endregion ProductID

            return specification.SatisfiedBy();
        }
    }
}
