using System;
using System.Text;

namespace Dratara.Infrastructure.Logging
{
    /// <summary>
    /// Builds the text shown or logged for a failed operation.
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// The headline followed by the message of the exception and of each inner exception, one
        /// per line. Without an exception the headline alone is returned.
        /// </summary>
        public static string GetErrorText(this string headline, Exception exception)
        {
            var text = new StringBuilder(headline);
            for (var current = exception; current != null; current = current.InnerException)
            {
                text.AppendLine();
                text.Append(current.Message);
            }
            return text.ToString();
        }
    }
}
