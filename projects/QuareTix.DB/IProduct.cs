/*
 * Describes a product; IsAvailable and IsUserDefined are nullable, so null is a third state beside
 * true and false.
 */
using System;
namespace QuareTix.DB
{
    public interface IProduct
    {
         String Name{get;set;}
         Guid ID{get;set;}
         Nullable<Boolean> IsAvailable{get;set;}
         Nullable<Boolean> IsUserDefined{get;set;}
         ICompany _Company{get;set;}
         Object GetObject();
    }

}
