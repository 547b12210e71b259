using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// No licence file was found.
    /// </summary>
    public class LicenseFileNotFoundException : Exception
    {
        public LicenseFileNotFoundException()
            : base("No licence file was found.")
        {
        }
    }
}
