/*
 * Wraps one entity set of an IQueryableContext behind add, remove, attach, modify and query
 * methods. None of them calls Commit, so callers write changes through StoreContext afterwards, as
 * CompanyService does. Every query ends in ToList, so results are materialized lists, not deferred
 * queries. Both paged forms and the paged filter form go through Page, which checks its arguments,
 * orders, then skips and takes. Add, Remove and Modify each write a trace line with the entity
 * type name.
 */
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
    /// Repository over one entity set of the context: adds, removes and queries the entities of
    /// TEntity. The changes are written by the context's Commit (StoreContext).
    /// </summary>
    public class GenericRepository<TEntity> : IRepository<TEntity> where TEntity : class, new()
    {
        private readonly IQueryableContext context;
        private readonly ITraceManager traceManager;

        public GenericRepository(IQueryableContext context, ITraceManager traceManager)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (traceManager == null)
                throw new ArgumentNullException("traceManager");
            this.context = context;
            this.traceManager = traceManager;
        }

        /// <summary>
        /// Yields null when the context passed in is not also an IContext, in which case Modify
        /// throws a NullReferenceException.
        /// </summary>
        public IContext StoreContext
        {
            get { return context as IContext; }
        }

        protected IQueryableContext Context
        {
            get { return context; }
        }

        protected ITraceManager TraceManager
        {
            get { return traceManager; }
        }

        /// <summary>
        /// The getter asks the context to create the object set on every read, and nothing is
        /// cached here.
        /// </summary>
        protected IObjectSet<TEntity> ObjectSet
        {
            get { return context.CreateObjectSet<TEntity>(); }
        }

        public virtual void Add(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            ObjectSet.AddObject(item);
            traceManager.TraceInfo("Added " + typeof(TEntity).Name);
        }

        public virtual void Remove(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            ObjectSet.DeleteObject(item);
            traceManager.TraceInfo("Removed " + typeof(TEntity).Name);
        }

        public virtual void Attach(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            ObjectSet.Attach(item);
        }

        public virtual void Modify(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            // Goes through the context's SetChanges rather than the object set, so what changes in
            // the item's state depends on that method, and nothing is saved until Commit.
            StoreContext.SetChanges(item);
            traceManager.TraceInfo("Modified " + typeof(TEntity).Name);
        }

        public virtual IEnumerable<TEntity> GetAll()
        {
            // Loads the whole set into memory.
            return ObjectSet.ToList();
        }

        public virtual IEnumerable<TEntity> GetBySpec(ISpecification<TEntity> specification)
        {
            if (specification == null)
                throw new ArgumentNullException("specification");
            // SatisfiedBy supplies an expression tree, so the filter is part of the query sent to
            // the database and only matching rows are materialized.
            return ObjectSet.Where(specification.SatisfiedBy()).ToList();
        }

        public virtual IEnumerable<TEntity> GetPagedElements<S>(int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending)
        {
            return Page(ObjectSet, pageIndex, pageCount, orderByExpression, ascending);
        }

        public virtual IEnumerable<TEntity> GetPagedElements<S>(int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, ISpecification<TEntity> specification, bool ascending)
        {
            if (specification == null)
                throw new ArgumentNullException("specification");
            return Page(ObjectSet.Where(specification.SatisfiedBy()), pageIndex, pageCount, orderByExpression, ascending);
        }

        public virtual IEnumerable<TEntity> GetFilteredElements(Expression<Func<TEntity, bool>> filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");
            return ObjectSet.Where(filter).ToList();
        }

        public virtual IEnumerable<TEntity> GetFilteredElements<S>(Expression<Func<TEntity, bool>> filter, int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");
            return Page(ObjectSet.Where(filter), pageIndex, pageCount, orderByExpression, ascending);
        }

        /// <summary>
        /// Page pageIndex (from 0) of pageCount entities in the given order.
        /// </summary>
        private static IEnumerable<TEntity> Page<S>(IQueryable<TEntity> query, int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending)
        {
            // A negative index or a page size of zero or less is rejected before any query is
            // built.
            if (pageIndex < 0)
                throw new ArgumentException("pageIndex");
            if (pageCount <= 0)
                throw new ArgumentException("pageCount");
            if (orderByExpression == null)
                throw new ArgumentNullException("orderByExpression");
            // Ordering comes before Skip because LINQ to Entities only allows Skip on an ordered
            // query.
            IOrderedQueryable<TEntity> ordered = ascending ? query.OrderBy(orderByExpression) : query.OrderByDescending(orderByExpression);
            // With pageIndex 2 and pageCount 10 this skips 20 entities and takes the next 10,
            // entities 21 to 30 in the chosen order; a page past the end gives an empty list.
            return ordered.Skip(pageIndex * pageCount).Take(pageCount).ToList();
        }
    }
}
