using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The trial licence has run out.
    /// </summary>
    public class TrialExpiredException : Exception
    {
        public TrialExpiredException()
            : base("The trial licence has run out.")
        {
        }
    }
}
