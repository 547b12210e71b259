using System;
using Dratara.Application.Commands;
using Dratara.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The permission check under the typed codes (kinds of system objects, permission kinds) that
    /// the tree presenters pass: each code stands for its number.
    /// </summary>
    public static class CommandPermissionCacheExtensions
    {
        public static CommandState HasPermission<TObject, TCommand>(this CommandPermissionCache cache, TObject systemObjectCode, TCommand commandCode)
            where TObject : struct, IConvertible
            where TCommand : struct, IConvertible
        {
            return cache.HasPermission(Convert.ToInt16(systemObjectCode), Convert.ToInt16(commandCode));
        }
    }
}
