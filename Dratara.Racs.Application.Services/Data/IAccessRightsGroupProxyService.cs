/*
 * Declares the operations on access rights groups, run through the server proxy. These cover
 * counting, listing, fetching by ID as an entity or a list item, and inserting, updating and
 * deleting groups. They also add and remove the access rights each group holds.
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
    /// The access rights groups of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessRightsGroupProxyService
    {
        /// <summary>
        /// Adds the access rights whose IDs are in the array to the given group entity; flag2 is
        /// passed on as given.
        /// </summary>
        void AssignAccessRights(AccessRightsGroup accessRightsGroup, int[] ids, bool flag2);

        int Count();

        void Delete(AccessRightsGroup entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AccessRightsGroup> GetAll();

        IList<AccessRightsGroup> GetAllListItems();

        IList<AccessRights> GetAssignedAccessRights(int id);

        AccessRightsGroup GetById(int id);

        AccessRightsGroup GetListItemById(int id);

        bool HasOrganizationSufficientAccessLevel(int scopeIdentity, int id);

        int Insert(AccessRightsGroup entity);

        /// <summary>
        /// Unlike AssignAccessRights, removal takes the group's ID rather than the group entity,
        /// and handles one access rights ID per call.
        /// </summary>
        void RemoveAssignedAccessRights(int parentId, int accessRightsId);

        /// <summary>
        /// clientWins has no default here, so every caller must state it.
        /// </summary>
        void Update(AccessRightsGroup orginal, AccessRightsGroup modified, bool clientWins);
    }
}
