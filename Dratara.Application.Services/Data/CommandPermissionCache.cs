using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The commands the logged-in operator may run, read once at login: a built-in operator, or
    /// one holding a built-in role (the administrators), may run all of them; any other operator
    /// those its roles are granted.
    /// </summary>
    public class CommandPermissionCache
    {
        private static CommandPermissionCache _instance = new CommandPermissionCache(null, false, new HashSet<KeyValuePair<short, short>>());

        private readonly Operator _operator;
        private readonly bool _isAdministrator;
        private readonly HashSet<KeyValuePair<short, short>> _grants;

        private CommandPermissionCache(Operator @operator, bool isAdministrator, HashSet<KeyValuePair<short, short>> grants)
        {
            _operator = @operator;
            _isAdministrator = isAdministrator;
            _grants = grants;
        }

        /// <summary>
        /// The permissions of the operator who logged in last; none before a login.
        /// </summary>
        public static CommandPermissionCache Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Reads the permissions of the operator who has just logged in.
        /// </summary>
        public static void Init(Operator @operator, IOperatorProxyService operatorService, IRoleProxyService roleService)
        {
            var roles = operatorService.GetRoles(@operator.ID);
            var grants = new HashSet<KeyValuePair<short, short>>(roles.SelectMany(role => roleService.GetGrants(role.ID)));
            _instance = new CommandPermissionCache(@operator, @operator.IsInBuild || roles.Any(role => role.IsInBuild), grants);
        }

        /// <summary>
        /// Enabled when the operator may run the command on the kind of system object, else
        /// Disabled.
        /// </summary>
        public CommandState HasPermission(short systemObjectCode, short commandCode)
        {
            if (_operator == null)
                return CommandState.Disabled;
            return _isAdministrator || _grants.Contains(new KeyValuePair<short, short>(systemObjectCode, commandCode))
                ? CommandState.Enabled
                : CommandState.Disabled;
        }

        /// <summary>
        /// Enabled when the operator may view (list) the kind of system object, as a tree folder
        /// asks of the kind it lists, else Disabled.
        /// </summary>
        public CommandState HasPermission(short systemObjectCode)
        {
            return HasPermission(systemObjectCode, CommandCodes.View);
        }

        public bool CurrentOperatorBelongsToAdministratorRole()
        {
            return _operator != null && _isAdministrator;
        }
    }
}
