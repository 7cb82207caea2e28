namespace QuareTix.DB.PV3
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using QuareTix.Common;

    public class CompanyRepository : GenericRepository<Company>, ICompanyRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyRepository"/> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public CompanyRepository(IMainModuleContext context, ITraceManager traceManager) : base(context, traceManager)
        {
        }

        /// <summary>
        /// Filtering is entirely defined by the specification; which branch applies depends on its
        /// flags, checked in CompanySpecification.SatisfiedBy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public IEnumerable<Company> FindCompaniesBySpec(CompanySpecification specification)
        {
            return this.GetBySpec(specification);
        }
    }
}
