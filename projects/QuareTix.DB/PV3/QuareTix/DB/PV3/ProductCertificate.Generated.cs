/*
 * Repository contract for product certificates, searched by a certificate specification.
 */
namespace QuareTix.DB.PV3.QuareTix.DB.PV3
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// This is a separate type from the outer ICompanyRepository because it sits in a nested
    /// namespace.
    /// </summary>
    public interface ICompanyRepository : IRepository<ProductCertificate>
    {
        IEnumerable<ProductCertificate> FindCompaniesBySpec(CertificateSpecifiaction specification);
    }
}
