/*
 * Lists the access user groups that hold one access rights record, the master id, directly. For
 * each group it fetches the group's assigned rights and keeps the groups with a matching,
 * non-inherited entry. It then maps them to rows typed as group. The class overrides only reading,
 * the row id and filling, and declares no events interface.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access user groups that hold the access rights (the list offers no assigning: rights are given to a group
    /// from the group).
    /// </summary>
    [ViewPresenter]
    public class AccessRightsAssignedAccessGroupsListViewPresenter : EntityAssignedListViewPresenter<IAccessRightsAssignedAccessGroupsListView, AccessRightsGroupViewData>
    {
        public AccessRightsAssignedAccessGroupsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The code is AccessRights, because the master here is a rights record.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        /// <summary>
        /// Resolved through Services.Data on every read, which happens once per group inside the
        /// filter.
        /// </summary>
        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<AccessRightsGroupViewData> GetAssigned(int masterId)
        {
            // One list call plus one rights call per group. The query is lazy and runs when the
            // base enumerates it. Entries marked InheritedFromGroup are skipped here as well.
            return Groups.GetAllListItems()
                .Where(g => Groups.GetAssignedAccessRights(g.ID).Any(r => r.AccessRightsID == masterId && !r.InheritedFromGroup))
                .Select(g => new AccessRightsGroupViewData
                {
                    GroupId = g.ID, GroupName = g.Name, AssignedOnObjectType = (short)RacsSystemObjectCodes.AccessUserGroup, AssignedOnObjectName = g.Name
                });
        }

        protected override int GetId(AccessRightsGroupViewData item)
        {
            // The row id is the group's id.
            return item.GroupId;
        }

        protected override void FillControls(AccessRightsGroupViewData[] items)
        {
            // Columns are set up before the rows are filled.
            AssignedListView.InitColumns();
            AssignedListView.FillControls(items);
            // after the rows: the view makes its type column's editor with its first rows
            AssignedListView.FillObjectTypes(new List<SystemObject> { new SystemObject { Code = (int)RacsSystemObjectCodes.AccessUserGroup, Name = SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessUserGroup) } });
        }
    }
}
