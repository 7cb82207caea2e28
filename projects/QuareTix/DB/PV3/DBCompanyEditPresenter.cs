/*
 * Backs a company editing view by keeping a DataSet with a favourites table and an all-companies
 * table, rebuilt from the product repository. It tracks the selected company id and the entity
 * loaded for it, and answers the view's enable and disable queries from them. The constructor
 * builds and fills the tables. The view must be assigned before Initialize or any setter that
 * talks to it, and Initialize then selects the default company. Filter changes, favourite changes,
 * new, copy, delete and rename all refill the tables and ask the view to refresh its buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.Properties;
using QuareTix.PVexpress.Deklarationen;


namespace QuareTix.DB.PV3
{
	public class DBCompanyEditPresenter : IDBCompanyEditPresenter 
	{
		IProductRepository IProductRepository ;
		IDBCompanyEditView _IDBCompanyEditView;
		bool _OnlyFavorites;	
		bool _OnlyUsdeDefined;
		/// <summary>
		/// Guid.Empty means nothing is selected, and every Can* check tests for it first.
		/// </summary>
		Guid _SelectedCompanyID;
		DataSet CompanySet;
		/// <summary>
		/// Loaded by the SelectedCompanyID setter; rename, delete, copy and several Can* checks
		/// read it.
		/// </summary>
		Company PV_Company;
		List<TreeNodeAdpter> CategoryTree;
        bool _ReadOnly;

		public DBCompanyEditPresenter(IProductRepository iProductRepository)
		{
			// The repository must be stored before GenerateCompanyTable, which queries it to fill
			// the tables.
			IProductRepository = iProductRepository;
            
            //Create the Datable for the Company list
			GenerateCompanyTable();
		}

		public IDBCompanyEditView IDBCompanyEditView {set {_IDBCompanyEditView = value;}}

		public string CaptionText { get { return Resources.RS_Unternehmen;} }

        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; } }

		public DataSet AllCompanies {get {return CompanySet;}}

		public bool OnlyFavorites 
		{
			get {return _OnlyFavorites;}
			set 
			{
				// The flag is stored before refilling because FillCompanyTable passes both flags
				// to the repository query.
				_OnlyFavorites = value;
				FillCompanyTable();
				_IDBCompanyEditView.UpdateBtnStatus();
			}
		}

		public bool OnlyUserDefinied 
		{
			get {return _OnlyUsdeDefined;}
			set 
			{
				_OnlyUsdeDefined = value;
				FillCompanyTable();
				_IDBCompanyEditView.UpdateBtnStatus();
			}
		}

		/// <summary>
		/// Requires a selection that is not yet a favourite, so it is true exactly when the
		/// favourite test in CanRemoveCompanyFromFavorites is false.
		/// </summary>
		public bool CanAddCompanyToFavorites 
		{get {return !_SelectedCompanyID.Equals(new Guid()) && !IProductRepository.IsCompanyInFavorites(_SelectedCompanyID);}}

		public Guid SelectedCompanyID 
		{
			get {return _SelectedCompanyID;} 
			set 
			{
				_SelectedCompanyID = value;
				// Clearing the selection only changes the caption and buttons, so PV_Company keeps
				// its previous entity.
				if (_SelectedCompanyID.Equals(Guid.Empty))
				{
					_IDBCompanyEditView.CompanyName = Resources.RS_KeineAuswahl;
					_IDBCompanyEditView.UpdateBtnStatus();
					return;
				}
				// The id is looked up in the list filtered by the current flags. If it is absent,
				// for example because OnlyFavorites hides it, the first entry of that list is used
				// while _SelectedCompanyID keeps the requested id.
				List<ICompany> AllComanies = IProductRepository.GetAllCompaniesInSystem(OnlyFavorites,OnlyUserDefinied);
				if ( AllComanies.Exists(c=> c.ID.Equals(_SelectedCompanyID)))                 
					PV_Company = AllComanies.FirstOrDefault(c=> c.ID.Equals(_SelectedCompanyID)).GetObject() as Company;
				else
					PV_Company = AllComanies.First() as Company;

				if(_IDBCompanyEditView != null)
				{
					// Companies that are not user-defined are shown read-only.
					_IDBCompanyEditView.IsReadOnly = Convert.ToBoolean(!PV_Company.IsUserDefined);
					_IDBCompanyEditView.CompanyName = PV_Company.Name;
					_IDBCompanyEditView.UpdateBtnStatus();
				}
			}
		}

		public bool CanRemoveCompanyFromFavorites 
		{get {return !_SelectedCompanyID.Equals(new Guid()) && IProductRepository.IsCompanyInFavorites(_SelectedCompanyID);}}

		public string CompanyName 
		{
			set
			{
				// A rename stamps the time, commits through SaveAllChanges and refills so that
				// both tables show the new name; it needs a loaded PV_Company.
				PV_Company.Name = value;
                PV_Company.UpdatedAt = DateTime.Now;
				IProductRepository.SaveAllChanges();
				FillCompanyTable();
			}
		}


		/// <summary>
		/// The setter discards the value.
		/// </summary>
		public string InternetAdress {set  {}}
		
		public bool CanDeleteProduct 
		{
			get 
			{
				// True only for a selected, loaded, user-defined company that has no products;
				// every other case yields false.
				return !_SelectedCompanyID.Equals(new Guid()) && PV_Company != null && Convert.ToBoolean(PV_Company.IsUserDefined) ? 
					PV_Company.Products.Count == 0 : false;
			}
		}

		public bool CanEditCompany 
		{
            get
            {
                // Editing requires a loaded, user-defined company.
                return !_SelectedCompanyID.Equals(Guid.Empty) && PV_Company != null ? Convert.ToBoolean(PV_Company.IsUserDefined) : false;
            }
		}

		public bool CanCopyProduct {get {return !_SelectedCompanyID.Equals(new Guid()) && PV_Company != null;}}

		public bool CanOk 
		{
			get
			{ 
				return !_SelectedCompanyID.Equals(Guid.Empty);
			}
		}

		public void Initialize()
		{	
			_SelectedCompanyID = DBQuareTixDefaults.Company;
            SelectedCompanyID = DBQuareTixDefaults.Company;
			_IDBCompanyEditView.SetAllCompanies  = CompanySet;
			_IDBCompanyEditView.SelectCompany(_SelectedCompanyID);
			_IDBCompanyEditView.UpdateBtnStatus();
			_IDBCompanyEditView.IsReadOnly = Convert.ToBoolean(!PV_Company.IsUserDefined);
            
        }

        public void AddCompanyToFavorites()
        {
            // The getter returns the field, so this is the same empty-id check.
            if (!SelectedCompanyID.Equals(new Guid()))
                IProductRepository.AddCompanyToFavorites(_SelectedCompanyID);
				
            //Create the Datable for the Company list
            FillCompanyTable();
            _IDBCompanyEditView.UpdateBtnStatus();

        }

		public void RemoveCompanyFromFavorites()
		{
			if (!SelectedCompanyID.Equals(new Guid()))
				IProductRepository.RemoveCompanyFromFavorites(SelectedCompanyID);
			
			//Create the Datable for the Company list
			FillCompanyTable();
			_IDBCompanyEditView.UpdateBtnStatus();

		}

		public void NewCompany()
		{
			//create a new Company object
			ICompany new_Company = IProductRepository.NewCompany();
            //Add the new Company in Favorites
            IProductRepository.AddCompanyToFavorites(new_Company.ID);
            // Selecting the new company, once it is a favourite, before the tables are rebuilt
            // means PV_Company points at it when the view refreshes.
            SelectedCompanyID = new_Company.ID;
			FillCompanyTable();
			// The name comes from the new entity, and the row is selected in the freshly refilled
			// tables.
			_IDBCompanyEditView.CompanyName = new_Company.Name;
			_IDBCompanyEditView.SelectCompany(new_Company.ID);
			_IDBCompanyEditView.UpdateBtnStatus();
		}

		public void DeleteCompany()
		{
			// After the deletion the selection is cleared, so the Can* checks turn false even
			// though PV_Company still refers to the deleted entity.
			if (PV_Company != null) IProductRepository.DeleteEntityAndCommit(PV_Company);
			SelectedCompanyID = new Guid();
			FillCompanyTable();
			_IDBCompanyEditView.UpdateBtnStatus();
		}

		public void CopyCompany()
		{
			if (PV_Company == null ) return;
            
            //copy the new Company
            ICompany new_Company = IProductRepository.CopyCompany(PV_Company);
            //Add the new Company in Favorites
            IProductRepository.AddCompanyToFavorites(new_Company.ID);

            //Choose the new Company
            SelectedCompanyID = new_Company.ID;
			
			//Refresh the Company Table
			FillCompanyTable();
			// PV_Company is read here after the setter has reloaded it for the copy's id.
			_IDBCompanyEditView.CompanyName = PV_Company.Name;
			_IDBCompanyEditView.SelectCompany(PV_Company.ID);
			_IDBCompanyEditView.UpdateBtnStatus();
		}
        
		/// <summary>
		/// Both tables get the same four columns in the same order: a string name, a Guid id, a
		/// bool favourite flag and a tree node. The argument order of Rows.Add in FillCompanyTable
		/// must match this order.
		/// </summary>
		void GenerateCompanyTable()
        {
			CompanySet = new DataSet();
			DataTable FavoritenTable = new DataTable(Resources.RS_Favoriten);
			DataTable UnternehmenTable = new DataTable(Resources.RS_Unternehmen);
            CompanySet.Clear();
            CompanySet.Tables.Clear();
            CompanySet.Tables.Add(FavoritenTable);
			FavoritenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610786) , typeof(string));
            FavoritenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610798) , typeof(Guid));
            FavoritenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610806) , typeof(bool));
			FavoritenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610830) , typeof(TreeNodeAdpter));
			
			UnternehmenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610862) , typeof(string));
			UnternehmenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610874) , typeof(Guid));
			UnternehmenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610882) , typeof(bool));
			UnternehmenTable.Columns.Add (eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(610906) , typeof(TreeNodeAdpter));
			CompanySet.Tables.Add(UnternehmenTable);
            FillCompanyTable();
        }

		/// <summary>
		/// Lazily builds two nodes, favourites and all categories, each with a caption and an icon.
		/// The same instances are shared by every row and by GetTreeNodeAdpterFromCaption.
		/// </summary>
		List<TreeNodeAdpter> GetCategoryTree
		{
			get
			{
				if (CategoryTree == null)
				{
                    Guid CategoryType;
                    System.Drawing.Bitmap IconType;
					TreeNodeAdpter NewNodeAdpter;
					CategoryTree = new List<TreeNodeAdpter>();
                    CategoryType = CategoryTypes.Favorites;
                    IconType = Images.favoriten;
                    NewNodeAdpter = new TreeNodeAdpter { Category = CategoryType, Caption = Resources.RS_Favoriten, Picture = IconType};
					CategoryTree.Add(NewNodeAdpter);
                    CategoryType = CategoryTypes.AllCategories;
                    IconType = Images.unternehmen;
                    NewNodeAdpter = new TreeNodeAdpter { Category = CategoryType, Caption = Resources.RS_Unternehmen, Picture = IconType };
					CategoryTree.Add(NewNodeAdpter);
				}
				return CategoryTree;
			}
		}

		/// <summary>
		/// A company in favourites gets a favourites row with the flag set to true, and every
		/// company gets an all-companies row with the flag set to false. For example, three
		/// companies with one favourite give one favourites row and three all-companies rows.
		/// </summary>
		void FillCompanyTable()
		{
			CompanySet.Tables[Resources.RS_Unternehmen].Clear();
			CompanySet.Tables[Resources.RS_Favoriten].Clear();
			List<ICompany> AllCompanies = IProductRepository.GetAllCompaniesInSystem(OnlyFavorites,OnlyUserDefinied);
			foreach (ICompany CurCompany in AllCompanies)
			{
				if (IProductRepository.IsCompanyInFavorites(CurCompany.ID))
					CompanySet.Tables[Resources.RS_Favoriten].Rows.Add
						(CurCompany.Name , CurCompany.ID, true, GetCategoryTree.First(c => c.Category.Equals(CategoryTypes.Favorites)));
				CompanySet.Tables[Resources.RS_Unternehmen].Rows.Add
					(CurCompany.Name,CurCompany.ID,false,GetCategoryTree.First(c => c.Category.Equals(CategoryTypes.AllCategories)));
			}
		}

		public TreeNodeAdpter GetTreeNodeAdpterFromCaption(string caption)
		{
			// First throws when no node has the caption; the only captions are the favourites and
			// companies resource strings.
			return GetCategoryTree.First(item=> item.Caption.Equals(caption));
		}

		public bool CanSave(string companyName)
		{
			// A name can be saved when it is not empty and no company in the unfiltered list has
			// exactly that name, using case-sensitive string Equals.
			return (!companyName.IsEmpty() && IProductRepository.GetAllCompaniesInSystem(false,false).Where(c=> c.Name.Equals(companyName)).Count() == 0);
		}
    }
}
