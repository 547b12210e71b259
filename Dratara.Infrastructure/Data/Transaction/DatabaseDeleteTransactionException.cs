using System;

namespace Dratara.Infrastructure.Data.Transaction
{
    /// <summary>
    /// Raised when deleting an object fails in the database transaction.
    /// </summary>
    public class DatabaseDeleteTransactionException : Exception
    {
        public DatabaseDeleteTransactionException()
        {
        }

        public DatabaseDeleteTransactionException(string message)
            : base(message)
        {
        }

        public DatabaseDeleteTransactionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
