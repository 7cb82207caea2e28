/*
 * Product repository contract that adds a lookup filtered by a product specification.
 */
using System.Collections.Generic;

namespace QuareTix.DB.PV3
{
    public interface IProductRepository3 : IRepository<Product>
    {
        IEnumerable<Product> FindProductByProductInformation(ProductSpecification specification);
    }
}
