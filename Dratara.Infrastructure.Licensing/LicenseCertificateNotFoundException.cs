using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The licence file carries no signer certificate.
    /// </summary>
    public class LicenseCertificateNotFoundException : Exception
    {
        public LicenseCertificateNotFoundException()
            : base("The licence file carries no signer certificate.")
        {
        }
    }
}
