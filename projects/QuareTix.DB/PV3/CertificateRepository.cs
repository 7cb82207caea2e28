namespace QuareTix.DB.PV3
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using QuareTix.Common;

    /// <summary>
    /// Certificate repository 
    /// </summary>
    public class CertificateRepository : GenericRepository<Certificate>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateRepository"/> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public CertificateRepository(IMainModuleContext context, ITraceManager traceManager) : base(context, traceManager)
        {
        }

        /// <summary>
        /// Returns certificates, not companies; CertificateSpecifiaction currently adds no
        /// condition, so this yields every certificate.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public IEnumerable<Certificate> FindCompaniesBySpec(CertificateSpecifiaction specification)
        {
            return this.GetBySpec(specification);
        }
    }
}
