using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using QuareTix.DB.PV;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// The presenter for the "DBProductEdit" view.
    /// </summary>
    public class DBProductEditPresenter
    {
        /// <summary>
        /// Service for all querys about products.
        /// </summary>
        protected PVSOL.Domain.ProductService productService { get; set; }

        /// <summary>
        /// The current view for the product edit
        /// </summary>
        protected IDBEditView dbEditView { get; set; }

        /// <summary>
        /// The current view for the product edit
        /// </summary>
        protected IBasicDataEdit iBasicDataEdit { get; set; }

        /// <summary>
        /// Bindingobject for component.
        /// </summary>
        protected DBBasicDataViewModel dbBasicDataViewModel { get; set; }

        /// <summary>
        /// The current view for the product edit
        /// </summary>
        protected IDBProductEditView iDBProductEditView { get; set; }

        /// <summary>
        /// Loader to control Views.
        /// </summary>
        protected IDBViewLoader iDBViewLoader { get; set; }

        /// <summary>
        /// Id of current product
        /// </summary>
        protected Guid selProductID { get; set; }

        /// <summary>
        /// Bindingobject for THIS product.
        /// </summary>
        protected DBProductEditViewModel dbProductEditViewModel { get; set; }

        /// <summary>
        /// Readonly status for any view.
        /// </summary>
        protected bool readOnly { get; set; }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="iDBProductEditView">The product edit view.</param>
        /// <param name="productService">The ProductService.</param>
        /// <param name="readOnly">Readonly status for any view.</param>
        public DBProductEditPresenter(IDBProductEditView iDBProductEditView, PVSOL.Domain.ProductService productService, bool readOnly)
        {
            this.iDBProductEditView = iDBProductEditView;

            this.dbProductEditViewModel = new DBProductEditViewModel();
            this.readOnly = readOnly;
            this.productService = productService;
        }

        /// <summary>
        /// args must be the text form of a Guid. Otherwise the Guid constructor throws.
        /// dbBasicDataViewModel must be set before this handler is used, because the constructor
        /// does not set it.
        /// </summary>
        public void AddCertification(object sender, object args)
        {
            Guid id = new Guid(args.ToString());

            // A certificate that is already selected is ignored, so it is never added twice.
            if (dbBasicDataViewModel.SelectedCertificates.ContainsKey(id))
            {
                return;
            }

            // If the id is not among the available certificates, FirstOrDefault returns a default
            // pair and the stored name is null.
            String certificate = dbBasicDataViewModel.AvailableCertificates.FirstOrDefault(K => K.Key.Equals(id)).Value;

            dbBasicDataViewModel.SelectedCertificates.Add(id, certificate);
        }

        /// <summary>
        /// Removing a certificate that is not selected does nothing.
        /// </summary>
        public void RemoveCertification(object sender, object args)
        {
            Guid id = new Guid(args.ToString());

            if (!dbBasicDataViewModel.SelectedCertificates.ContainsKey(id))
            {
                return;
            }

            dbBasicDataViewModel.SelectedCertificates.Remove(id);
        }

        public virtual void Intialize()
        {
        }

        /// <summary>
        /// iDBViewLoader and dbBasicDataViewModel must be set before this is called. The
        /// constructor sets neither.
        /// </summary>
        protected void OnNewCompany()
        {
            Guid newCompanyId = iDBViewLoader.LoadCompanyEditView(false, dbBasicDataViewModel.CompanyID);
            // The companies are reloaded after the edit view returns, so a company created there
            // is in the list.
            ObservableCollection<KeyValuePair<Guid, String>> availableCompanies = productService.GetAvailableCompanies();
            // The bound collection is refilled in place rather than replaced, so anything bound to
            // it keeps the same instance.
            dbBasicDataViewModel.AvailableCompanies.Clear();
            availableCompanies.ToList().ForEach(k => dbBasicDataViewModel.AvailableCompanies.Add(k));
            // CompanyID is set only after the list is refilled, so the selected id is already
            // among the available companies.
            dbBasicDataViewModel.CompanyID = newCompanyId;
        }
    }
}
