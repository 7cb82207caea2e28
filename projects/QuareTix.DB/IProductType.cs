/*
 * Describes a product type with a Guid ID and a name.
 */
using System;

namespace QuareTix.DB
{
    public interface IProductType
    {
        Guid ID { get; set; }    
        String Name { get; set; }    
    }
}
