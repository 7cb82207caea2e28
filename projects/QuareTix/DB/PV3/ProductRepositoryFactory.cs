using System;
using QuareTix.DB.PV;

namespace QuareTix.DB.PV3
{
    public class ProductRepositoryFactory
    {
        /// <summary>
        /// Returns a new ProductRepository3 of the given product type.
        /// </summary>
        /// <typeparam name="T">The type of the products returned (e.g. Products_Inverter)</typeparam>
        public static ProductRepository3<T> GetRepositoryForProductType<T>() where T : Product, new()
        {
            #region Get Product Type ID
            // The type ID is resolved before anything else, so an unmapped product type fails
            // before the constraints file is read.
            Guid lProductTypeID = ProductTypeInfo.ProductTypeIDForType(typeof(T));
            #endregion

            #region Load PV-Module & EVU-Constraints
            // The constraints file is loaded again on every call, so each repository gets its own
            // constraint manager reflecting the file as it is now.
            var lConstraintSerializer = new ConstraintSerializer();
            // Get the constraints file
            var lConstraintManager = lConstraintSerializer.Load(QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.ConstraintsFileName);
            #endregion

            // Each repository gets a fresh Favorites object, but all of them share the single
            // entities context.
            var lRepository = new ProductRepository3<T>(new Favorites(), EntitiesAdapter.Instance().Context, lProductTypeID, lConstraintManager);
            return lRepository;
        }
    } // class ProductRepositoryFactory
} // namespace QuareTix.DB.PV3
