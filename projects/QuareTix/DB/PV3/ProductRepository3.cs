using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using QuareTix.TelriLor;
using System.Runtime.Serialization;
using System.IO;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.Properties;
namespace QuareTix.DB.PV3
{
	/// <summary>
	/// Generic repository over one product entity type; every product query is narrowed with
	/// OfType&lt;TEntity&gt;, and the allowed-company list comes from the constraint item keyed by
	/// ProductTypeID.
	/// </summary>
	public class ProductRepository3<TEntity> : IProductRepository, IDisposable where TEntity : Product, new()
	{
		#region Fields (5) 

		protected IFavorites IFavorites;
		private IConstraintManager _iConstraintManager;
		private Guid _productTypeGuid;
		private Func<IProduct, bool> _EnhancedConstraintsDelegate;
		private bool _bDisposeContext;
		private PVDB3Context _context;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the ProductRepository3 class.
		/// </summary>
		/// <param name="iFavorites">The i favorites interface.</param>
		/// <param name="context">The PVDB3Context.</param>
		/// <param name="productTypeGuid">The product type guid.</param>
		/// <param name="iConstraintManager">The constraint manager.</param>
		public ProductRepository3(IFavorites iFavorites, PVDB3Context context, Guid productTypeGuid, IConstraintManager iConstraintManager)
		{
			this.iConstraintManager = iConstraintManager;
			IFavorites = iFavorites;
			Context = context;
			ProductTypeID = productTypeGuid;
			// Runs after Context and IFavorites are assigned, because the favourites check queries
			// both; a null favourites interface or context makes construction throw.
			CheckFavoritesEntries();
		}

		#endregion Constructors 

		#region Properties (5) 

		/// <summary>
		/// Constraints manager.
		/// </summary>
		/// <value>The constraint manager.</value>
		public IConstraintManager iConstraintManager
		{
			get { return _iConstraintManager; }
			set { _iConstraintManager = value; }
		}

		public Guid ProductTypeID
		{
			get { return _productTypeGuid; }
			set { _productTypeGuid = value; }
		}

		public Func<IProduct, bool> EnhancedConstraints 
		{
			get { return _EnhancedConstraintsDelegate; }
			set { _EnhancedConstraintsDelegate = value; }
		}

		public bool DisposeContext 
		{
			get { return _bDisposeContext; }
			set { _bDisposeContext = value; }
	 	} 

		/// <summary>
		/// Gets or sets the context.
		/// </summary>
		/// <value>
		/// The context.
		/// </value>
		public PVDB3Context Context
		{
			get { return _context; }
			set { 
				_context = value; 
			}
		}

		#endregion Properties 

		#region Methods (40) 

		// Public Methods (37) 
		#region IProductRepository Members

		/// <summary>
		/// Gets the include list for product type.
		/// </summary>
		private List<string> GetIncludeListForProductType()
		{
			List<string> IncludeList = new List<string>();

			IncludeList.Add(RefName<TEntity>(entity => entity.Company));
			IncludeList.Add(RefName<TEntity>(entity => entity.ProductType));
			IncludeList.Add(RefName<TEntity>(entity => entity.ProductCertificates));
			if (typeof (TEntity) == typeof(Products_PVModule))
			{
				IncludeList.Add(RefName<Products_PVModule>(entity => entity.PV_CellType));
			}
			
			if (typeof(TEntity) == typeof(Products_PVInvCalviVeln))
			{
				IncludeList.Add(RefName<Products_PVInvCalviVeln>(entity => entity.InvMPP));
				IncludeList.Add(RefName<Products_PVInvCalviVeln>(entity => entity.InvEfficiencyPoints));
			}

			if (typeof(TEntity) == typeof(Products_PVBattery))
			{
				IncludeList.Add(RefName<Products_PVBattery>(entity => entity.BatteryApplications));
				IncludeList.Add(RefName<Products_PVBattery>(entity => entity.BatteryNorms));
				IncludeList.Add(RefName<Products_PVBattery>(entity => entity.BatteryConstructions));
				IncludeList.Add(RefName<Products_PVBattery>(entity => entity.BatteryTypes));
				IncludeList.Add(RefName<Products_PVBattery>(entity => entity.BatteryFenceConstructions));
				IncludeList.Add(RefName<Products_PVBattery>(entity => entity.BatterieCapacityCurrentPoints));
			}

			if (typeof(TEntity) == typeof(Products_Generator))
			{
				IncludeList.Add(RefName<Products_Generator>(entity => entity.Fuels));
			}

			return IncludeList;
		}

		/// <summary>
		/// Creates a new product guid and creates a new entity object for the product
		/// </summary>
		public IProduct NewProduct(Guid companyGuid)
		{
			// Starts from a template entity; the name gets the localised "new" suffix, e.g.
			// "Module" becomes "Module (New)".
			TEntity p = Context.NewProductFromTemplate<TEntity>();
			p.ID = Guid.NewGuid();
			p.IsUserDefined = true;
			p.IsAvailable = true;
			// Guid.Empty resolves to the company whose name contains EMPTY_COMPANY; First throws
			// when no company matches.
			p.Company = GetCompany(companyGuid);
			p.Name = p.Name + " (" + Resources.RS_Neu + ")";
			Context.SaveChanges();
			return p;
		}

		/// <summary>
		/// Gets the product entity for the product guid.
		/// </summary>
		/// <param name="productID">The product ID.</param>
		public IProduct GetEntityFromID(Guid productID)
		{
			IQueryable<TEntity> query = (from products in this.Context.Products.OfType<TEntity>() where products.ID.Equals(productID) select products).Select(entity => entity);
			return (query.FirstOrDefault());
		}

		/// <summary>
		/// Gets the field info.
		/// </summary>
		public List<ProductFieldInfo> GetFieldInfo()
		{
			return GetFieldInfoForType();
		}

		/// <summary>
		/// Makes a copy of the product, extends the name by (Copy x) and returns it.
		/// </summary>
		/// <param name="source">The source.</param>
		public IProduct CopyProduct(IProduct source)
		{
			// The source is looked up again by ID in this context so that the copy is made from a
			// tracked entity.
			TEntity sourceT = Context.Products.OfType<TEntity>().FirstOrDefault(product => product.ID.Equals(source.ID));
			TEntity clone = Context.CopyProduct(sourceT);
			
			clone.Name = String.Concat(clone.Name, "(", Resources.RS_Kopie, ")");
			clone.IsUserDefined = true;
			clone.UpdatedAt = DateTime.Now;
			clone.CreatedAt = DateTime.Now;
			clone.CreatedBy = Environment.UserName;
			// A new ID is needed so that the copy does not clash with the source's key when it is
			// added.
			clone.ID = Guid.NewGuid();
			Context.AddToProducts(clone);
			Context.SaveChanges();
			return clone;
		}

		/// <summary>
		/// Gets company entity for the product guid.
		/// </summary>
		/// <param name="productID">The product ID.</param>
		public ICompany GetCompanyFromProductID(Guid productID)
		{
		        IQueryable<Company> query = Context.Products.Where(products => products.ID.Equals(productID)).Select(products => products.Company);
			// First throws when no product has this ID, unlike GetEntityFromID, which returns
			// null.
			return query.First();
		}

		/// <summary>
		/// Adds to favorites.
		/// </summary>
		/// <param name="companyGuid">The company GUID.</param>
		public void AddCompanyToFavorites(Guid companyGuid)
		{
			if (companyGuid.Equals(Guid.Empty))
			{
				return;
			}
			// Not narrowed by TEntity, so products of every type from this company are added.
			IQueryable<Guid> ids = (from p in Context.Products where p.Company.ID.Equals(companyGuid) select p.ID);
			// A company without products is still stored as a favourite by pairing it with
			// Guid.Empty as the product ID.
			if (ids.Count() == 0)		//no products for this company
				IFavorites.AddProduct(companyGuid, Guid.Empty);
			foreach (Guid productID in ids)
			{
				IFavorites.AddProduct(companyGuid, productID);
			}
		}


		/// <summary>
		/// Adds to favorites.
		/// </summary>
		/// <param name="companyGuid">The company GUID.</param>
		/// <param name="productGuid">The product GUID.</param>
		public void AddProductToFavorites(Guid companyGuid, Guid productGuid)
		{
			IFavorites.AddProduct(companyGuid, productGuid);
		}

		/// <summary>
		/// Copy the source company to a new company
		/// </summary>
		/// <param name="source">The source.</param>
		public ICompany CopyCompany(ICompany source)
		{

			// A source whose GetObject is not a Company gives null and fails during the clone.
			Company sourceC = source.GetObject() as Company;
			Company clone = DataContractSerialization(sourceC);
			clone.Name = clone.Name + "(" + Resources.RS_Kopie + ")";
			clone.IsUserDefined = true;
			clone.UpdatedAt = DateTime.Now;
			clone.CreatedAt = DateTime.Now;
			clone.ID = Guid.NewGuid();
			Context.CompanySet.AddObject(clone);
			SaveAllChanges();
			return clone;
		}

		/// <summary>
		/// Deletes the product, or a company through the company repository
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void DeleteEntityAndCommit(object entity)
		{
			if (entity is Company)
			{
				new CompanyRepository(Context, new TraceManager()).Remove((Company)entity);
				SaveAllChanges();
				return;
			}
			// Deletes through a separate short-lived context on the same connection, so this
			// repository's context still tracks the entity afterwards.
			Guid id = (entity as Product).ID;

			EntityConnection con = Context.Connection as EntityConnection;
			PVDB3Context c = new PVDB3Context(con);
			try
			{
				// If no product has this ID, DeleteObject receives null and throws.
				TEntity _entity = c.Products.OfType<TEntity>().FirstOrDefault(e => e.ID.Equals(id));
				c.DeleteObject(_entity);
				int i = c.SaveChanges();
			}
			finally
			{
				if (c != null)
					c.Dispose();
			}
		}

		/// <summary>
		/// Gets all companies.
		/// </summary>
		public List<QuareTix.DB.ICompany> GetAllCompaniesForProductType(bool onlyFavorites, bool onlyUserDefined)
		{
			return GetAllCompaniesForProductType(onlyFavorites, onlyUserDefined, null);
		}

		/// <summary>
		/// Gets all companies in the system without products restrictions.
		/// </summary>
		public List<QuareTix.DB.ICompany> GetAllCompaniesInSystem(bool onlyFavorites, bool onlyUserDefined)
		{
			return GetAllCompanies(onlyFavorites, onlyUserDefined);
		}

		/// <summary>
		/// Gets company from company guid
		/// </summary>
		/// <param name="companyID">The company ID.</param>
		public QuareTix.DB.ICompany GetCompanyFromID(Guid companyID)
		{
			return GetCompany(companyID);

		}

		/// <summary>
		/// Gets all entities.
		/// </summary>
		public List<IProduct> GetEntities()
		{
			// The parameterless overload is the only one here that includes products not marked
			// available.
			return GetEntities(false, Guid.Empty, false, true);
		}

		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		public List<IProduct> GetEntities(bool onlyFavorites)
		{
			return GetEntities(onlyFavorites, Guid.Empty, false);
		}

		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="productName">Name of the product.</param>
		public List<IProduct> GetEntities(bool onlyFavorites, String productName)
		{
			// Wildcards are honoured only at the start or end. With "*abc" the name must end in
			// "abc", with "abc*" start with "abc", and "a*c" falls back to a substring search for
			// the literal "a*c".
			int starPos = productName.LastIndexOf("*");
			String sz = productName.Replace("*", String.Empty);
			int nrOfStars = productName.Count(ch => ch.Equals('*'));
			String[] plitted;
			plitted = productName.Split('*');
			// Passing false for onlyUserDataSets hides unavailable products, because that overload
			// passes false for withNotAvailableProducts.
			List<IProduct> products = GetEntities(onlyFavorites, Guid.Empty, false).Where(p =>
			{
				if (productName.Contains("*"))
				{
					if (starPos == 0)
					{
						return p.Name.EndsWith(sz, StringComparison.CurrentCultureIgnoreCase);
					}
					else if (starPos == productName.Length - 1)
					{
						return p.Name.StartsWith(sz, StringComparison.CurrentCultureIgnoreCase);
					}
					else
					{
						return (p.Name.IndexOf(productName.ToLower(), System.StringComparison.CurrentCultureIgnoreCase) != -1);
					}
				}
				else
				{
					return (p.Name.IndexOf(productName.ToLower(), System.StringComparison.CurrentCultureIgnoreCase) != -1);
				}

			}).Select(p => p).AsQueryable().ToList();
			return products;
		}

		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		public List<IProduct> GetEntities(bool onlyFavorites, Guid compGuid)
		{
			return GetEntities(onlyFavorites, compGuid, false);
		}


		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="compGuid">The company GUID.</param>
		/// <param name="onlyUserDataSets">if set to <c>true</c> [only favorites].</param>
		public List<IProduct> GetEntities(bool onlyFavorites, Guid compGuid, bool onlyUserDataSets)
		{
			// The onlyUserDataSets argument is forwarded, and unavailable products are excluded.
			return GetEntities(onlyFavorites, compGuid, onlyUserDataSets, false);
		}

		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="compGuid">The company GUID.</param>
		/// <param name="onlyUserDataSets">if set to <c>true</c> [only user data sets].</param>
		/// <param name="withNotAvailableProducts">if set to <c>true</c> [with not available products].</param>
		public List<IProduct> GetEntities(bool onlyFavorites, Guid compGuid, bool onlyUserDataSets,bool withNotAvailableProducts)
		{
			return GetEntities(onlyFavorites, compGuid, onlyUserDataSets, withNotAvailableProducts, null);
		}


		/// <summary>
		/// Determines whether [is company in favorites] [the specified id].
		/// </summary>
		/// <param name="companyGuid">The company GUID.</param>
		/// <returns>
		/// 	<c>true</c> if [is company in favorites] [the specified id]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsCompanyInFavorites(Guid companyGuid)
		{
			return (IFavorites.IsCompanyInFavorites(companyGuid));
		}

		/// <summary>
		/// Determines whether [is product in favorites] [the specified id].
		/// </summary>
		/// <param name="productGuid">The product GUID.</param>
		/// <returns>
		/// 	<c>true</c> if [is product in favorites] [the specified id]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsProductInFavorites(Guid productGuid)
		{
			return (IFavorites.IsProductInFavorites(productGuid));
		}

		/// <summary>
		/// News the company entity.
		/// </summary>
		public QuareTix.DB.ICompany NewCompany()
		{
			System.Data.Entity.Core.EntityClient.EntityConnection entityConnection = ((ObjectContext)Context).Connection as System.Data.Entity.Core.EntityClient.EntityConnection;
			Company pvc = new Company();
			pvc.ID = Guid.NewGuid();
			pvc.Name = Resources.RS_NeuesUnternehmen;
			pvc.UpdatedAt = DateTime.Now;
			pvc.CreatedAt = DateTime.Now;
			pvc.CreatedBy = Environment.UserName;
			pvc.IsUserDefined = true;
			Context.CompanySet.AddObject(pvc);
			int count = Context.SaveChanges();
			return pvc;
		}

		/// <summary>
		/// Remove company from favorites.
		/// </summary>
		/// <param name="companyGuid">The company GUID.</param>
		public void RemoveCompanyFromFavorites(Guid companyGuid)
		{
			IFavorites.RemoveCompany(companyGuid);
		}

		/// <summary>
		/// Remove the product from favorites.
		/// </summary>
		/// <param name="companyGuid">The company GUID.</param>
		/// <param name="prodGuid">The product GUID.</param>
		public void RemoveProductFromFavorites(Guid companyGuid, Guid prodGuid)
		{
			IFavorites.RemoveProduct(companyGuid, prodGuid);
		}

		/// <summary>
		/// Uploads to database.
		/// </summary>
		public void SaveAllChanges()
		{
			int count = Context.SaveChanges();
			Trace.TraceInformation(String.Format("{0} saved",count));
		}

		/// <summary>
		/// Gets the companies the specified only favorites.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="onlyUserDefined">if set to <c>true</c> [only user defined].</param>
		public List<ICompany> GetAllCompanies(bool onlyFavorites, bool onlyUserDefined)
		{
			List<ICompany> pvCompanies = (from p in Context.CompanySet.AsEnumerable() where ((!onlyUserDefined) || (p.IsUserDefined == true)) && ((!onlyFavorites) || IFavorites.GetAllCompanies().Contains(p.ID)) select p).Select(itemC => itemC as ICompany).Distinct().OrderBy(ic => ic.Name).ToList();

			return pvCompanies;
		}

		/// <summary>
		/// Gets the companies from product types. Filtered by a generic product type. If the ConstraintManager has restrictions
		/// according the allowed company list, only those companies are selected.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="onlyUserDefined">if set to <c>true</c> [only user defined].</param>
		/// <param name="certificates">optional list of guids with user selected certificates used for filtering</param>
		public List<Company> GetAllCompaniesFromProductType(bool onlyFavorites, bool onlyUserDefined, Guid[] certificates)
		{
			List<Guid> fav = IFavorites.GetAllCompanies();
			IConstraintManagerItem ici = null;
			if (iConstraintManager != null)
			{
				ici = iConstraintManager.GetItem(ProductTypeID);
			}
			var query1 = Context.Products.OfType<TEntity>().Include("Company");

			// Filtering runs in memory after AsEnumerable because the favourites and
			// allowed-company lists are plain CLR lists. A null certificate array disables that
			// filter, while an empty array matches nothing.
			IEnumerable<Company> ls = query1.AsEnumerable().Where(p => ((onlyFavorites && fav.Exists(g => g.Equals(p.Company.ID))) || !onlyFavorites) &&
									   ((onlyUserDefined && p.IsUserDefined == true) || !onlyUserDefined) &&
									   ((ici != null && ici.AllowedCompanyList.Contains(p.Company.ID)) || ici == null) &&
									   ((certificates != null && ((from pic in p.ProductCertificates select pic.Certificates.ID).ToList().FindAll(id => certificates.Contains(id)).Count()) != 0) || certificates == null)).Select(p => p.Company).Distinct();
			IOrderedEnumerable<Company> sorted = ls.OrderBy(c => c.Name);
			List<Company> RVal=sorted.ToList();
			return RVal;
		}

		/// <summary>
		/// Gets the cell types from the database. 
		/// </summary>
		public List<ICellType> GetAllCellTypes()
		{
			List<PV_CellType> list1 = (from ct in Context.PV_CellTypeSet select ct).OrderBy(p => p.Position).ToList();
			List<ICellType> list2 = new List<ICellType>();
			list1.ForEach(delegate(PV_CellType ct) { list2.Add(ct as ICellType); });
			return list2;
		}

		/// <summary>
		/// Checks the favorites entries.
		/// </summary>
		public void CheckFavoritesEntries()
		{
			// Both loops walk the favourite company IDs; the product list read here is not used.
			List<Guid> iddifff = IFavorites.GetAllCompanies();
			List<Guid> favProducts = IFavorites.GetAllProductsInFavorites();
			foreach (Guid g in iddifff)		//check only for companies
			{
				// A favourite company with no product of TEntity loses its product entries, and a
				// company missing from the database is removed entirely.
				if (!Context.HasProduct<TEntity>(g))
				{
					IFavorites.RemoveProduct(g);
				}
			}
			foreach (Guid g in iddifff)
			{
				if (!Context.HasCompany(g))
				{
					IFavorites.RemoveCompany(g);
				}
			}
		}

		/// <summary>
		/// Adds the company to the dataphase of oncontext
		/// </summary>
		public void AddCompanyToDataContext(Company pvc)
		{
			Guid g =pvc.ID;
			// Gives an empty ID a fresh GUID before the duplicate check, so an entity without an
			// ID is always added.
			if (pvc.ID.Equals(Guid.Empty))
			{
				pvc.ID = Guid.NewGuid();
			}
			// Loads every company into memory for the duplicate check; an existing ID makes this a
			// no-op.
			IEnumerable<ICompany> lsc = GetAllCompanies(false, false).Where(ic =>
			{
				Guid d = ic.ID;
				return d.Equals(pvc.ID);
			});
			if (lsc.Count() != 0)
			{
				return;
			}
			// Clears the key so that AddObject treats the company as new rather than as a copy of
			// an attached one.
			pvc.EntityKey = null;

            // The company is added through the CompanySet entity set.
            Context.CompanySet.AddObject(pvc);
		}


		/// <summary>
		/// Serialization/Deserialization
		/// </summary>
		public T DataContractSerialization<T>(T obj)
		{
			// The source must be detached before serializing so the clone has no tracked graph; it
			// is reattached afterwards and the clone's EntityKey cleared so it can be added as a
			// new entity.
			Context.Detach(obj);
			// A null obj throws here, after Detach has already been called with it.
			var serializer = new DataContractSerializer(obj.GetType());
			MemoryStream memoryStream = new MemoryStream();
			serializer.WriteObject(memoryStream, obj);
			memoryStream.Position = 0;
			T clone = (T)serializer.ReadObject(memoryStream);

			Context.Attach((obj as EntityObject));
			(clone as EntityObject).EntityKey = null;
			return clone;
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
		}

		/// <summary>
		/// Deletes the products and commit.
		/// </summary>
		/// <param name="objectList">The object list.</param>
		public void DeleteProductsAndCommit(List<object> objectList)
		{
			if (objectList.Count == 0)
				return;
			// Each item is deleted and committed on its own, so a failure partway leaves the
			// earlier deletes committed.
			foreach (IProduct ip in objectList)
			{
				DeleteEntityAndCommit(ip);
			}
			// Accepts the pending changes of the deleted products on the main context after the
			// separate deletes, so that no later save writes to their rows; its other unsaved
			// edits stay pending.
			objectList.ForEach(o => Context.ObjectStateManager.GetObjectStateEntry(o).AcceptChanges());
		}

		#endregion
		// Protected Methods (3) 

		/// <summary>
		/// Gets the company.
		/// </summary>
		/// <param name="CompanyGuid">The company GUID.</param>
		protected Company GetCompany(Guid CompanyGuid)
		{
			IQueryable<Company> query = null;
			if (CompanyGuid.Equals(Guid.Empty))
			{
				query = (from Company ic in Context.CompanySet where ic.Name.Contains("EMPTY_COMPANY") select ic).Select(ic => ic);
			}

			else
			{
			    query = (from Company ic in Context.CompanySet where ic.ID.CompareTo(CompanyGuid) == 0 select ic).Select(ic => ic);
			}
			return query.First();
		}

		/// <summary>
		/// Gets the field info for type.
		/// </summary>
		protected List<ProductFieldInfo> GetFieldInfoForType()
		{

			// Throws NullReferenceException when TEntity has no Ves_Product3Attribute.
			Ves_Product3Attribute ves_ProductAttribute = Attribute.GetCustomAttribute(typeof(TEntity), typeof(Ves_Product3Attribute)) as Ves_Product3Attribute;
			return ves_ProductAttribute.GetFieldInfo();
		}

		/// <summary>
		/// Gets all countries.
		/// </summary>
		public List<ICountry> GetAllCountries()
		{
            // Reads countries from the shared EntitiesAdapter context rather than from this
            // repository's Context.
            return EntitiesAdapter.Instance().Context.CountrySet.Select(c => c).OrderBy(c => c.Name).ToList<ICountry>();
        }

		/// <summary>
		/// Gets the entities.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="compGuid">The company GUID.</param>
		/// <param name="onlyUserDataSets">if set to <c>true</c> [only user data sets].</param>
		/// <param name="withNotAvailableProducts">if set to <c>true</c> [with not available products].</param>
		/// <param name="certificates">optional list of guids with user selected certificates used for filtering</param>
		public List<IProduct> GetEntities(bool onlyFavorites, Guid compGuid, bool onlyUserDataSets, bool withNotAvailableProducts, Guid[] certificates)
		{
			// With Guid.Empty the favourites list comes from
			// GetAllProductsFromCompany(Guid.Empty); the onlyFavorites filter tests product IDs
			// against that list.
			List<Guid> favlist = IFavorites.GetAllProductsFromCompany(compGuid);

			// Unlike GetAllCompaniesFromProductType, this does not test iConstraintManager for
			// null, so every call needs a constraint manager.
			IConstraintManagerItem ic = iConstraintManager.GetItem(ProductTypeID);

			Func<Product, bool> SelectCompanyPredicate = p =>
			{
				var result = true;
				// The product type ID must match even though OfType<TEntity> has already narrowed
				// by CLR type, because one entity type can serve several product types.
				result = p.ProductType.ID.Equals(ProductTypeID);

				// A specific company overrides the allowed-company list, so a company outside the
				// constraint can still be listed when it is asked for by ID.
				if (!compGuid.Equals(Guid.Empty)) //only products from one company are required
				{
					result = (result && p.Company.ID.Equals(compGuid));
				}
				else
				{
					if (ic != null)
					{
						result = result && ic.AllowedCompanyList.Exists(g => g.Equals(p.Company.ID));
					}
				}
				if (onlyFavorites) //only favorites are required
				{
					result = result && favlist.Contains(p.ID);
				}
				if (onlyUserDataSets)
				{
					result = result && p.IsUserDefined == true;
				}
				if (!withNotAvailableProducts)
				{
					result = result && p.IsAvailable == true;
				}
				if (certificates != null)//only products mathing user selected certificates are required
				{
					result = result && ((from pic in p.ProductCertificates select pic.Certificates.ID).ToList().FindAll(id => certificates.Contains(id)).Count() != 0);
				}
				return result;
			};
			// The elapsed ticks are computed and never read.
			int tStart = Environment.TickCount;

			// The include list is built here but never applied to the query, so related data loads
			// lazily.
			List<string> includeList = GetIncludeListForProductType();

			// ToList materialises the base selection first; the enhanced constraint below then
			// runs only over products that already passed it.
			IEnumerable<Product> selectedEntities = Context.Products.OfType<TEntity>().AsEnumerable().Where(p => SelectCompanyPredicate((Product)p)).ToList(); //add all enitites required
			if (EnhancedConstraints != null)
			{
				Func<Product, bool> EnhancedSelectionPredicate = p => EnhancedConstraints((IProduct)p);
				selectedEntities = selectedEntities.Where(p => EnhancedSelectionPredicate((Product)p));
			}
			// Sorted by name with the default comparer; a null name sorts first.
			List<IProduct> prds = selectedEntities.Select(p => p as IProduct).OrderBy(p => p.Name).ToList();
			tStart = Environment.TickCount - tStart;

			return prds;
		}

		/// <summary>
		/// Gets all companies from product types.
		/// </summary>
		/// <param name="onlyFavorites">if set to <c>true</c> [only favorites].</param>
		/// <param name="onlyUserDefined">if set to <c>true</c> [only user defined].</param>
		/// <param name="certificates">optional list of guids with user selected certificates used for filtering</param>
		public List<ICompany> GetAllCompaniesForProductType(bool onlyFavorites, bool onlyUserDefined, Guid[] certificates)
		{
			List<ICompany> icl = new List<ICompany>();
			List<Company> cpl = GetAllCompaniesFromProductType(onlyFavorites, onlyUserDefined, certificates);
			foreach (Company cp in cpl)
			{
				icl.Add(cp as ICompany);
			}

			return icl;
		}

		/// <summary>
		/// Refs the name.
		/// </summary>
		/// <param name="path">The path.</param>
		public string RefName<T>(Expression<Func<T, object>> path)
		{
			if (path == null)
			{
				throw new ArgumentNullException("path");
			}
			MemberExpression memberExpression = path.Body as MemberExpression;
			// Accepts only a direct member access on the lambda parameter, e.g. e => e.Company
			// gives "Company". Value-type members fail, because boxing wraps them in a Convert
			// node.
			if (memberExpression == null || !memberExpression.Member.DeclaringType.IsAssignableFrom(typeof(T))
					|| memberExpression.Expression.NodeType != ExpressionType.Parameter)
			{
				throw new ArgumentException("argument not in form of e => e.Member" + " of an associated entity");
			}

			return memberExpression.Member.Name;
		}

		/// <summary>
		/// Runs the refresh method with store_wins
		/// </summary>
		/// <param name="productId">the product id</param>
		public void Refresh(Guid productId)
		{
			TEntity product = Context.Products.OfType<TEntity>().FirstOrDefault(p => p.ID.Equals(productId));
			int tStart = Environment.TickCount;
			
			if (product != null)
			{
				// StoreWins overwrites local edits to this product with database values; an
				// unknown ID is ignored.
				Context.Refresh(RefreshMode.StoreWins, product);
			}
			tStart = Environment.TickCount - tStart;
		}

		/// <summary>
		/// Runs Context.refresh with store_wins for obj
		/// </summary>
		/// <param name="obj">object to refresh</param>
		public void Refresh(Object obj)
		{
			Context.Refresh(RefreshMode.StoreWins, obj);
		}

		#endregion Methods 
	}
	// End of ProductRepository3
}
