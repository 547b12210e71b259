using System;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Exceptions
{
    /// <summary>
    /// A command permission (a command on a kind of system object) that the database doesn't know.
    /// </summary>
    public class CommandPermissionNotExistException : Exception
    {
        public CommandPermissionNotExistException(short systemObjectCode, short commandCode)
            : base(string.Format("Command permission [{0}, {1}] does not exist", systemObjectCode, commandCode))
        {
        }
    }
}
