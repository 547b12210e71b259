/*
 * Serves the access rights records. It fills in each one's function display name on read, counts
 * basic and advanced rights, lists those no assignment references, copies a right with its rules,
 * and deletes a right together with its rules and assignments. Rules are separate AccessRule rows
 * tied to their rights by the AccessRightsID key, and a byte Type marks each as positive or
 * negative. The GetAll, GetById and GetListItemById overrides pass every rights object through
 * WithFunctionName, while rule writes go through the base part helpers keyed by RightsKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access rights (basic and advanced) with their positive and negative rules.
    /// </summary>
    public class AccessRightsesService : DataService<AccessRights>, IAccessRightsProxyService
    {
        /// <summary>
        /// Name of the AccessRule property that ties a rule to its rights; PartsOf and AddPart find
        /// and set the owner through it, so it has to match the AccessRightsID column that Rules
        /// queries.
        /// </summary>
        private const string RightsKey = "AccessRightsID";

        public AccessRightsesService(IAccessRightsesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public override IList<AccessRights> GetAll() => base.GetAll().Select(WithFunctionName).ToList();

        public override AccessRights GetById(int id) => WithFunctionName(base.GetById(id));

        public override AccessRights GetListItemById(int id) => WithFunctionName(base.GetListItemById(id));

        /// <summary>Names the rights' function from the function catalogue.</summary>
        private AccessRights WithFunctionName(AccessRights rights)
        {
            // A null rights object (unknown ID) or a null function code passes through unchanged;
            // otherwise the name is looked up in the Function store by code, and it stays null
            // when no function has that code.
            var code = rights?.FunctionCode;
            if (code != null)
                rights.FunctionDisplayName = Store<Function>().Find(f => f.Code == code.Value).FirstOrDefault()?.DisplayName;
            return rights;
        }

        public int CountOfBasic()
        {
            // Templates are left out of both counts, and a right is basic or advanced by its
            // IsBasic flag alone.
            return Repository.Count(r => r.IsBasic && !r.IsTemplate);
        }

        public int CountOfAdvanced()
        {
            return Repository.Count(r => !r.IsBasic && !r.IsTemplate);
        }

        /// <summary>
        /// The rights no user, credential or group of rights holds.
        /// </summary>
        public IList<AccessRights> GetAllUnassignedListItems(Guid sessionToken)
        {
            // Collects, once, the rights ID of every assignment row that has one, so the filter
            // below is a single set lookup per right; assignments with no rights ID are skipped.
            var assigned = new HashSet<int>(Store<AccessRightsAssignment>().Find(a => a.AccessRightsID != null).Select(a => a.AccessRightsID.Value));
            // The unassigned rights are then filtered by the session's data permissions before
            // they are returned.
            return Permitted(GetAll().Where(r => !assigned.Contains(r.ID)).ToList(), sessionToken);
        }

        /// <summary>
        /// Stores a copy of the rights with their rules and returns its ID.
        /// </summary>
        public int CreateCopy(int lastSelectedAccessRightsId)
        {
            // The copy is inserted first because the copied rules need its new ID as their owner
            // key; each rule of the source is then copied and attached under that ID, and the
            // source keeps its own rules.
            var copy = NewCopy(GetListItemById(lastSelectedAccessRightsId));
            var id = Insert(copy);
            foreach (var rule in PartsOf<AccessRule>(RightsKey, lastSelectedAccessRightsId))
                AddPart(RightsKey, id, NewCopy(rule));
            return id;
        }

        public override void Delete(AccessRights entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The delete check runs with AccessRule named as the related kind, before any rule or
            // assignment is removed.
            Store<AccessRights>().CheckDelete(entity, autoUnlinkRelatedObjects, clientWins, typeof(AccessRule));
            if (autoUnlinkRelatedObjects)
            {
                // Only when unlinking is asked for: the rights' rules are removed and every
                // assignment naming these rights is deleted, and the base delete of the rights
                // comes last.
                foreach (var rule in PartsOf<AccessRule>(RightsKey, entity.ID))
                    RemovePart<AccessRule>(rule.ID);
                var assignments = Store<AccessRightsAssignment>();
                foreach (var assignment in assignments.Find(a => a.AccessRightsID == entity.ID))
                    assignments.Delete(assignment, true, true);
            }
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public void Update(AccessRights orginal, AccessRights modified, bool clientWins = false, Guid sessionToken = default(Guid))
        {
            // The session must have write permission on the modified rights before the base update
            // runs.
            CheckWrite(sessionToken, modified.ID);
            base.Update(orginal, modified, clientWins);
        }

        public IList<AccessRightsSnapshot> GetEntitySnapshots(int entityId)
        {
            // Returns an empty list; no snapshots are read.
            return new List<AccessRightsSnapshot>();
        }

        #region Rules

        public AccessRule GetAccessRuleById(int id)
        {
            return Part<AccessRule>(id);
        }

        public IList<AccessRule> GetPositiveAccessRules(int accessRightsId)
        {
            return Rules(accessRightsId, (byte)AccessRuleType.Positive);
        }

        public IList<AccessRule> GetNegativeAccessRules(int rightsId)
        {
            return Rules(rightsId, (byte)AccessRuleType.Negative);
        }

        public int InsertAccessRule(int accessRightsId, AccessRule accessRule)
        {
            return AddPart(RightsKey, accessRightsId, accessRule);
        }

        public void UpdateAccessRule(AccessRule orginal, AccessRule modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteAccessRule(int id)
        {
            RemovePart<AccessRule>(id);
        }

        private IList<AccessRule> Rules(int accessRightsId, byte type)
        {
            // Type is compared as a byte, so callers cast AccessRuleType as the two getters above
            // do; a rights ID with no rules of that type gives an empty list.
            return Store<AccessRule>().Find(r => r.AccessRightsID == accessRightsId && r.Type == type);
        }

        #endregion
    }
}
