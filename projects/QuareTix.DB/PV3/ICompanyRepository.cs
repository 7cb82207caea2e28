/*
 * Contract for a company repository that adds lookup by a specification object.
 */
using System.Collections.Generic;


namespace QuareTix.DB.PV3
{
    public interface ICompanyRepository : IRepository<Company>
    {
        IEnumerable<Company> FindCompaniesBySpec(CompanySpecification specification);
    }
}
