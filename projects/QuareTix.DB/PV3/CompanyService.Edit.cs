namespace QuareTix.DB.PV3
{
    using System;
    using System.Linq;

    public partial class CompanyService
    {
        /// <summary>
        /// Adds the company and writes it to the database.
        /// </summary>
        public void Addcompany(Company company)
        {
            this.companyRepository.Add(company);
            this.companyRepository.StoreContext.Commit();
        }

        /// <summary>
        /// A new user defined company, not yet added.
        /// </summary>
        public Company NewCompany()
        {
            Company company = new Company();
            company.ID = Guid.NewGuid();
            company.IsUserDefined = true;
            company.CreatedAt = DateTime.Now;
            company.CreatedBy = Environment.UserName;
            company.UpdatedAt = DateTime.Now;
            return company;
        }

        /// <summary>
        /// Takes over the values of the given company and writes them to the database.
        /// </summary>
        public void ChangeCompany(Company company)
        {
            company.UpdatedAt = DateTime.Now;
            company.UpdatedBy = Environment.UserName;
            this.companyRepository.Modify(company);
            this.companyRepository.StoreContext.Commit();
        }

        public Company FindCompanyBySpecification(Guid id)
        {
            CompanySpecification specification = new CompanySpecification();
            specification.searchID = id;
            return this.companyRepository.FindCompaniesBySpec(specification).FirstOrDefault();
        }
    }
}
