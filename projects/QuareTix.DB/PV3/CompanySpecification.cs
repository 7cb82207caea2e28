/*
 * Turns a set of optional search fields into one Company predicate for the repository. At most one
 * of four filters is applied, chosen in fixed priority: favorites list, user-defined flag,
 * explicit ID array, then a single search ID. Lower-priority fields are ignored once one applies,
 * and with none set every company passes.
 */
namespace QuareTix.DB.PV3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    using QuareTix.TelriLor;

    using DB = QuareTix.DB;

    public class CompanySpecification : DB.Specification<Company>
    {
        public IFavorites favorites
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        public bool onlyFavorites
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        public bool onlyUserdefined
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        public Guid[] fswConstraints
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        public Guid searchID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override Expression<Func<Company, bool>> SatisfiedBy()
        {
            DB.Specification<Company> specification = new TrueSpecification<Company>();

            // Both favorites and onlyFavorites are needed here. Because the else-if chain stops at
            // the first match, onlyUserdefined true plus a searchID yields only the user-defined
            // filter.
            if (null != favorites && onlyFavorites)
            {
                // Favorite IDs are fetched once, when SatisfiedBy runs, and the query tests
                // membership in that list.
                List<Guid> myFavorites = favorites.GetAllCompanies();
                specification &= new DirectSpecification<Company>(comp => myFavorites.Contains(comp.ID));
            }
            else if (onlyUserdefined)
            { 
                specification &= new DirectSpecification<Company>(c => c.IsUserDefined.Value);
            }
            else if (null != this.fswConstraints)
            {
                // fswConstraints and searchID are read through this, so their values at query time
                // apply. An empty array matches no company.
                specification &= new DirectSpecification<Company>(comp => Enumerable.Contains(this.fswConstraints, comp.ID));
            }
            else if (!this.searchID.Equals(Guid.Empty))
            {
                specification &= new DirectSpecification<Company>(comp => comp.ID.Equals(this.searchID));
            }

            if (!onlyUserdefined)
            {
                specification &= new DirectSpecification<Company>(comp => true);
            }
            
            return specification.SatisfiedBy();
        }
    }
}
