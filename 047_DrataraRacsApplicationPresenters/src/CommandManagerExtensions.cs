using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The command manager asked under the typed command codes (RacsCommands and kin) that the
    /// tree presenters pass: each code stands for its number.
    /// </summary>
    public static class CommandManagerExtensions
    {
        public static ICommand GetCommand<TCode>(this ICommandManager commandManager, TCode commandCode)
            where TCode : struct, Enum
        {
            return commandManager.GetCommand(Convert.ToInt16(commandCode));
        }
    }
}
