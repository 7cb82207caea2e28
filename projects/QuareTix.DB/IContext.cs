/*
 * A unit of work that is also disposable, with a generic SetChanges method that takes one entity.
 */
using System;
namespace QuareTix.DB
{
    public interface IContext:IUnitOfWork, IDisposable {
        void SetChanges<TEntity>(TEntity item)where TEntity:class, new();
    }
}
