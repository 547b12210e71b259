/*
 * Holds a parse failure as a line number with its message, and ParsingErrors is a plain list for
 * collecting several of them.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Import
{
    public class ParsingError
    {
        public ParsingError(int lineNumber, string message)
        {
            this.LineNumber = lineNumber;
            this.Message = message;
        }

        public int LineNumber;

        public string Message;
    }
    public class ParsingErrors : List<ParsingError>
    {
    }
}
