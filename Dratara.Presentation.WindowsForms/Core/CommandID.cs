using Dratara.Application.Commands;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The codes of the commands the views answer themselves.
    /// </summary>
    public enum CommandID : short
    {
        TestCommandID = CommandCode.Test
    }
}
