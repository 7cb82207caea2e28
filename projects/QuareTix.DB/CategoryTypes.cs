/*
 * Defines six fixed Guid values, one for each kind of category, as static fields so that code can
 * tell categories apart by comparing Guids.
 */
namespace QuareTix.DB
{
    using System;

    public class CategoryTypes
    {
        public static Guid AllCategories = new Guid("9C83B148-4429-4B27-89DA-C33050AF7803");
        public static Guid Available = new Guid("21E4DE8B-944D-4D19-B589-A35299DF52F8");
        public static Guid Category = new Guid("DD953EA3-CC0F-4787-BC38-897ACFD64DBD");
        public static Guid Favorites = new Guid("83370BEF-C2FB-4D22-87FB-ED4CCEA84A15");
        public static Guid Selection = new Guid("099ECCA5-E5E1-4FA0-804E-4535E2C3148D");
        public static Guid UserDefined = new Guid("E7FE5B59-26DC-41B7-AECE-5E6F7C45E67A");
    }
}
