using QuareTix.TelriLor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.DB.PV3
{
  public class ProductSpecification : Specification<Product>
  {
    /// <summary>
    /// List of favorites, used in filtering. Favorites = true.
    /// </summary>
    public IFavorites Favorites { get; set; }
    public IConstraintManager iConstraintManager { get; set; }
    /// <summary>
    /// Show only favorites
    /// </summary>
    public bool OnlyFavorites { get; set; }
    /// <summary>
    /// Show only user defined Products
    /// </summary>
    public bool OnlyUserdefined { get; set; }
    /// <summary>
    /// The only Product id shown in the List
    /// </summary>
    public Guid SearchID { get; set; }
    /// <summary>
    /// ID of the given company, to filter for the company in the OnlyFavorite property
    /// </summary>
    public Guid CompGuid { get; set; }
    /// <summary>
    /// The generic ProducType of the search (PVInverterCalviVeln, PVInverterFreestanding, or PVModule)
    /// </summary>
    public Guid ProductTypeID { get; set; }
    /// <summary>
    /// Flag to show also discontinued Products
    /// </summary>
    public bool WithNotAvailableProducts { get; set; }
    /// <summary>
    /// Any additional actions have ben specified by the customer, which are additional for each search
    /// </summary>
    public System.Linq.Expressions.Expression<Func<Product, bool>> AdditionalBusinessLogic { get; set; }

    /// <summary>
    /// Combines the filters in order: product type always, then allowed manufacturers, then exactly
    /// one of favourites, user-defined, single ID or no further restriction.
    /// </summary>
    public override System.Linq.Expressions.Expression<Func<Product, bool>> SatisfiedBy()
    {
      Specification<Product> spec = new TrueSpecification<Product>();

      // The product type filter applies in every case, so ProductTypeID must be set or nothing
      // matches.
      spec &= new DirectSpecification<Product>(x => x.ProductType.ID.Equals(ProductTypeID));

      if (null != iConstraintManager)
      {
        // The allowed manufacturers are looked up once, when the filter is built, so later changes
        // to the constraint manager do not affect this expression.
        var consManager = iConstraintManager.GetItem(ProductTypeID);
        spec &= new DirectSpecification<Product>(x => consManager.AllowedCompanyList.Exists(y => y.Equals(x.Company.ID)));
      }

      // If user just want to show his favorites
      if (null != Favorites && OnlyFavorites)
      {
        var favoritesList = Favorites.GetAllProductsFromCompany(CompGuid);

        spec &= new DirectSpecification<Product>(x => favoritesList.Contains(x.Company.ID));
      }
      else
      {
        if (OnlyUserdefined)
        {
          // Reads IsUserDefined.Value, so this filter relies on the column being set for the
          // records it checks.
          spec &= new DirectSpecification<Product>(x => x.IsUserDefined.Value == true);
        }
        else if (!SearchID.Equals(Guid.Empty))
        {
          spec &= new DirectSpecification<Product>(x => x.ID.Equals(SearchID));
        }
        else
        {
          if (!OnlyUserdefined)
          {
            spec &= new DirectSpecification<Product>(x => true);
          }
        }
      }

      return spec.SatisfiedBy();
    }
  }
}
