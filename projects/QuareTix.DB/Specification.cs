/*
 * Base for composable query filters. Subclasses return an expression from SatisfiedBy, and the
 * operators &, | and ! wrap specifications in And, Or and Not specifications, so filters can be
 * combined with ordinary C# syntax.
 */
namespace QuareTix.DB
{
    using System;
    using System.Linq.Expressions;
    using Interfaces;
    using System.Runtime.CompilerServices;

    public abstract class Specification<TEntity> : ISpecification<TEntity> where TEntity : class, new()
    {
        public abstract Expression<Func<TEntity, bool>> SatisfiedBy();

        #region Overloaded Operators
        /// <summary>
        /// Each operator builds a new wrapper object around its operands and leaves both operands
        /// unchanged, so x &amp;= y rebinds x to the new AndSpecification.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static Specification<TEntity> operator &(Specification<TEntity> leftSideSpecification, Specification<TEntity> rightSideSpecification)
        {
            return new AndSpecification<TEntity>(leftSideSpecification, rightSideSpecification);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static Specification<TEntity> operator |(Specification<TEntity> leftSideSpecification, Specification<TEntity> rightSideSpecification)
        {
            return new OrSpecification<TEntity>(leftSideSpecification, rightSideSpecification);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static Specification<TEntity> operator !(Specification<TEntity> specification)
        {
            return new NotSpecification<TEntity>(specification);
        }

        /// <summary>
        /// Because operator false always returns false, a &amp;&amp; b never short-circuits and
        /// evaluates to a &amp; b, producing an AndSpecification of both sides.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool operator false(Specification<TEntity> specification)
        {
            return false;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool operator true(Specification<TEntity> specification)
        {
            // Returning false from operator true makes the || operator always evaluate and
            // combine both sides, so "a || b" builds an OrSpecification just like "a | b".
            return false;
        }

        #endregion Overloaded Operators
    }
}
