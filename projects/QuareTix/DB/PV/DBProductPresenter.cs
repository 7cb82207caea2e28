/*
 * Shows products of one product type in an IProductView, with a company tree on one side and a
 * product grid on the other. The constructor reads the configuration and builds the column
 * dictionaries and the DataTable schema from the repository's field info. Initialize must come
 * after IProductView is set, because it fills the company tree model and the product table and
 * hands both to the view. Choosing a tree node sets SelectedCategory and then SelectedCompanyID,
 * which refills the table. Setting SelectedProductID loads that product and refreshes the view's
 * buttons. Filter toggles and the selection list live in the shared
 * DBProductPresenterConfiguration, so changes persist there as well as in this presenter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using QuareTix;
using System.Drawing;

namespace QuareTix.DB.PV
{
    internal class DBProductPresenter : DB.IProductPresenter
    {

        private const string categoryTree = "TreeNodeAdpter";
        private const string description = "Name";
        private const string iD = "ID";
        private const string isFavoriteDS = "IsFavoriteDS";
        private const string selectionDS = "SelectionDS";

        private const string FavoritenID = "FavoritenID";
        private const string RootID = "RootID";
        private const string SelectionID = "SelectionID";
        private const string CompanyID = "CompanyID";

        /// <summary>
        /// Every column the user may view, keyed by field Id, with the field name as value;
        /// SaveVisibleColumns maps names back to Ids through it.
        /// </summary>
        private readonly Dictionary<Guid, string> _allVisibleColumnsDict;
        private readonly string favoriten;
        private readonly IDBViewLoader IDBViewLoader;
        private readonly IProductRepository iProductRepository;
        /// <summary>
        /// Id of the product selected when the presenter was built; OnCancel reloads
        /// selectedProduct from it.
        /// </summary>
        private readonly Guid MementoGuid;
        /// <summary>
        /// Product Ids for which CanDeleteProduct stays false, even when the product is
        /// user-defined.
        /// </summary>
        private readonly List<Guid> NotDeleteList;
        /// <summary>
        /// One row per product, refilled in place with Rows.Clear; the view keeps this same
        /// instance after Initialize, so refills show without reassigning it.
        /// </summary>
        private readonly DataTable ProductTable;
        private readonly Guid ProductTypeId;
        private readonly string selection;
        private readonly string unternehmen;
        /// <summary>
        /// Columns shown now, a subset of the viewable ones plus the selection column.
        /// </summary>
        private readonly Dictionary<Guid, string> _visibleColumnsDict;
        private List<ICompany> allCompanies;
        private string available;
        private List<TreeNodeAdpter> CategoryTree;

        private IProductView iProductView;
        private bool isFavoriteCompanySelected;
        private bool withNotAvailableProducts;
        private bool onlyUserDefined;
        private Guid selectedCompanyID;
        private IProduct selectedProduct;
        private Guid selectedProductID;
        private string userDefined;
        private bool onlyCecCertifiedProducts;
        /// <summary>
        /// Key of the check-box selection column in both column dictionaries; it is not a product
        /// field Id.
        /// </summary>
        private Guid selectionID;
        private IConstraintManagerItem _iConstraintManagerItem;
        private DBProductPresenterConfiguration _dbProductPresenterConfiguration;
        private bool _readOnly;
        /// <summary>
        /// Holds the Tag string of the last chosen tree node, or its starting value until a node is
        /// chosen.
        /// </summary>
        private string _selectedCategory;
        private bool _showProductSelectionAsNode;
        private DBProductViewModel _dbProductViewModel;

        public IConstraintManagerItem iConstraintManagerItem
        {
            get
            {
                return _iConstraintManagerItem;
            }
            set { _iConstraintManagerItem = value; }
        }


        public DBProductPresenter(DBProductPresenterConfiguration ppc)
        {
            _allVisibleColumnsDict = new Dictionary<Guid, string>();
            favoriten = QuareTix.Properties.Resources.RS_Favoriten;
            NotDeleteList = new List<Guid>();
            ProductTable = new DataTable();
            selection = QuareTix.Properties.Resources.RS_Auswahl;
            unternehmen = QuareTix.Properties.Resources.RS_AlleUnternehmen;
            _visibleColumnsDict = new Dictionary<Guid, string>();
            available = QuareTix.Properties.Resources.RS_NichtLieferbareProdukte;
            userDefined = QuareTix.Properties.Resources.RS_EigeneProdukte;
            selectionID = new Guid("B4833130-F3C5-49b4-92E1-C97D1E79D2D8");
            // Starts as a fixed value until OnTreeViewItemSelect stores a node tag here.
            SelectedCategory = "69AFAF75-C532-4B4a-AF81-CF8E3F456533";
            // Must be set before CreateTreeViewModel runs, which reads ShowSelection from it.
            DBProductPresenterConfiguration = ppc;
            onlyCecCertifiedProducts = DBProductPresenterConfiguration.CrcSelected;
            onlyUserDefined = DBProductPresenterConfiguration.UserDefinedSelected;
            withNotAvailableProducts = DBProductPresenterConfiguration.WithNotAvailableSelected;
            NotDeleteList.AddRange(ppc.NotToDeleteProductList);
            ProductTypeId = ppc.ProductTypeId;
            iProductRepository = ppc.IProductRepository;
            IDBViewLoader = ppc.IdbViewLoader;
            MementoGuid = ppc.SelectedProduct;

            allCompanies = iProductRepository.GetAllCompaniesForProductType(false, false);

            CreateTreeViewModel();

            // May be null; every Can* property that reads it checks for null first.
            iConstraintManagerItem = ppc.IConstraintManager.GetItem(ProductTypeId);


            var list = iProductRepository.GetFieldInfo();
            List<Guid> visibleColumnList = DBProductPresenterConfiguration.VisibleColumnList;

            if (DBProductPresenterConfiguration.ShowSelection)
            {
                 _allVisibleColumnsDict.Add(selectionID, "AlleUnternehmen");
                 // Shown under the name of its column in the product table.
                 _visibleColumnsDict.Add(selectionID, selectionDS);
            }


            // Dictionary.Add throws on a repeated key, so field Ids from GetFieldInfo must be
            // unique and must differ from selectionID.
            foreach (var productFieldInfo in list)
            {
                if (productFieldInfo.CanUserViewField)
                    _allVisibleColumnsDict.Add(productFieldInfo.Id, productFieldInfo.FieldName);

                if ((productFieldInfo.ShowAsDefault || visibleColumnList.Contains(productFieldInfo.Id)))
                    _visibleColumnsDict.Add(productFieldInfo.Id, productFieldInfo.FieldName);
            }

            // A saved column list overrides the defaults. Example: ShowAsDefault fields A and B
            // with saved list [C] give {A, B, C} after the loop and {C} after this pruning, plus
            // the selection column if present.
            if (visibleColumnList.Count > 0)
            {
                // Iterates a snapshot, because removing from a Dictionary while enumerating it
                // throws.
                foreach (var item in _visibleColumnsDict.ToArray())
                {
                    if (selectionID.Equals(item.Key))
                    {
                        continue;
                    }

                    if (!visibleColumnList.Contains(item.Key))
                    {
                        _visibleColumnsDict.Remove(item.Key);
                    }
                }
            }


            CreateProductTable();
            // Goes through the setter, so the product is loaded and selectedCompanyID is taken
            // from it. The view is still null here, so no button updates run.
            SelectedProductID = ppc.SelectedProduct;
        }

        private DBProductPresenterConfiguration DBProductPresenterConfiguration
        {
            get
            {
                return _dbProductPresenterConfiguration;
            }
            set { _dbProductPresenterConfiguration = value; }
        }


        /// <summary>
        /// Builds the five category nodes once on first read and reuses the cached list afterwards;
        /// only GetTreeNodeAdpterFromCaption reads it.
        /// </summary>
        private IEnumerable<TreeNodeAdpter> GetCategoryTree
        {
            get
            {
                if (CategoryTree == null)
                {
                    CategoryTree = new List<TreeNodeAdpter>();

                    Guid category = CategoryTypes.Selection;
                    string caption = QuareTix.Properties.Resources.RS_Auswahl;
                    Bitmap picture = QuareTix.Images.auswahl;
                    CategoryTree.Add(new TreeNodeAdpter() { Category = category, Caption = caption, Picture = picture });

                    category = CategoryTypes.Favorites;
                    caption = QuareTix.Properties.Resources.RS_Favoriten;
                    picture = QuareTix.Images.favoriten;
                    CategoryTree.Add(new TreeNodeAdpter() { Category = category, Caption = caption, Picture = picture });

                    category = CategoryTypes.UserDefined;
                    caption = QuareTix.Properties.Resources.RS_EigeneProdukte;
                    picture = QuareTix.Images.NotDefined;
                    CategoryTree.Add(new TreeNodeAdpter() { Category = category, Caption = caption, Picture = picture });


                    category = CategoryTypes.Available;
                    caption = QuareTix.Properties.Resources.RS_NichtLieferbareProdukte;
                    picture = QuareTix.Images.auswahl;
                    CategoryTree.Add(new TreeNodeAdpter() { Category = category, Caption = caption, Picture = picture });

                    category = CategoryTypes.AllCategories;
                    caption = QuareTix.Properties.Resources.RS_AlleUnternehmen;
                    picture = QuareTix.Images.unternehmen;
                    CategoryTree.Add(new TreeNodeAdpter() { Category = category, Caption = caption, Picture = picture });                    
                }

                var cl = CategoryTree;
                return cl;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set { _readOnly = value; }
        }


        public IProduct SelectedProduct
        {
            get
            {
                return selectedProduct;
            }
        }

        public bool AddCompanyToSelectionListVisible
        {
            get
            {
                return DBProductPresenterConfiguration.ShowSelection;
            }
        }

        public Dictionary<Guid, string> AllVisibleColumnsDict
        {
            get
            {
                return _allVisibleColumnsDict;
            }
        }

        public bool CanChangeProductSelection
        {
            get
            {
                // True as soon as the current grid holds at least one product row.
                return ProductTable.Rows.Count > 0;
            }
        }

        public bool CanShowProductSelection
        {
            get
            {
                return DBProductPresenterConfiguration.ShowSelection;
            }
        }

        public bool CanAddCompanyToFavorites
        {
            get
            {
                // Asks the repository on every read, so the result follows favorites changes
                // without any cached flag.
                bool r = !selectedCompanyID.Equals(Guid.Empty) && !iProductRepository.IsCompanyInFavorites(selectedCompanyID);
                return r;
            }
        }

        public bool CanAddCompanyToSelectionList
        {
            get
            {
                bool r;
                if (CategoryTypes.Favorites.Equals(SelectedCategory))
                {
                    r = true;
                }
                else
                {
                    // Outside the Favorites case, a company must be chosen and none of its
                    // products may already be in the selection list, which costs a repository
                    // query.
                    r = !selectedCompanyID.Equals(Guid.Empty) && !CanRemoveCompanyFromSelectionList;
                }
                return r;
            }
        }

        public bool CanAddProductToFavorites
        {
            get
            {
                return !selectedProductID.Equals(Guid.Empty) && !iProductRepository.IsProductInFavorites(selectedProductID);
            }
        }

        public bool CanCopyProduct
        {
            get
            {
                // Both the global visibility check and the item's disabled list use the GuiID's
                // integer value as a string key.
                bool r = !selectedProductID.Equals(Guid.Empty) && DBProductPresenterConfiguration.IConstraintManager.GuiItemVisible(((int)ConstraintManager.GuiID.ProductCopy).ToString());
                if (iConstraintManagerItem != null)
                {
                    r = r && !(iConstraintManagerItem.DisabledGuiIDList.
                         Exists(id => id.Equals(((int)ConstraintManager.GuiID.ProductCopy).ToString())));
                }

                return r;
            }
        }

        public bool CanNewProduct
        {
            get
            {
                bool r = DBProductPresenterConfiguration.IConstraintManager.GuiItemVisible(((int)ConstraintManager.GuiID.ProductNew).ToString());
                
                if (iConstraintManagerItem != null)
                {
                    // A GUI id in the item's disabled list overrides the visibility check above.
                    r = !(iConstraintManagerItem.DisabledGuiIDList.
                         Exists(id => id.Equals(((int)ConstraintManager.GuiID.ProductNew).ToString()))) && r;
                }

                return r;
            }
        }

        public bool CanSelectUserCreated
        {
            get
            {
                bool r;
                // With no constraint item for this product type, nothing is disabled.
                if (iConstraintManagerItem == null)
                {
                    r = true;
                }
                else
                {
                    r = !(iConstraintManagerItem.DisabledGuiIDList.
                         Exists(id => id.Equals(((int)ConstraintManager.GuiID.TabUserDefined).ToString())));
                }
                return r;
            }
        }

        public bool CanDeleteProduct
        {
            get
            {
                // Only a loaded, user-defined product that is not listed in NotDeleteList can be
                // deleted.
                bool r = !selectedProductID.Equals(Guid.Empty) &&
                         SelectedProduct != null &&
                         Convert.ToBoolean(SelectedProduct.IsUserDefined) &&
                         !NotDeleteList.Contains(selectedProductID);
                return r;
            }
        }

        public bool CanEditProduct
        {
            get
            {
                return !selectedProductID.Equals(Guid.Empty);
            }
        }       

        public bool CanOk
        {
            get
            {
                bool r;

                // In selection mode, OK needs at least one entry in the selection list; otherwise
                // it needs a selected product.
                if (DBProductPresenterConfiguration.ShowSelection)
                {
                    r = DBProductPresenterConfiguration.SelectionList.Count != 0;
                }
                else
                {
                    r = !selectedProductID.Equals(Guid.Empty);
                }
                return r;
            }
        }

        public bool CanRemoveCompanyFromFavorites
        {
            get
            {
                return !selectedCompanyID.Equals(Guid.Empty) && iProductRepository.IsCompanyInFavorites(selectedCompanyID);
            }
        }

        public bool CanRemoveCompanyFromSelectionList
        {
            get
            {
                if (DBProductPresenterConfiguration.SelectionList == null)
                {
                    return false;
                }

                Guid id = Guid.Empty;
                if (id.Equals(SelectedCompanyID))
                {
                    return false;
                }

                // Loads the selected company's products with the current filters and checks
                // whether any of them is already in the selection list.
                var cr = iProductRepository.GetEntities(false, SelectedCompanyID, OnlyUserDefinied, WithNotAvailableProducts, GetCertificateArray()).
                    Exists(p => DBProductPresenterConfiguration.SelectionList.Exists(c => c.Equals(p.ID)));
                return cr;
            }
        }

        private Guid[] GetCertificateArray()
        {
            // Stays null when the certificate filter is off; otherwise holds a single certificate
            // Id for the repository queries.
            Guid[] cert = null;
            if (onlyCecCertifiedProducts)
                cert = new Guid[] { DBQuareTixDefaults.CrcCertificate };

            return cert;
        }

        public bool CanRemoveProductFromFavorites
        {
            get
            {
                return !selectedProductID.Equals(Guid.Empty) && iProductRepository.IsProductInFavorites(selectedProductID);
            }
        }

        public bool CanShowProductType
        {
            get
            {
                return false;
            }
        }

        public string CaptionText
        {
            get
            {
                return DBProductTypeInfo.ProductNameForProductType(ProductTypeId);
            }
        }


        public IProductView IProductView
        {
            get
            {
                return iProductView;
            }
            set { iProductView = value; }
        }


        public bool WithNotAvailableProducts
        {
            get
            {
                return withNotAvailableProducts;
            }
            set
            {
                // The field is set before the refill, because FillProductTable reads it through
                // the property. The value is then copied to the configuration.
                withNotAvailableProducts = value;
                FillProductTable();
                DBProductPresenterConfiguration.WithNotAvailableSelected = value;
            }
        }

        public bool OnlyUserDefinied
        {
            get
            {
                return onlyUserDefined;
            }
            set
            {
                onlyUserDefined = value;
                // The company list depends on this flag too, so the tree is rebuilt along with the
                // table before the old product is reselected in the view.
                FillCompanyTable();
                FillProductTable();
                if (iProductView != null && SelectedProduct != null)
                {
                    iProductView.SelectProduct(SelectedProduct.ID);
                    iProductView.SelectCompany(SelectedProduct._Company.ID);
                }
                DBProductPresenterConfiguration.UserDefinedSelected = value;
            }
        }

        public bool RemoveCompanyFromSelectionListVisible
        {
            get
            {
                return DBProductPresenterConfiguration.ShowSelection;
            }
        }

        private string SelectedCategory
        {
            get
            {
                return _selectedCategory;
            }
            set { _selectedCategory = value; }
        }


        public Guid SelectedCompanyID
        {
            get
            {
                return selectedCompanyID;
            }
            set
            {
                selectedCompanyID = value;

                // The favorites button reflects the new company before the product list is
                // reloaded.
                if(iProductView != null)
                    iProductView.UpdateCompanyFavoritesBtnStatus();

                FillProductTable();

                // Clears the product id when the current product belongs to another company. The
                // setter with an empty Guid keeps selectedProduct and only refreshes the buttons.
                if (selectedProduct == null || !SelectedCompanyID.Equals(selectedProduct._Company.ID))
                {
                    SelectedProductID = new Guid();
                }
            }
        }

        public Guid SelectedProductID
        {
            get
            {
                return selectedProductID;
            }
            set
            {
                selectedProductID = value;
                // An empty id skips the lookup, so selectedProduct keeps its previous value. A
                // found product sets the company field directly, with no table refill.
                if (!selectedProductID.Equals(new Guid())) 
                {
                    selectedProduct = iProductRepository.GetEntityFromID(selectedProductID);
                    if (selectedProduct != null)
                    {
                        selectedCompanyID = selectedProduct._Company.ID;
                    }                    
                }

                if (iProductView != null)
                {
                    iProductView.UpdateDeleteProductBtnStatus();
                    iProductView.UpdateProductFavoritesBtnStatus();
                    iProductView.UpdateEditProductBtnStatus();
                    iProductView.UdateCopyProductBtnStatus();
                    iProductView.OKBtnEnabled = CanOk;
                    iProductView.DeleteBtnEnabled = CanDeleteProduct;
                }
            }
        }

        public bool ShowProductSelectionAsNode
        {
            get
            {
                return _showProductSelectionAsNode;
            }
            set { _showProductSelectionAsNode = value; }
        }

        public Dictionary<Guid, string> VisibleColumnsDict
        {
            get
            {
                return _visibleColumnsDict;
            }
        }

        /// <summary>
        /// Collects the company Id of each displayed row and appends those not yet in the selection
        /// list. Example: rows from X, X, Y with the list holding Y append X twice.
        /// </summary>
        public void AddCompanyToCategory()
        {
            List<Guid> list = new List<Guid>();
            for (int i = 0; i < ProductTable.Rows.Count; i++)
            {
                list.Add(new Guid(ProductTable.Rows[i]["ProductTable_CompanyID"].ToString()));
            }
            list.RemoveAll(g => DBProductPresenterConfiguration.SelectionList.Exists(c => c.Equals(g)));
            DBProductPresenterConfiguration.SelectionList.AddRange(list);
            FillProductTable();
            iProductView.OKBtnEnabled = CanOk;
        }

        public void AddCompanyToFavorites()
        {
            if(!SelectedCompanyID.Equals(new Guid()))
                iProductRepository.AddCompanyToFavorites(selectedCompanyID);

            if (iProductView != null)
            {
                iProductView.UpdateCompanyFavoritesBtnStatus();
            }
            // The tree is rebuilt so the company appears under Favorites. The company is then
            // reselected, since the rebuild replaced the node instances.
            FillCompanyTable();

            iProductView.SelectCompany(selectedCompanyID);
        }

        public void AddProductToFavorites()
        {
            if(!SelectedProductID.Equals(new Guid()) && !SelectedCompanyID.Equals(new Guid())) 
                iProductRepository.AddProductToFavorites(SelectedCompanyID, selectedProductID);

            if (iProductView != null)
            {
                iProductView.UpdateProductFavoritesBtnStatus();
            }
            FillCompanyTable();

            iProductView.SelectCompany(selectedCompanyID);
        }

        public void AddSelectedProductToSelectionList()
        {
            // Dereferences selectedProduct, so a product must have been loaded before this call.
            Guid empty = selectedProduct.ID;
            if (empty.Equals(Guid.Empty))
            {
                return;
            }
            // Returning early keeps the selection list free of duplicates; the OK button state is
            // then left as it was.
            if (DBProductPresenterConfiguration.SelectionList.Exists(g => selectedProduct.ID.Equals(g)))
            {
                return;
            }
            if (!DBProductPresenterConfiguration.SelectionList.Exists(g2 => selectedProduct.ID.Equals(g2)))
            {
                DBProductPresenterConfiguration.SelectionList.Add(selectedProduct.ID);
            }
            iProductView.OKBtnEnabled = CanOk;
        }

        public void CopyProduct()
        {
            // Copying is refused with a message unless the constraint manager reports itself
            // registered.
            if (!DBProductPresenterConfiguration.IConstraintManager.IsRegistered)
            {
                iProductView.ShowMessage(QuareTix.Properties.Resources.rs_DieseFunktionIstInDerDemoversionNichtVerfuegbar);
                return;
            }
            // The copy becomes the current product and is added to its company's favorites. The
            // backing fields are set directly, so no refill or button update runs yet.
            selectedProduct = iProductRepository.CopyProduct(SelectedProduct);
            iProductRepository.AddProductToFavorites(selectedProduct._Company.ID, selectedProduct.ID);
            selectedProductID = selectedProduct.ID;
            selectedCompanyID = SelectedProduct._Company.ID;
            // The edit view returns 1 to keep the copy. Any other result deletes it through
            // DeleteProduct, which removes SelectedProduct, the copy.
            if (ShowSelectedProductInEditView(true) == 1)
            {
                FillProductTable();
                FillCompanyTable();
            }
            else
            {
                DeleteProduct();
                selectedProductID = Guid.Empty;
                iProductView.UpdateCompanyCategoryBtnStatus();
                iProductView.UdateCopyProductBtnStatus();
            }
        }

        public void DeleteProduct()
        {
            if (!DBProductPresenterConfiguration.IConstraintManager.IsRegistered)
            {
                iProductView.ShowMessage(QuareTix.Properties.Resources.rs_DieseFunktionIstInDerDemoversionNichtVerfuegbar);
                return;
            }
            if (SelectedProduct != null)
            {
                // Removes the product and commits in one repository call. The id is then cleared,
                // but selectedProduct keeps the deleted entity.
                iProductRepository.DeleteEntityAndCommit(SelectedProduct);
            }
            selectedProductID = new Guid();
            FillProductTable();
            if (iProductView != null)
            {
                iProductView.UpdateDeleteProductBtnStatus();
            }
        }

        public void FilterProduct(string productName)
        {
            // Searches by name across the repository with no company or filter flags. Selecting
            // the empty company in the view clears its company highlight.
            List<IProduct> list = iProductRepository.GetEntities(false, productName);
            FillProductTableFromList(list);
            iProductView.SelectCompany(new Guid());
        }

        public TreeNodeAdpter GetTreeNodeAdpterFromCaption(string caption)
        {

            // First throws InvalidOperationException when no node has exactly this caption.
            TreeNodeAdpter node = GetCategoryTree.First(item => item.Caption.Equals(caption));
            return node;
        }

        public void Initialize()
        {
            // The tree and table are filled before the table is handed to the view. The company is
            // selected before the product, so the product's row can be found.
            FillCompanyTable();
            FillProductTable();

            IProductView.ProductTable = ProductTable;

            if (SelectedProduct != null)
            {
                IProductView.SelectCompany(SelectedProduct._Company.ID);
            }

            if (iProductView != null && SelectedProduct != null)
            {
                iProductView.SelectProduct(SelectedProduct.ID);
            }
            if (DBProductPresenterConfiguration.ShowSelection)
            {
                iProductView.SetGridColumnEditor(0);
            }
            IConstraintManagerItem item = DBProductPresenterConfiguration.IConstraintManager.GetItem(ProductTypeId);
            IProductView.UpdateDeleteProductBtnStatus();
            IProductView.UpdateProductFavoritesBtnStatus();
            IProductView.UpdateCompanyFavoritesBtnStatus();
            IProductView.UdateCopyProductBtnStatus();
            iProductView.UpdateNewProductBtnStatus();
            iProductView.CrcVisible = onlyCecCertifiedProducts;
            iProductView.WithNotAvailableSelected = withNotAvailableProducts;
            iProductView.UserDefinedSelected = onlyUserDefined; 
            iProductView.OKBtnEnabled = CanOk;
            if (SelectedProduct != null)
            {
                // Here only IsUserDefined decides, unlike CanDeleteProduct, which also checks the
                // id and NotDeleteList.
                iProductView.DeleteBtnEnabled = SelectedProduct.IsUserDefined == true;
            }
            else
            {
                iProductView.DeleteBtnEnabled = false;
            }
        }

        public void NewProduct()
        {
            if (!DBProductPresenterConfiguration.IConstraintManager.IsRegistered)
            {
                iProductView.ShowMessage(QuareTix.Properties.Resources.rs_DieseFunktionIstInDerDemoversionNichtVerfuegbar);
                return;
            }            
            // Creates the product under the current company and adds it to that company's
            // favorites. If the edit view does not return 1, the new product is deleted again.
            selectedProduct = iProductRepository.NewProduct(selectedCompanyID);
            iProductRepository.AddProductToFavorites(selectedProduct._Company.ID, selectedProduct.ID);
            selectedProductID = selectedProduct.ID;
            selectedCompanyID = SelectedProduct._Company.ID;
            if (ShowSelectedProductInEditView(true) == 1)
            {
                FillProductTable();
                FillCompanyTable();
            }
            else
            {
                DeleteProduct();
            }
        }

        public void OnCancel()
        {
            // Only the entity is restored; selectedProductID and selectedCompanyID keep their
            // current values.
            selectedProduct = iProductRepository.GetEntityFromID(MementoGuid);
        }

        public void OnOk()
        {
        }

        public void RemoveCompanyFromCategory()
        {
            int b;
            var list = new List<Guid>();
            // Every company shown in the grid is taken out of the selection list in one pass,
            // whatever its row's check state.
            for (b = 0; b < ProductTable.Rows.Count; b++)
            {
                list.Add(new Guid(ProductTable.Rows[b]["ProductTable_CompanyID"].ToString()));
            }
            DBProductPresenterConfiguration.SelectionList.RemoveAll(id => list.Contains(id));
            FillProductTable();
            iProductView.OKBtnEnabled = CanOk;
        }

        public void RemoveCompanyFromFavorites()
        {
            if (!selectedCompanyID.Equals(new Guid()))
                iProductRepository.RemoveCompanyFromFavorites(SelectedCompanyID);
            FillCompanyTable();
            FillProductTable();
            // The selection ids are cleared only when a view is attached, and only after the
            // refills, which used the old company.
            if (iProductView != null)
            {
                selectedCompanyID = Guid.Empty;
                selectedProductID = Guid.Empty;
                iProductView.UpdateCompanyFavoritesBtnStatus();
                iProductView.UpdateProductFavoritesBtnStatus();
                iProductView.UdateCopyProductBtnStatus();
                iProductView.UpdateNewProductBtnStatus();
                iProductView.UpdateDeleteProductBtnStatus();
                iProductView.UpdateEditProductBtnStatus();
            }
        }

        public void RemoveProductFromFavorites()
        {
            if (!SelectedProductID.Equals(Guid.Empty) && !SelectedCompanyID.Equals(Guid.Empty))
            {
                iProductRepository.RemoveProductFromFavorites(SelectedCompanyID, SelectedProductID);
            }
            // Both ids are cleared before the refills, so the product table is reloaded for the
            // empty company.
            selectedCompanyID = Guid.Empty;
            selectedProductID = Guid.Empty;

            if (iProductView != null)
            {
                iProductView.UpdateProductFavoritesBtnStatus();
                iProductView.UdateCopyProductBtnStatus();
                iProductView.UpdateNewProductBtnStatus();
                iProductView.UpdateDeleteProductBtnStatus();
                iProductView.UpdateEditProductBtnStatus();
            }
            FillProductTable();
            FillCompanyTable();
        }

        public void RemoveSelectedProductFromSelectionList()
        {
            // Checks the id but then reads selectedProduct.ID, so the two must agree, as the
            // SelectedProductID setter keeps them.
            if (SelectedProductID.Equals(Guid.Empty))
            {
                return;
            }
            if (!DBProductPresenterConfiguration.SelectionList.Exists(g => selectedProduct.ID.Equals(g)))
            {
                return;
            }
            DBProductPresenterConfiguration.SelectionList.Remove(selectedProduct.ID);
            iProductView.OKBtnEnabled = CanOk;
        }

        public void ShowSelectedProduct()
        {
            ShowSelectedProductInEditView(false);
        }

        private DBProductViewModel dbProductViewModel
        {
            get
            {
                return _dbProductViewModel;
            }
            set { _dbProductViewModel = value; }
        }

        private void CreateTreeViewModel()
        {
            // The roots carry Guid.Empty as Id, so choosing a root sets SelectedCompanyID to
            // empty. Their Tag becomes SelectedCategory. The order is Favorites, then Selection if
            // shown, then all companies.
            dbProductViewModel = new DBProductViewModel();
            dbProductViewModel.OnTreeViewItemSelect = new TreeViewSelectDelegate(OnTreeViewItemSelect);



            TreeViewItemViewModel vmFavoritenID = new TreeViewItemViewModel
            {
                Caption = favoriten,
                Id = Guid.Empty,
                Picture = QuareTix.Images.favoriten,
                Tag = "FavoritenID"
            };

            dbProductViewModel.TreeViewViewModel.Add(vmFavoritenID);

            if (DBProductPresenterConfiguration.ShowSelection)
            {
                TreeViewItemViewModel vmSelectionID = new TreeViewItemViewModel
                {
                    Caption = selection,
                    Id = Guid.Empty,
                    Picture = QuareTix.Images.auswahl,
                    Tag = "SelectionID"
                };

                dbProductViewModel.TreeViewViewModel.Add(vmSelectionID);
            }

            TreeViewItemViewModel viewModel2 = new TreeViewItemViewModel
            {
                Caption = unternehmen,
                Id = Guid.Empty,
                Picture = QuareTix.Images.unternehmen,
                Tag = "CompanyID"
            };

            dbProductViewModel.TreeViewViewModel.Add(viewModel2);
        }

        public void OnTreeViewItemSelect(object id, object obj)
        {
            // Ignores calls with no item. Any non-null obj is expected to be a
            // TreeViewItemViewModel.
            if (null == obj)
            {
                return;
            }

            TreeViewItemViewModel itemViewModel = obj as TreeViewItemViewModel;
            // The category is set before the company, because the SelectedCompanyID setter refills
            // the table with RemoveProducts reading SelectedCategory. Company nodes carry the tag
            // "TreeNodeAdpter", so choosing one also sets that category.
            SelectedCategory = itemViewModel.Tag.ToString();
            SelectedCompanyID = new Guid(itemViewModel.Id.ToString());
        }

        private void FillTreeViewModel(List<ICompany> list)
        {
            // Looked up by tag: the companies go under the Selection node when ShowSelection is
            // on and under the all-companies node otherwise, the second root where the view
            // looks for them.
            ITreeViewItemViewModel vmSelectionID = dbProductViewModel.TreeViewViewModel.FirstOrDefault(vm => vm.Tag.ToString().Equals(DBProductPresenterConfiguration.ShowSelection ? "SelectionID" : "CompanyID"));
            ITreeViewItemViewModel vmFavoritenID = dbProductViewModel.TreeViewViewModel.FirstOrDefault(vm => vm.Tag.ToString().Equals("FavoritenID"));
            // Both lists are cleared first, so repeated refills do not add companies twice.
            vmFavoritenID.Childs.Clear();
            vmSelectionID.Childs.Clear();

            foreach (ICompany item in list)
            {
                // Every company goes under that node. Favourite companies also get a separate
                // node instance under Favorites.
                var viewModel = new TreeViewItemViewModel
                {
                    Caption = item.Name,
                    Picture = QuareTix.Images.unternehmen,
                    Id = item.ID,
                    Tag = "TreeNodeAdpter"
                };
                vmSelectionID.Childs.Add(viewModel);
                if (iProductRepository.IsCompanyInFavorites(item.ID))
                {
                    vmFavoritenID.Childs.Add(new TreeViewItemViewModel
                    {
                        Caption = item.Name,
                        Picture = QuareTix.Images.unternehmen,
                        Id = item.ID,
                        Tag = "TreeNodeAdpter"
                    });
                }
            }
            // The view receives the rebuilt model and redraws its tree from it.
            this.IProductView.TreeViewItemViewModel = dbProductViewModel;
            this.IProductView.FillTreeView();
        }

        private void CreateProductTable()
        {
            // Column names are the field names, which FillProductTableFromList also uses as
            // property names and row keys.
            List<ProductFieldInfo> list = iProductRepository.GetFieldInfo();
            DataColumn dataColumn = null;
            if (DBProductPresenterConfiguration.ShowSelection)
            {
                dataColumn = ProductTable.Columns.Add("SelectionDS", typeof(bool));
                dataColumn.Caption = QuareTix.Properties.Resources.RS_Auswahl;
            }
            foreach (ProductFieldInfo item in list)
            {
                Type columnType;
                // A field with no declared type gets a string column.
                if (item.FieldType == null)
                {
                    columnType = typeof(string);
                }
                else
                {
                    columnType = item.FieldType;
                }
                dataColumn = ProductTable.Columns.Add(item.FieldName, columnType);
                dataColumn.Caption = item.FieldDescriptionWithUnit;
            }
            // The keys the view selects rows by and the company selection reads; they are no
            // fields of the product types, so they stay hidden.
            ProductTable.Columns.Add("ID", typeof(Guid));
            ProductTable.Columns.Add("ProductTable_CompanyID", typeof(Guid));
        }

        private void FillCompanyTable()
        {
             // for performance tuning purposes
                int startTicks = Environment.TickCount;


            List<ICompany> list = iProductRepository.GetAllCompaniesForProductType(false, OnlyUserDefinied, GetCertificateArray());

            // for performance tuning purposes
                int elapsed = Environment.TickCount - startTicks;

            FillTreeViewModel(list);
        }

        private void FillProductTable()
        {
             // for performance tuning purposes
                int startTicks = Environment.TickCount;

            // Only the Available category asks the repository for the narrowed query, and
            // RemoveProducts filters further below.
            var onlyAvailable = SelectedCategory.Equals(CategoryTypes.Available.ToString());
            var list = iProductRepository.GetEntities(onlyAvailable, SelectedCompanyID, OnlyUserDefinied, WithNotAvailableProducts, GetCertificateArray());

            // for performance tuning purposes
                int elapsed = Environment.TickCount - startTicks;

            // The list is filtered base on the category selected, not based on the database query.
            RemoveProducts(list);
            
            FillProductTableFromList(list);
           
            // An empty result clears only the id field, with no button updates in the view.
            if (list.Count() == 0)
            {
                selectedProductID = new Guid();
            }
        }

        private void FillProductTableFromList(List<IProduct> list)
        {
            // Field info is read once per fill, not once per product.
            ProductTable.Rows.Clear();
            var infoList = iProductRepository.GetFieldInfo();

            foreach (IProduct prod in list)
            {
                DataRow row = ProductTable.NewRow();

                if (DBProductPresenterConfiguration.ShowSelection)
                {
                    var exists = DBProductPresenterConfiguration.SelectionList.Exists(id => id.Equals(prod.ID));
                    row["SelectionDS"] = exists;
                }
                row["ID"] = prod.ID;
                row["ProductTable_CompanyID"] = prod._Company.ID;

                foreach (ProductFieldInfo info in infoList)
                {
                    // Each field name must be a public property of the object from GetObject, or
                    // GetProperty returns null and the call throws.
                    object value = prod.GetObject().GetType().GetProperty(info.FieldName).GetValue(prod.GetObject(), null);
                    if (info.FieldType == typeof(float))
                    {
                        float x = Convert.ToSingle(value);
                        // Float fields are scaled for display. Example: a stored 2.5 with
                        // FieldFaktor 1000 shows as 2500.
                        x = x * info.FieldFaktor;
                        value = x;
                    }
                    if (value == null)
                    {
                        // A DataRow needs DBNull rather than null for a missing value.
                        row[info.FieldName] = System.DBNull.Value;
                    }
                    else
                    {
                        row[info.FieldName] = value;
                    }
                }
                ProductTable.Rows.Add(row);
            }
        }

        private void RemoveProducts(List<IProduct> list)
        {
            if (SelectedCategory.Equals("SelectionID"))
            {
                // In the Selection category, only products whose Id is in the selection list stay.
                list.RemoveAll(p => !DBProductPresenterConfiguration.SelectionList.Exists(pr => pr.Equals(p.ID)));
            }

            if (SelectedCategory.Equals(CategoryTypes.Available))
            {
                // When the category matches Available, drops products whose IsAvailable is true,
                // leaving the rest.
                list.RemoveAll(p => p.IsAvailable == true);
            }
        }



        private int ShowSelectedProductInEditView(bool isNewProduct)
        {
            int num;
            // Returns -1 when no product is selected, without opening the editor; otherwise it
            // returns the editor's result code.
            if (SelectedProductID.Equals(Guid.Empty))
            {
                num = -1;
            }
            else
            {

                bool editable;
                // The editor opens writable only for user-defined products and only when the
                // constraint manager is registered; the loader gets the negated flag.
                if (SelectedProduct.IsUserDefined == true)
                {
                    editable = DBProductPresenterConfiguration.IConstraintManager.IsRegistered;
                }
                else
                {
                    editable = false;
                }

                num = IDBViewLoader.LoadProductEditView(ProductTypeId, SelectedProductID, !editable, isNewProduct);
                if (num == 1)
                {
                    selectedProduct = iProductRepository.GetEntityFromID(SelectedProduct.ID);
                    // Saves the company from before the edit, because the setter call below can
                    // overwrite the company field from the reloaded product.
                    Guid selectedCompanyID = SelectedCompanyID;
                    SelectedProductID = SelectedProduct.ID;
                    FillProductTable();
                    // If the edit moved the product to another company, its favorite entry moves
                    // with it. The tree is rebuilt and the new company selected, whose setter
                    // refills the table, and the method returns without selecting the product row.
                    if (!selectedCompanyID.Equals(SelectedProduct._Company.ID))
                    {
                        iProductRepository.RemoveProductFromFavorites(selectedCompanyID, SelectedProductID);
                        iProductRepository.AddProductToFavorites(SelectedProduct._Company.ID, SelectedProductID);
                        FillCompanyTable();
                        SelectedCompanyID = SelectedProduct._Company.ID;
                        iProductView.SelectCompany(SelectedCompanyID);
                        return num;
                    }
                    iProductView.SelectProduct(SelectedProductID);
                }
            }
            return num;
        }

        public bool OnlyCecCertifiedProducts
        {
            get
            {
                return onlyCecCertifiedProducts;
            }
            set
            {
                // The configuration is updated first, then both tree and table are refilled, since
                // GetCertificateArray reads the field.
                DBProductPresenterConfiguration.CrcSelected = value;
                onlyCecCertifiedProducts = value;
                FillCompanyTable();
                FillProductTable();
            }
        }

        public void SaveVisibleColumns(List<string> columns)
        {
            // Replaces the saved list with the given column names in their given order.
            DBProductPresenterConfiguration.VisibleColumnList.Clear();
            foreach (var sz in columns)
            {
                // Looks up the Id by field name; the first entry with that name wins. A name not
                // found yields the default pair, so Guid.Empty is saved for it.
                var kv = _allVisibleColumnsDict.FirstOrDefault(v => v.Value.Equals(sz));
                DBProductPresenterConfiguration.VisibleColumnList.Add(kv.Key);
            }
        }
    }
}
