/*
 * Presenter contract for the product browser. Read-only Can* and *Visible flags report whether
 * each action applies. The filter flags, the selected product and company, and the view are
 * settable. Methods act on favorites, categories, selection lists, products and columns.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.DB
{
    public interface IProductPresenter
    {
        bool OnlyUserDefinied { get;set;}
        bool WithNotAvailableProducts { get; set;}
        bool OnlyCecCertifiedProducts { get; set;}
        bool CanAddProductToFavorites{get;}
        bool CanRemoveProductFromFavorites{get;}
        bool CanAddCompanyToFavorites{get;}
        bool CanRemoveCompanyFromFavorites{get;}
        bool CanDeleteProduct{get;}
        bool CanEditProduct{get;}
        bool CanCopyProduct{get;}
        bool CanShowProductType{get;}
        bool CanOk { get; }
        bool CanNewProduct { get; }
        bool CanChangeProductSelection { get; }
        bool CanShowProductSelection { get; }
        bool CanAddCompanyToSelectionList {get;}
        bool CanSelectUserCreated {get;}
        bool CanRemoveCompanyFromSelectionList{get;}
        bool AddCompanyToSelectionListVisible{get;}
        bool RemoveCompanyFromSelectionListVisible{get;}
        String CaptionText{get;}
        bool ShowProductSelectionAsNode{ get; set;}
        Guid SelectedProductID { get;set;}
        Guid SelectedCompanyID { get;set;}
        /// <summary>
        /// Both dictionaries map column Guids to strings and are get-only, while SaveVisibleColumns
        /// takes a plain list of strings.
        /// </summary>
        Dictionary<Guid, string> VisibleColumnsDict  { get;}
        Dictionary<Guid, string> AllVisibleColumnsDict { get;}
        /// <summary>
        /// The view is reachable and replaceable through this settable property.
        /// </summary>
        IProductView IProductView { get; set;}
     
        void Initialize();
        void AddCompanyToCategory();
        void RemoveCompanyFromCategory();
        void AddProductToFavorites();
        void RemoveProductFromFavorites();
        void AddCompanyToFavorites();
        void RemoveCompanyFromFavorites();
        void ShowSelectedProduct();
        void NewProduct();
        void DeleteProduct();
        void CopyProduct();
        void OnCancel ();
        void OnOk ();
        void FilterProduct(string productName);
        /// <summary>
        /// Has the same signature as the company presenter's method: it takes a caption string and
        /// returns a TreeNodeAdpter.
        /// </summary>
        TreeNodeAdpter GetTreeNodeAdpterFromCaption (string caption);
        void AddSelectedProductToSelectionList();
        void RemoveSelectedProductFromSelectionList();
        void SaveVisibleColumns(System.Collections.Generic.List<string> columns);
    }
}
