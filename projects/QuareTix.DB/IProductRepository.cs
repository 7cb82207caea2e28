/*
 * Product data access with a settable ProductTypeID. It copies, creates, saves, refreshes and
 * deletes products and companies, and reads companies, cell types, countries and field infos. It
 * also adds and removes favorites for companies and products.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace QuareTix.DB {
    public interface IProductRepository {
        Guid ProductTypeID{get;set;}
        IProduct CopyProduct(IProduct source);
        ICompany CopyCompany(ICompany source);
        void SaveAllChanges();
        void Refresh(object obj);
        /// <summary>
        /// Takes an untyped object, so any object compiles here, not only IProduct or ICompany.
        /// </summary>
        void DeleteEntityAndCommit(object entity);
        IProduct GetEntityFromID(Guid productID);
        ICompany GetCompanyFromID(Guid companyID);
        ICompany GetCompanyFromProductID(Guid productID);
        List <IProduct> GetEntities();
        List <IProduct> GetEntities(bool onlyFavorites);
        List <IProduct> GetEntities(bool onlyFavorites, String productName);
        List <IProduct> GetEntities(bool onlyFavorites, Guid compGuid);
        List <IProduct> GetEntities(bool onlyFavorites, Guid compGuid, bool onlyUserDataSets);
        List <IProduct> GetEntities(bool onlyFavorites, Guid compGuid, bool onlyUserDataSets, bool withNotAvailableProducts);
        /// <summary>
        /// Each GetEntities overload extends the previous one by a parameter. They go from no
        /// arguments up to favorites, company, user data, availability and a certificates array.
        /// </summary>
        List <IProduct> GetEntities(bool onlyFavorites, Guid compGuid, bool onlyUserDataSets, bool withNotAvailableProducts,Guid [] certificates );
        /// <summary>
        /// All four company queries take the favorites and user-defined flags, and only the
        /// ProductType query adds a certificates overload.
        /// </summary>
        List <ICompany> GetAllCompaniesForProductType(bool onlyFavorites, bool onlyUserDefined);
        List <ICompany> GetAllCompaniesForProductType(bool onlyFavorites, bool onlyUserDefined, Guid []certificates );
        List <ICompany> GetAllCompaniesInSystem(bool onlyFavorites, bool onlyUserDefined);
        List <ICompany> GetAllCompanies(bool onlyFavorites, bool onlyUserDefined);
        List <ICellType> GetAllCellTypes();
        List <ICountry> GetAllCountries();
        /// <summary>
        /// Unlike the filters on IRepository, this is a plain Func delegate rather than an
        /// Expression tree.
        /// </summary>
        Func <IProduct, bool> EnhancedConstraints{get;set;}
        IProduct NewProduct(Guid companyGuid);
        ICompany NewCompany();
        List<ProductFieldInfo> GetFieldInfo();
        bool IsCompanyInFavorites (Guid companyGuid);
        bool IsProductInFavorites (Guid productGuid);
        void RemoveProductFromFavorites(Guid companyGuid, Guid prodGuid);
        void RemoveCompanyFromFavorites(Guid companyGuid);
        void AddCompanyToFavorites(Guid companyGuid);
        void AddProductToFavorites(Guid companyGuid, Guid productGuid);
    }
}
