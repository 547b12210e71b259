/*
 * Answers whether an operator may run a command on a kind of system object. It reads the operator,
 * then its linked roles, then the grants of those roles, all through one fresh context per call.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core.CommandPermission;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// The built-in operators may run every command; any other operator the commands one of its
    /// roles (linked as "Operator.Roles") is granted.
    /// </summary>
    public class RacsCommandPermissionValidator : ICommandPermissionValidator
    {
        /// <summary>
        /// Link name of an operator's roles; RacsDatabaseInitialData links the admin to its role
        /// under the same name.
        /// </summary>
        public const string OperatorRoles = "Roles";

        private readonly IRacsDataContextFactory _contextFactory;

        public RacsCommandPermissionValidator(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public bool HasPermission(int operatorId, short systemObjectCode, short commandCode)
        {
            using (var context = _contextFactory.Create())
            {
                var @operator = context.Set<Operator>().AsNoTracking().FirstOrDefault(o => o.ID == operatorId);
                // An unknown operator ID gets no permission rather than an error.
                if (@operator == null)
                    return false;
                if (@operator.IsInBuild)
                    return true;
                var roleIds = context.LinkedIds(typeof(Operator), OperatorRoles, operatorId);
                // True when any of the roles has a grant matching both codes exactly; an operator
                // with no roles gets false.
                return context.Set<RoleCommandPermission>().Any(p => roleIds.Contains(p.RoleID) &&
                                                                      p.SystemObjectCode == systemObjectCode && p.CommandCode == commandCode);
            }
        }
    }
}
