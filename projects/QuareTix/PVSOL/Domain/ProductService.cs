using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Diagnostics;

using QuareTix.DB;
using QuareTix.DB.PV3;
using QuareTix.DB.PV;
using QuareTix.Common;

using AutoMapper;
using Product = QuareTix.DB.PV3.Product;
using Company = QuareTix.DB.PV3.Company;

/// <summary>
/// Product Service Abstract class that encapsulates the logic of how to move data to and from the data store (EF) and 
/// </summary>

namespace QuareTix.PVSOL.Domain
{
    public abstract class ProductService : IDisposable
    {
        //The context object that relates to EF
        protected PVDB3Context context;
        //Trace manager (allows debug, info and error log statements out of the box
        protected TraceManager traceManager;

        /// <summary>
        /// The context is supplied by the caller and shared by every repository this service
        /// creates, so all their changes are committed together by SaveAllChangesInContext.
        /// </summary>
        public ProductService(PVDB3Context context)
        {
            this.context = context;
            this.traceManager = new TraceManager();
        }

        /// <summary>
        /// This method retrieves the field info for the extra fields that were configured using the Ves_Product3Attribute attribute
        /// This method leverages reflection and calls an extension method on the Ves_Product3Attribute
        /// </summary>
        /// <param name="productType"></param>
        /// <returns></returns>
        protected List<ProductFieldInfo> GetFieldInfoForType(Type productType)
        {
            //Get the custom product attribute of the passed in type
            Ves_Product3Attribute ves_Product3Attribute = (Ves_Product3Attribute)Attribute.GetCustomAttribute(productType, typeof(Ves_Product3Attribute));
            //Get the field info of All the attributes in the attribute (dependent on the AllowsMutipleAttributes setting
            List<ProductFieldInfo> fieldInfo = ves_Product3Attribute.GetFieldInfo();
            return fieldInfo;
        }

        /// <summary>
        /// This method receives an Entity Framework dataObject (DataEntity.Product and packages it up into a C# DA class that can then be mapped into
        /// an MVVM class using AutoMapper
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        protected DBBasicDataViewModel GetDBBasicDataViewModel(Product product)
        {
            #region Available Companies

            CompanyRepository companyRepo = new CompanyRepository(context,traceManager);
            // Companies are sorted by name so they show in the same order wherever this list
            // appears.
            var availableCompanies = companyRepo.GetAll().OrderBy(c => c.Name);
            DBBasicDataViewModel dbBasicDataViewModel = new DBBasicDataViewModel();
            dbBasicDataViewModel.AvailableCompanies = new ObservableCollection<KeyValuePair<Guid, String>>();
            foreach (Company c in availableCompanies)
            {
                dbBasicDataViewModel.AvailableCompanies.Add(new KeyValuePair<Guid, String>(c.ID, c.Name));
            }

            #endregion

            #region Available Certificates

            CertificateRepository certRepo = new CertificateRepository(context,traceManager);
            var availableCertificates = certRepo.GetAll().OrderBy(c => c.Description);
            dbBasicDataViewModel.AvailableCertificates = new ObservableCollection<KeyValuePair<Guid, string>>();
            foreach (Certificate c in availableCertificates)
            {
                dbBasicDataViewModel.AvailableCertificates.Add(new KeyValuePair<Guid, string>(c.ID, c.Description));
            }

            #endregion

            #region Other

            dbBasicDataViewModel.UpdatedAt = product.UpdatedAt;

            dbBasicDataViewModel.SelectedCertificates = new System.Collections.Generic.Dictionary<Guid, string>();
            // Sorting by description puts the selected list in the same order as the available
            // list. Dictionary.Add throws if the same certificate is linked to a product twice.
            foreach (ProductCertificate pc in product.ProductCertificates.OrderBy(c => c.Certificates.Description))
            {
                dbBasicDataViewModel.SelectedCertificates.Add(pc.Certificates.ID, pc.Certificates.Description);
            }

            // This throws if the product has no company loaded.
            dbBasicDataViewModel.CompanyID = product.Company.ID;

            // The map is created again on every call, before it is used.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<Product, DBBasicDataViewModel>());
            // Mapping into the view model that already exists keeps the lists filled above, except
            // for any member that AutoMapper overwrites from a Product property with the same
            // name.
            DBBasicDataViewModel result = Mapper.Map<Product, DBBasicDataViewModel>(product,dbBasicDataViewModel);

            // IsUserDefined is nullable, and an empty value counts as not user-defined. Only
            // user-defined products can be edited.
            result.ReadOnly = !product.IsUserDefined.GetValueOrDefault();

            #endregion

            return result;
        }

        /// <summary>
        /// Receives a passed in EF dataObjet of type Product called product as well as the BasicDBDataViewModel and unpacks all of the values set in the
        /// ViewModel back into the db
        /// </summary>
        /// <param name="product"></param>
        /// <param name="dbBasicDataViewModel"></param>
        protected void SetEntityValuesFromViewModel(Product product,DBBasicDataViewModel dbBasicDataViewModel)
        {
            #region Company repository
            CompanyRepository compRepo = new CompanyRepository(context,traceManager);
            

            #endregion

            #region Map DBModel onto product
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<DBBasicDataViewModel, Product>());
            product = Mapper.Map<DBBasicDataViewModel,Product>(dbBasicDataViewModel,product);

            // Mapper.Map has already copied the view model onto the product, so the company is
            // looked up again only when the chosen ID differs. If no company has that ID,
            // FirstOrDefault leaves Company null.
            if (product.Company.ID.Equals(dbBasicDataViewModel.companyID)==false)
            {
                product.Company = compRepo.GetAll().Where(x => x.ID.Equals(dbBasicDataViewModel.companyID)).FirstOrDefault();
            }

            #endregion

            #region Certificate linking
            CertificateRepository certRepo = new CertificateRepository(context,traceManager);
            var availableCertificates = certRepo.GetAll();

            //Destroy all certificate links first
            GenericRepository<ProductCertificate> productCertificateRepo = new GenericRepository<ProductCertificate>(context,traceManager);
            // ToArray takes a snapshot first, because removing a link changes
            // product.ProductCertificates, and enumerating it live while removing would throw.
            foreach (ProductCertificate productCertificate in product.ProductCertificates.ToArray())
            {
                productCertificateRepo.Remove(productCertificate);
            }

            // This adds a fresh link for each selected ID that exists in the certificate table, so
            // IDs with no matching certificate are dropped. The view model's descriptions are
            // ignored; only the keys count.
            var tmp = availableCertificates.Where((c => dbBasicDataViewModel.SelectedCertificates.ContainsKey(c.ID) == true));
            foreach (Certificate c in tmp)
            {
                // Each save creates new link rows with new IDs and the current time, even when the
                // selection has not changed.
                ProductCertificate productCertificate = ProductCertificate.CreateProductCertificate(Guid.NewGuid(), DateTime.Now);
                productCertificate.Certificates = c;
                product.ProductCertificates.Add(productCertificate);
            }
            #endregion

            //Update updated at and by as long object has been changed
            if (product.EntityState == System.Data.Entity.EntityState.Modified)
            {
                product.UpdatedAt = DateTime.Now;
                product.UpdatedBy = Environment.UserName;
            }
        }

        /// <summary>
        /// Wraps the statement inside the ObjectContext that commits all the changes to te underlying data store
        /// </summary>
        public void SaveAllChangesInContext()
        {
            // Nothing is written to the database until this is called. It commits removed and
            // added certificate links and the product edits in one call.
            context.SaveChanges();
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Returns a list of companies mapped into a simple key value pair of the ID (Property used as identity in EF and the name).
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<KeyValuePair<Guid,string>> GetAvailableCompanies()
        {
            ObservableCollection<KeyValuePair<Guid, string>> availableCompanies = new ObservableCollection<KeyValuePair<Guid, string>>();

            CompanyRepository compRepo = new CompanyRepository(context,traceManager);
            var companies = compRepo.GetAll().OrderBy(c => c.Name);

            foreach (Company item in companies)
            {
                availableCompanies.Add(new KeyValuePair<Guid,string>(item.ID,item.Name));
            }

            return availableCompanies;
        }
    }
}
