/*
 * Declares the operations on access rights and their access rules. Access rights can be counted in
 * total, as basic and as advanced, and listed, fetched, copied, inserted, updated and deleted.
 * Rules can be read, added, changed and removed. The interface extends IAccessRightsesService, so
 * the negative rules and the organization access-level check are reached through the same
 * reference as the positive rules here.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access rights of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessRightsProxyService : IAccessRightsesService
    {
        int Count(Guid sessionToken);

        int CountOfAdvanced();

        int CountOfBasic();

        /// <summary>
        /// Returns an int, the same type that Insert returns, for the copy made from the access
        /// rights with the given ID.
        /// </summary>
        int CreateCopy(int lastSelectedAccessRightsId);

        void Delete(AccessRights entity, bool autoUnlinkRelatedObjects, bool clientWins);

        void DeleteAccessRule(int id);

        AccessRule GetAccessRuleById(int id);

        IList<AccessRights> GetAll(Guid sessionToken = default(Guid));

        IList<AccessRights> GetAllListItems(Guid sessionToken = default(Guid));

        IList<AccessRights> GetAllUnassignedListItems(Guid sessionToken);

        AccessRights GetByGlobalId(int globalId);

        AccessRights GetById(int rightId);

        IList<AccessRightsSnapshot> GetEntitySnapshots(int entityId);

        AccessRights GetListItemById(int rightsId);


        /// <summary>
        /// Pairs with GetNegativeAccessRules from the base interface; both take an access rights
        /// ID.
        /// </summary>
        IList<AccessRule> GetPositiveAccessRules(int accessRightsId);

        AccessRights GetTemplate();


        int Insert(AccessRights entity);

        /// <summary>
        /// Adds the rule under the access rights with the given ID and returns an int.
        /// DeleteAccessRule later takes a rule ID alone.
        /// </summary>
        int InsertAccessRule(int accessRightsId, AccessRule accessRule);

        void UpdateAccessRule(AccessRule orginal, AccessRule modified, bool clientWins);

        /// <summary>
        /// Both trailing parameters have defaults, so Update(a, b) compiles with clientWins false
        /// and default(Guid) as the token.
        /// </summary>
        void Update(AccessRights orginal, AccessRights modified, bool clientWins = false, Guid sessionToken = default(Guid));
    }
}
