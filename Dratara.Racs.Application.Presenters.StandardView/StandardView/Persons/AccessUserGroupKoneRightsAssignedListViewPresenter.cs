/*
 * Lists the KoneAccessRights entries linked to a user group, with lookups for right types and
 * groups. The operator can link more through the assign dialog or unlink one. Unlinking goes
 * through RemoveKoneAccessRights with the group id and the right id and does not edit the right
 * itself. Command codes 2213 and 2214 drive assign and remove, and 2213 is the same code the
 * assign dialog binds to its OK.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The KONE access rights assigned to a user group (its document's KONE rights tab): assign and remove them.</summary>
    [ViewPresenter]
    public class AccessUserGroupKoneRightsAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IAccessUserGroupKoneRightsAssignedListView, KoneAccessRights>, IAccessUserGroupKoneRightsAssignedListViewEvents
    {
        public AccessUserGroupKoneRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override short AssignCommandCode => 2213;

        protected override short RemoveAssignCommandCode => 2214;

        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<KoneAccessRights> GetAssigned(int masterId) => Groups.GetKoneAccessRights(masterId);

        /// <summary>The rows before the lookups: the view builds its columns (and their lookups' editors) with its rows.</summary>
        protected override void FillControls(KoneAccessRights[] items)
        {
            AssignedListView.FillControls(items);
            AssignedListView.FillKoneAccessRightTypes(KoneAccessRightsListViewPresenter.RightTypes);
            // Each group becomes a ListItem whose ID and Value both hold the group id, with Value
            // as text. For example, group 12 named Staff gives ID 12 and Value "12".
            AssignedListView.FillAccessUserGroups(Groups.GetAllListItems().Select(g => new ListItem { ID = g.ID, Name = g.Name, Value = g.ID.ToString() }).ToList());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessUserGroupKoneRightsAssignViewPresenter(Services, null);

        protected override void Remove(int masterId, int id) => Groups.RemoveKoneAccessRights(masterId, id);

        /// <summary>
        /// Selection changes need no action in this tab.
        /// </summary>
        public void OnSelectionChanged()
        {
        }
    }
}
