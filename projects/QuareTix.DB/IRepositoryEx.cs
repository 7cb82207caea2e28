/*
 * Extends IRepository with a batch Modify and with queries typed by a subtype K or KEntity. The
 * subtype is constrained to TEntity with a parameterless constructor, so results come back already
 * typed as the subtype.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using QuareTix.Interfaces;

namespace QuareTix.DB
{
    public interface IRepositoryEx<TEntity> : IRepository<TEntity> where TEntity : class, new()
    {
        void Modify(ICollection<TEntity> items);
        IEnumerable<KEntity> GetAll<KEntity>() where KEntity : class, TEntity, new();
        IEnumerable<KEntity> GetBySpec<KEntity>(ISpecification<KEntity> specification) where KEntity : class, TEntity, new();
        IEnumerable<K> GetPagedElements<K, S>(int pageIndex, int pageCount, Expression<Func<K, S>> orderByExpression, bool ascending) where K : TEntity, new();
        /// <summary>
        /// This overload filters and sorts but, unlike the IRepository version, takes no page index
        /// or page count.
        /// </summary>
        IEnumerable<TEntity> GetFilteredElements<S>(Expression<Func<TEntity, bool>> filter, Expression<Func<TEntity, S>> orderByExpression, bool ascending);
        IEnumerable<K> GetFilteredElements<K>(Expression<Func<K, bool>> filter) where K : TEntity, new();
        IEnumerable<K> GetFilteredElements<K, S>(Expression<Func<K, bool>> filter, Expression<Func<K, S>> orderbyExpression, bool ascending) where K : TEntity, new();
    }
}
