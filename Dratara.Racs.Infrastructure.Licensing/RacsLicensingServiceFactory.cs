using Dratara.Infrastructure.Licensing;

namespace Dratara.Racs.Infrastructure.Licensing
{
    /// <summary>
    /// The product's licensing service reads the signed licence file beside the program.
    /// </summary>
    public class RacsLicensingServiceFactory : ILicensingServiceFactory
    {
        public ILicensingService Create()
        {
            return new X509SignedLicensingService();
        }
    }
}
