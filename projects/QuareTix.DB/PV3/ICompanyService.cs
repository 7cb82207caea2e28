/*
 * Declares service operations for creating, changing, paging and looking up companies.
 */
using System;
using System.Collections.Generic;

using QuareTix;
using QuareTix.TelriLor;


namespace QuareTix.DB.PV3
{
    public interface ICompanyService
    {
        void Addcompany(Company company);
        Company NewCompany();
        void ChangeCompany(Company company);

        List<Company> FindPagedcompanys(int pageIndex, int pageCount);

        /// <summary>
        /// The overloads differ by argument: a Guid returns one company, and the others return
        /// lists.
        /// </summary>
        Company FindCompanyBySpecification(Guid id);
        List<Company> FindCompanyBySpecification(IFavorites favorites);
        List<Company> FindCompanyBySpecification(bool onlyUserdefined);
        List<Company> GetAll();



    }

}
