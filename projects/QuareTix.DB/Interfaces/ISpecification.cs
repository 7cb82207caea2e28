/*
 * SatisfiedBy returns a predicate Expression, which IRepository.GetBySpec accepts through the
 * specification.
 */
using System;
using System.Linq.Expressions;

namespace QuareTix.Interfaces
{
    public interface ISpecification<TEntity> where TEntity: class, new()
    {
        Expression<Func<TEntity, bool>> SatisfiedBy();
    }
}
