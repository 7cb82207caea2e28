namespace QuareTix.DB.PV3
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using QuareTix.Common;
    using QuareTix.Interfaces;

    /// <summary>
    /// Repository over the Products set. The repositories of the product types register in
    /// IncludesDictionary the navigation paths that are loaded with each product they query.
    /// </summary>
    public class ProductRepository3 : GenericRepository<Product>, IProductRepository3
    {
        private readonly List<string> includesDictionary = new List<string>();

        public ProductRepository3(IMainModuleContext context, ITraceManager traceManager)
            : base(context, traceManager)
        {
        }

        /// <summary>
        /// The include paths, e.g. "InvMPP", applied to every query of this repository.
        /// </summary>
        protected List<string> IncludesDictionary
        {
            get { return includesDictionary; }
        }

        protected string RefName<T>(Expression<Func<T, object>> expression)
        {
            return VesExtensionMethods.RefName(expression);
        }

        /// <summary>
        /// The products of type K that satisfy the specification, with the registered includes.
        /// </summary>
        public IEnumerable<K> GetBySpec<K>(ISpecification<K> specification) where K : Product, new()
        {
            if (specification == null)
                throw new ArgumentNullException("specification");
            ObjectQuery<K> query = ((IMainModuleContext)Context).Products.OfType<K>();
            foreach (string path in includesDictionary)
                query = query.Include(path);
            return query.Where(specification.SatisfiedBy()).ToList();
        }

        /// <summary>
        /// All products of type K, with the registered includes.
        /// </summary>
        public IEnumerable<K> GetAll<K>() where K : Product, new()
        {
            ObjectQuery<K> query = ((IMainModuleContext)Context).Products.OfType<K>();
            foreach (string path in includesDictionary)
                query = query.Include(path);
            return query.ToList();
        }

        public IEnumerable<Product> FindProductByProductInformation(ProductSpecification specification)
        {
            return GetBySpec(specification);
        }
    }
}
