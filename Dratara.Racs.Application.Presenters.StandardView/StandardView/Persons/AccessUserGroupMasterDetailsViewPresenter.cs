/*
 * Assembles the user group screen from a group list, the details of the focused group and eight
 * tab presenters for what is assigned to it. The base class calls the factory methods, and the
 * tabs are yielded in a fixed order. After the view is attached, the port profile and
 * KoneAccessRights tabs are shown only when the permission cache reports read access as enabled.
 * No other tab is gated here.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The user groups' master-details view: their list, the details of the focused one and what is assigned to it. The
    /// port profiles and KONE access rights tabs show when the operator may read those kinds (as a credential's do).
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessUserGroupMasterDetailsView>,
        IAccessUserGroupMasterDetailsViewPresenter, IAccessUserGroupMasterDetailsViewEvents
    {
        public AccessUserGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessUserGroupListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessUserGroupDetailsViewPresenter(Services, null);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Each presenter is created only when the base class enumerates this sequence, and
            // enumerating it again creates new instances.
            yield return new AccessUserGroupAccessRightsAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupAccessUserPersonAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupAccessUserVisitorAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupAccessUserAssetAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupOrganizationAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupPortProfileAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupKoneRightsAssignedListViewPresenter(Services, null);
            yield return new AccessUserGroupChildGroupsAssignedListViewPresenter(Services, null);
        }

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            // HasPermission returns a CommandState, and only Enabled counts; any other state
            // leaves the tab as the view has it. The KoneAccessRights check below works the same
            // way but looks up its object through SystemObjectType.
            if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.PortProfile, Permissions.Read) == CommandState.Enabled)
            {
                MasterDetailsView.ShowPortProfilesTab();
            }
            if (CommandPermissionCache.Instance.HasPermission(SystemObjectType.KoneRights, Permissions.Read) == CommandState.Enabled)
            {
                MasterDetailsView.ShowKoneAccessRightsTab();
            }
        }
    }
}
