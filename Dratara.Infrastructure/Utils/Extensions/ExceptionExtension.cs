using System;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class ExceptionExtension
    {
        /// <summary>
        /// The innermost exception of the chain (the exception itself when it has no inner one).
        /// </summary>
        public static Exception GetLastInnerException(this Exception exception)
        {
            while (exception != null && exception.InnerException != null)
                exception = exception.InnerException;
            return exception;
        }
    }
}
