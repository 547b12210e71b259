/*
 * Keeps roles through the generic entity repository and manages their command permissions, which
 * are RoleCommandPermission rows of role id, system object code and command code. Grant, Revoke
 * and GetGrants each open a context and finish their work in it. Delete finds the operators that
 * hold the role through EntityLink rows, refuses if live holders remain unless unlinking is asked
 * for, then deletes the role and removes those links and the role's permissions.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class RoleRepository : EntityRepository<Role>, IRoleRepository
    {
        public RoleRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }

        public void Grant(int roleId, short systemObjectCode, short commandCode)
        {
            using (var context = CreateContext())
            {
                // Granting a permission that already exists returns without writing, so repeated
                // grants leave a single row.
                if (context.Set<RoleCommandPermission>().Any(p => p.RoleID == roleId && p.SystemObjectCode == systemObjectCode && p.CommandCode == commandCode))
                    return;
                context.Add(new RoleCommandPermission { RoleID = roleId, SystemObjectCode = systemObjectCode, CommandCode = commandCode });
                context.SaveChanges();
            }
        }

        public void Revoke(int roleId, short systemObjectCode, short commandCode)
        {
            using (var context = CreateContext())
            {
                var set = context.Set<RoleCommandPermission>();
                // Every matching row is removed; revoking a permission that was never granted
                // saves with nothing changed.
                set.RemoveRange(set.Where(p => p.RoleID == roleId && p.SystemObjectCode == systemObjectCode && p.CommandCode == commandCode).ToList());
                context.SaveChanges();
            }
        }

        public IList<KeyValuePair<short, short>> GetGrants(int roleId)
        {
            using (var context = CreateContext())
            {
                // Each grant comes back as a pair of system object code (key) and command code
                // (value); a role with no grants gives an empty list.
                return context.Set<RoleCommandPermission>().Where(p => p.RoleID == roleId).ToList()
                    .Select(p => new KeyValuePair<short, short>(p.SystemObjectCode, p.CommandCode)).ToList();
            }
        }

        /// <summary>
        /// A deleted role takes its grants and its operators' links with it. A role an operator (not marked deleted) holds
        /// (linked as "Operator.Roles", a relation the model does not map) is refused as one other objects are linked to,
        /// unless they are to be unlinked.
        /// </summary>
        public override void Delete(Role entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            using (var context = CreateContext())
            {
                // The relation string is the Operator type name, a dot and the validator's
                // OperatorRoles constant; the links carry the operator as LeftID and the role as
                // RightID.
                var relation = typeof(Operator).Name + "." + RacsCommandPermissionValidator.OperatorRoles;
                var holders = context.Set<EntityLink>().Where(l => l.Relation == relation && l.RightID == entity.ID).ToList();
                var holderIds = holders.Select(l => l.LeftID).ToList();
                // Links from operators marked deleted do not block the delete, and when
                // autoUnlinkRelatedObjects is true the check is skipped entirely.
                if (!autoUnlinkRelatedObjects && context.Set<Operator>().Any(o => holderIds.Contains(o.ID) && !o.ModificationInfo.Deleted))
                    throw new UnlinkRelatedObjectsException("Operators hold the role.");
                // The base delete runs first; the link and permission removals below are written
                // afterwards by this context's single SaveChanges.
                base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
                context.Set<EntityLink>().RemoveRange(holders);
                var set = context.Set<RoleCommandPermission>();
                set.RemoveRange(set.Where(p => p.RoleID == entity.ID).ToList());
                context.SaveChanges();
            }
        }
    }
}
