/*
 * Lists the access rights of an access credential, including rows it inherits from its person or
 * the person's group. The operator can assign, remove, enable, disable or copy them. Assign and
 * remove run through the base assigned-list presenter under command codes 1024 and 1044. Enable
 * and disable are bound in the constructor and guarded by OwnRightsState. Each change to a row is
 * written through the credential service first, then mirrored on the focused row in the view, then
 * announced as an Updated notification for the credential.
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
    /// <summary>
    /// The access rights assigned to an access credential (with those it inherits from its person and the person's group):
    /// assign, remove, enable and disable its own.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialAccessRightsAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessCredentialAccessRightsAssignedListView, AssignedAccessRights>,
        IAccessCredentialAccessRightsAssignedListViewEvents
    {

        public AccessCredentialAccessRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Enable and disable share one state check, so both are available only when a row is
            // focused and that row is not inherited.
            BindCommand(1163, OnEnableCommand, OwnRightsState);
            BindCommand(1164, OnDisableCommand, OwnRightsState);
        }

        protected override short AssignCommandCode => 1024;

        protected override short RemoveAssignCommandCode => 1044;

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        /// <summary>
        /// Returns true, so the base list reads all assigned rows again after an assign, including
        /// the inherited ones.
        /// </summary>
        protected override bool ReadAllAfterAssign => true;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AssignedAccessRights> GetAssigned(int masterId) => Credentials.GetAssignedAccessRights(MasterId);

        protected override void FillControls(AssignedAccessRights[] items)
        {
            AssignedListView.InitColumns();
            // Turns on the list option behind OnBasedAccessRightsCopy, which copies a row as the
            // base for new access rights.
            AssignedListView.EnableCopyRightsOption(true);
            AssignedListView.FillControls(items);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessCredentialAccessRightsAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                // One service call is made per selected row; if a call throws partway through, the
                // rows before it are already removed.
                Credentials.RemoveAssignedAccessRights(MasterId, id);
            }
        }

        /// <summary>Rows inherited from the credential's person or group are not the credential's to remove.</summary>
        private bool SelectedInherited => AssignedListView.IsSelectedRowInheritedFromGroup || AssignedListView.IsSelectedRowInheritedFromUser;

        /// <summary>Enable and disable act on the focused row when it is the credential's own.</summary>
        private CommandState OwnRightsState() =>
            AssignedListView?.SelectedAssignedAccessRights != null && !SelectedInherited ? CommandState.Enabled : CommandState.Disabled;

        public override void OnRemoveAssignCommand()
        {
            // When the focused row is inherited, remove does nothing, because that row belongs to
            // the person or the group rather than to the credential.
            if (!SelectedInherited)
                base.OnRemoveAssignCommand();
        }

        public void OnEnableCommand() => SetEnabled(true);

        public void OnDisableCommand() => SetEnabled(false);

        private void SetEnabled(bool enable)
        {
            var selected = AssignedListView.SelectedAssignedAccessRights;
            // The checks run in order: no focused row, or an inherited one, returns before any
            // service call. Otherwise Try runs the call, and a false result from Try also returns.
            // The view and the notification are therefore touched only after Try succeeds.
            if (selected == null || SelectedInherited || !this.Try(() =>
                {
                    if (enable)
                        Credentials.EnableAssignedAccessRights(MasterId, selected.AccessRightsID);
                    else
                        Credentials.DisableAssignedAccessRights(MasterId, selected.AccessRightsID);
                }))
            {
                return;
            }
            // The focused row is changed in place rather than reading the list again.
            if (enable)
                AssignedListView.EnableSelectedAssignedAccessRights();
            else
                AssignedListView.DisableSelectedAssignedAccessRights();
            // Tells observers of the credential MasterId that it was updated.
            Notify(MasterId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Updated);
        }

        /// <summary>Copies the focused access rights and opens the copy's edit view.</summary>
        public void OnBasedAccessRightsCopy()
        {
            // The shared copy helper receives the focused row ID and this view.
            this.CopyAccessRightsAndEdit(AssignedListView.GetSelectedRowId(), View);
        }
    }
}
