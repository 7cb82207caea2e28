/*
 * Offers list-returning company lookups on top of the ICompanyRepository passed to the
 * constructor: a name-sorted page, all companies sorted by name, and two filtered lookups. The
 * filtered lookups fill a CompanySpecification and hand it to FindCompaniesBySpec. Each method
 * calls ToList, so the caller gets a materialized list rather than a deferred sequence.
 */
namespace QuareTix.DB.PV3
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using QuareTix.TelriLor;

    public partial class CompanyService : ICompanyService
    {
        public ICompanyRepository companyRepository
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get;
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public CompanyService(ICompanyRepository companyRepository)
        {
            this.companyRepository = companyRepository;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public List<Company> FindPagedcompanys(int pageIndex, int pageCount)
        {
            bool ascending = true;
            // Pages are ordered by Name ascending, and pageIndex and pageCount are passed to
            // GetPagedElements unchanged.
            return
                this.companyRepository.GetPagedElements<string>(
                    pageIndex,
                    pageCount,
                    t => t.Name,
                    ascending).ToList();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public List<Company> FindCompanyBySpecification(IFavorites favorites)
        {
            CompanySpecification specification = new CompanySpecification();
            specification.favorites = favorites;
            // Setting onlyFavorites makes the favorites branch take priority. If favorites is
            // null, that branch is skipped, and with no other field set every company matches.
            specification.onlyFavorites = true;
            return this.companyRepository.FindCompaniesBySpec(specification).ToList();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public List<Company> FindCompanyBySpecification(bool onlyUserdefined)
        {
            CompanySpecification specification = new CompanySpecification();
            // With false, no specification field is set, so every company matches.
            specification.onlyUserdefined = onlyUserdefined;
            return this.companyRepository.FindCompaniesBySpec(specification).ToList();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public List<Company> GetAll()
        {
            return this.companyRepository.GetAll().OrderBy(c => c.Name).ToList();
        }
    }
}
