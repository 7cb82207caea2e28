/*
 * Supplies a certificate filter that sets no condition at all: only the always-true seed is
 * expanded, so every Certificate satisfies the returned expression.
 */
namespace QuareTix.DB.PV3
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    using DB = QuareTix.DB;

    /// <summary>
    /// Specification for certificates.
    /// </summary>
    public class CertificateSpecifiaction : DB.Specification<Certificate>
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override Expression<Func<Certificate, bool>> SatisfiedBy()
        {
            DB.Specification<Certificate> specification = new TrueSpecification<Certificate>();

            var express = specification.SatisfiedBy();

            return express;
        }
    }
}
