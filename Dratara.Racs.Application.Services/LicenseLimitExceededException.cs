using System;

namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// Raised when an object would take the number of objects of its kind past what the licence
    /// allows.
    /// </summary>
    public class LicenseLimitExceededException : Exception
    {
        public LicenseLimitExceededException(string objectKind, int limit)
            : base(string.Format("The licence allows {0} object(s) of the kind {1}.", limit, objectKind))
        {
            ObjectKind = objectKind;
            Limit = limit;
        }

        public string ObjectKind { get; private set; }

        public int Limit { get; private set; }
    }
}
