using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The licence file is unreadable or was altered after it was signed.
    /// </summary>
    public class LicenseFileCorruptedException : Exception
    {
        public LicenseFileCorruptedException()
            : base("The licence file is unreadable or was altered after it was signed.")
        {
        }
    }
}
