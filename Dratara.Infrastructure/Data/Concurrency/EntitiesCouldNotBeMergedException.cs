using System;

namespace Dratara.Infrastructure.Data.Concurrency
{
    /// <summary>
    /// Raised when two concurrent edits changed the same member, so they cannot be merged.
    /// </summary>
    public class EntitiesCouldNotBeMergedException : Exception
    {
        public EntitiesCouldNotBeMergedException()
        {
        }

        public EntitiesCouldNotBeMergedException(string message)
            : base(message)
        {
        }

        public EntitiesCouldNotBeMergedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
