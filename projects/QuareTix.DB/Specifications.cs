/*
 * Builds query predicates as expression trees that can be nested and combined, so a query provider
 * gets one lambda to translate, as GetBySpec does when it passes SatisfiedBy() to Where. Each
 * specification returns its lambda from SatisfiedBy. And and Or call both sides' SatisfiedBy on
 * every call and merge the two bodies through SpecificationCombiner. Not reads its inner lambda
 * once, in its constructor.
 */
namespace QuareTix.DB
{
    using System;
    using System.Linq.Expressions;
    using QuareTix.Interfaces;

    /// <summary>
    /// A specification given directly by its expression.
    /// </summary>
    public class DirectSpecification<TEntity> : Specification<TEntity> where TEntity : class, new()
    {
        private readonly Expression<Func<TEntity, bool>> matchingCriteria;

        public DirectSpecification(Expression<Func<TEntity, bool>> matchingCriteria)
        {
            // Rejecting null here means SatisfiedBy can never hand a null predicate to a query or
            // a combiner.
            if (matchingCriteria == null)
                throw new ArgumentNullException("matchingCriteria");
            this.matchingCriteria = matchingCriteria;
        }

        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            return matchingCriteria;
        }
    }

    /// <summary>
    /// Satisfied by every entity; the start of a chain of and-ed conditions.
    /// </summary>
    public class TrueSpecification<TEntity> : Specification<TEntity> where TEntity : class, new()
    {
        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            // As the left side of an AndAlso the constant adds nothing, so true && p.Price > 5
            // matches exactly the entities that p.Price > 5 matches.
            return t => true;
        }
    }

    /// <summary>
    /// Satisfied when the given specification is not.
    /// </summary>
    public class NotSpecification<TEntity> : Specification<TEntity> where TEntity : class, new()
    {
        private readonly Expression<Func<TEntity, bool>> originalCriteria;

        public NotSpecification(ISpecification<TEntity> originalSpecification)
        {
            if (originalSpecification == null)
                throw new ArgumentNullException("originalSpecification");
            // The inner lambda is read here rather than in SatisfiedBy, so this specification
            // keeps the criteria the inner one had when it was constructed.
            originalCriteria = originalSpecification.SatisfiedBy();
        }

        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            // The original parameter objects are reused because the negated body still refers to
            // them; a new parameter would leave the body pointing at a parameter that the new
            // lambda does not declare.
            return Expression.Lambda<Func<TEntity, bool>>(Expression.Not(originalCriteria.Body), originalCriteria.Parameters);
        }
    }

    /// <summary>
    /// Satisfied when both sides are.
    /// </summary>
    public class AndSpecification<TEntity> : Specification<TEntity> where TEntity : class, new()
    {
        private readonly ISpecification<TEntity> leftSideSpecification;
        private readonly ISpecification<TEntity> rightSideSpecification;

        public AndSpecification(ISpecification<TEntity> leftSide, ISpecification<TEntity> rightSide)
        {
            if (leftSide == null)
                throw new ArgumentNullException("leftSide");
            if (rightSide == null)
                throw new ArgumentNullException("rightSide");
            leftSideSpecification = leftSide;
            rightSideSpecification = rightSide;
        }

        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            // AndAlso short-circuits, so the right side is only tested for entities that the left
            // side matches.
            return SpecificationCombiner.Combine(leftSideSpecification.SatisfiedBy(), rightSideSpecification.SatisfiedBy(), Expression.AndAlso);
        }
    }

    /// <summary>
    /// Satisfied when either side is.
    /// </summary>
    public class OrSpecification<TEntity> : Specification<TEntity> where TEntity : class, new()
    {
        private readonly ISpecification<TEntity> leftSideSpecification;
        private readonly ISpecification<TEntity> rightSideSpecification;

        public OrSpecification(ISpecification<TEntity> leftSide, ISpecification<TEntity> rightSide)
        {
            if (leftSide == null)
                throw new ArgumentNullException("leftSide");
            if (rightSide == null)
                throw new ArgumentNullException("rightSide");
            leftSideSpecification = leftSide;
            rightSideSpecification = rightSide;
        }

        public override Expression<Func<TEntity, bool>> SatisfiedBy()
        {
            // OrElse skips the right side for entities that the left side already matches.
            return SpecificationCombiner.Combine(leftSideSpecification.SatisfiedBy(), rightSideSpecification.SatisfiedBy(), Expression.OrElse);
        }
    }

    /// <summary>
    /// Joins two lambdas over one parameter, so that the query provider sees a single expression.
    /// </summary>
    internal static class SpecificationCombiner
    {
        internal static Expression<Func<T, bool>> Combine<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right, Func<Expression, Expression, BinaryExpression> merge)
        {
            // The two lambdas each have their own parameter object, so the right body is rewritten
            // onto the left's parameter; for example p => p.A > 1 and q => q.B < 2 become p => p.A
            // > 1 && p.B < 2.
            ParameterExpression parameter = left.Parameters[0];
            Expression rightBody = new ParameterRebinder(right.Parameters[0], parameter).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(merge(left.Body, rightBody), parameter);
        }

        private class ParameterRebinder : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterRebinder(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                // Parameters are compared by reference, so only the right lambda's own parameter
                // is replaced and any other parameter passes through unchanged.
                return node == from ? to : base.VisitParameter(node);
            }
        }
    }
}
