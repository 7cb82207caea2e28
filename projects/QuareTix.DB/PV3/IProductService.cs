/*
 * Declares service operations for adding, changing, paging and searching products; the search
 * filters by a publisher name and a description string.
 */
using System.Collections.Generic;

namespace QuareTix.DB.PV3
{
    public interface IProductService
    {
        void AddProduct(Product product);
        void ChangeProduct(Product product);

        List<Product> FindPagedProducts(int pageIndex, int pageCount);

        List<Product> FindProductBySpecification(string publisherName, string description);

    }
}
