/*
 * Describes a company with a Guid ID and a name; GetObject returns an untyped object.
 */
using System;
namespace QuareTix.DB
{
    public interface ICompany
    {
        Guid ID { get; set; }    
        string Name { get; set; }
        object GetObject();
    }
}
