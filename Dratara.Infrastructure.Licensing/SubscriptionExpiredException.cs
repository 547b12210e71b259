using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The subscription licence has run out.
    /// </summary>
    public class SubscriptionExpiredException : Exception
    {
        public SubscriptionExpiredException()
            : base("The subscription licence has run out.")
        {
        }
    }
}
