/*
 * Generic repository contract. It adds, removes, attaches and modifies single entities, and reads
 * them all at once, by specification, filtered or paged. StoreContext exposes an IContext, which
 * carries the commit and rollback calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using QuareTix.Interfaces;

namespace QuareTix.DB
{
    public interface IRepository<TEntity> where TEntity : class, new()
    {
        IContext StoreContext { get; }
        void Add(TEntity item);
        void Remove(TEntity item);
        void Attach(TEntity item);
        void Modify(TEntity item);
        IEnumerable<TEntity> GetAll();
        IEnumerable<TEntity> GetBySpec(ISpecification<TEntity> specification);
        /// <summary>
        /// Filters and sort keys are Expression trees, which a LINQ provider can translate into a
        /// query instead of running them in memory; S is the sort key type.
        /// </summary>
        IEnumerable<TEntity> GetPagedElements<S>(int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending);
        IEnumerable<TEntity> GetFilteredElements(Expression<Func<TEntity, bool>> filter);
        IEnumerable<TEntity> GetFilteredElements<S>(Expression<Func<TEntity, bool>> filter, int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending);
        IEnumerable<TEntity> GetPagedElements<S>(int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, ISpecification<TEntity> specification, bool ascending);
    }
}
