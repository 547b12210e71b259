/*
 * Declares the access rights operations reached through IDatabase.AccessRightses. It has the usual
 * entity members plus reads of the AccessRule items tied to a rights record.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessRightses
    {
        int Insert(AccessRights entity);

        void Update(AccessRights orginal, AccessRights modified, bool clientWins);

        void Delete(AccessRights entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessRights> GetAll();

        IList<AccessRights> GetAllListItems();

        IList<AccessRights> GetAllUnassignedListItems();

        AccessRights GetById(int id);

        AccessRights GetByGlobalId(int globalId);

        AccessRights GetListItemById(int id);

        /// <summary>
        /// A rule is read here by its own id, while the positive and negative lists below are keyed
        /// by the owning access rights id.
        /// </summary>
        AccessRule GetAccessRuleById(int accessRuleId);

        IList<AccessRule> GetPositiveAccessRules(int accessRightsId);

        IList<AccessRule> GetNegativeAccessRules(int accessRightsId);

        int Count();

        IList<AccessRightsSnapshot> GetEntitySnapshots(int entityId);
    }
}
