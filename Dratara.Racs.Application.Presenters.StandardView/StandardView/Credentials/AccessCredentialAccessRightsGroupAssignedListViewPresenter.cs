/*
 * Lists the access rights groups assigned to an access credential, opens the group assign dialog,
 * removes selected assignments, and enables or disables the focused one. Enable and disable share
 * SetEnabled. It calls the credential service inside Try, and only when Try succeeds does it
 * change the focused row in the view and send an Updated notification for MasterId. There are no
 * inherited rows here, so any focused group can be toggled.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access rights groups assigned to an access credential: assign, remove, enable and disable them.</summary>
    [ViewPresenter]
    public class AccessCredentialAccessRightsGroupAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IAccessCredentialAccessRightsGroupAssignedListView, AssignedAccessRightsGroup>, IAccessCredentialAccessRightsGroupAssignedListViewEvents
    {

        public AccessCredentialAccessRightsGroupAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The navigation bar codes are cast to short for BindCommand, and both commands depend
            // only on a group being focused.
            BindCommand((short)NavigationBarCommands.AccessRightsGroupEnable, OnEnableCommand, GroupFocusedState);
            BindCommand((short)NavigationBarCommands.AccessRightsGroupDisable, OnDisableCommand, GroupFocusedState);
        }

        protected override short AssignCommandCode => 1024;

        protected override short RemoveAssignCommandCode => 1044;

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        /// <summary>
        /// Returns true, so the base list reads all assigned groups again after the assign dialog
        /// adds some.
        /// </summary>
        protected override bool ReadAllAfterAssign => true;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AssignedAccessRightsGroup> GetAssigned(int masterId) => Credentials.GetAssignedAccessRightsGroups(MasterId);

        protected override void FillControls(AssignedAccessRightsGroup[] items) => AssignedListView.FillControls(items);

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessCredentialAccessRightsGroupAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                // One service call is made per selected row ID, in the order the rows were given.
                Credentials.RemoveAssignedAccessRightsGroup(MasterId, id);
            }
        }

        /// <summary>Enable and disable act on the focused group.</summary>
        private CommandState GroupFocusedState() =>
            AssignedListView?.SelectedAssignedAccessRightsGroup != null ? CommandState.Enabled : CommandState.Disabled;

        public void OnEnableCommand() => SetEnabled(true);

        public void OnDisableCommand() => SetEnabled(false);

        private void SetEnabled(bool enable)
        {
            var selected = AssignedListView.SelectedAssignedAccessRightsGroup;
            // Returns early when no group is focused or when Try reports false, so the view
            // changes only after the service call has gone through.
            if (selected == null || !this.Try(() =>
                {
                    // The group is identified by the AccessRightsGroupID of the focused row.
                    if (enable)
                        Credentials.EnableAssignedAccessRightsGroup(MasterId, selected.AccessRightsGroupID);
                    else
                        Credentials.DisableAssignedAccessRightsGroup(MasterId, selected.AccessRightsGroupID);
                }))
            {
                return;
            }
            // Only the focused row is updated in the view; the list is not read again.
            if (enable)
                AssignedListView.EnableSelectedAssignedAccessRightsGroup();
            else
                AssignedListView.DisableSelectedAssignedAccessRightsGroup();
            // Tells observers of the credential MasterId that it was updated.
            Notify(MasterId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Updated);
        }
    }
}
