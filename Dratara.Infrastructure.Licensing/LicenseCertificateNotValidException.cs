using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The licence was not signed by the publisher.
    /// </summary>
    public class LicenseCertificateNotValidException : Exception
    {
        public LicenseCertificateNotValidException()
            : base("The licence was not signed by the publisher.")
        {
        }
    }
}
