/*
 * Creates an Entity Framework IObjectSet for any entity class with a public parameterless
 * constructor.
 */
using System.Data.Entity.Core.Objects;

namespace QuareTix.DB
{
    public interface IQueryableContext
    {
        IObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class, new();
    }
}
