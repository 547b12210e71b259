/*
 * Turns a user's assigned access rights into view rows by looking up each assigned right's name
 * and type by ID among all known rights. A row counts as inherited when it comes from a group or
 * from a user, and its source object type is set to match.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The rows of a user's list of access rights: its own and those it inherits from its group.</summary>
    public static class AssignedRightsRows
    {
        public static List<AssignedRightsViewData> Of(IEnumerable<AssignedAccessRights> assigned, IEnumerable<AccessRights> rights)
        {
            // ToDictionary throws if two rights share an ID. An assignment whose right is missing
            // here keeps its own name or gets null, and its type becomes 0.
            var byId = rights.ToDictionary(r => r.ID);
            // Group inheritance is checked first. From a group, the source type is the user-group
            // object code; from a user only, it is 0; from neither, it is -1.
            return assigned.Select(a => new AssignedRightsViewData
            {
                AccessRightId = a.AccessRightsID,
                AccessRightName = a.AccessRightsName ?? (byId.ContainsKey(a.AccessRightsID) ? byId[a.AccessRightsID].Name : null),
                AssignedRightType = byId.ContainsKey(a.AccessRightsID) ? byId[a.AccessRightsID].Type : (byte)0,
                Inherited = a.InheritedFromGroup || a.InheritedFromUser,
                InheritedFromObjectType = a.InheritedFromGroup ? (int)RacsSystemObjectCodes.AccessUserGroup : a.InheritedFromUser ? 0 : -1,
                InheritedFromObjectName = a.InheritedFromName,
                AssignedRightEnabled = a.Enable,
                ActivationTime = a.ActivationTime,
                ExpiryTime = a.ExpiryTime,
                State = a.State
            }).ToList();
        }
    }
}
