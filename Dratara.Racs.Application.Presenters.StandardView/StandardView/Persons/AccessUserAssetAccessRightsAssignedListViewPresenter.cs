/*
 * Shows an asset's access rights as AssignedRightsViewData rows and lets the operator add, remove,
 * enable, disable or copy them. GetAssigned fetches the asset's assigned rights and the full
 * rights list and merges them through AssignedRightsRows.Of. SetEnabled reads Items to tell own
 * rows from inherited ones. Adding opens AccessUserAssetAccessRightsAssignViewPresenter. Removing,
 * enabling and disabling reach the server through Holders, which fetches the asset proxy service
 * on each access.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access rights of an asset: its own and those inherited from its group; its own may be enabled, disabled or
    /// removed.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAccessRightsAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserAssetAccessRightsAssignedListView, AssignedRightsViewData>,
        IAccessUserAssetAccessRightsAssignedListViewEvents
    {
        public AccessUserAssetAccessRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // These three commands share the SelectedRowsState check, so whether they are
            // available depends on the current row selection.
            BindCommand(1163, OnEnableCommand, SelectedRowsState);
            BindCommand(1164, OnDisableCommand, SelectedRowsState);
            BindCommand(2203, OnBasedAccessRightsCopy, SelectedRowsState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        protected override short AssignCommandCode => 1024;

        protected override short RemoveAssignCommandCode => 1044;

        private IAccessUserAssetProxyService Holders
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        protected override IEnumerable<AssignedRightsViewData> GetAssigned(int masterId)
        {
            // Both lists are fetched from the server on every call and then combined into one row
            // per right.
            return AssignedRightsRows.Of(Holders.GetAssignedAccessRights(masterId, true),
                Services.GetService<IServerProxy>().GetService<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken));
        }

        /// <summary>
        /// Rows are identified by the access right's id, and SetEnabled compares the selected row
        /// ids against these same ids.
        /// </summary>
        protected override int GetId(AssignedRightsViewData item)
        {
            return item.AccessRightId;
        }

        protected override void FillControls(AssignedRightsViewData[] items)
        {
            AssignedListView.EnableCopyRightsOption(true);
            AssignedListView.FillControls(items);
            // Lookup for the inheritance column. Code -1 labels the asset's own rights with the
            // view's caption, and the access user group's code labels rights that come from its
            // group.
            AssignedListView.FillInheritanceTypesRepository(new List<SystemObject>
            {
                new SystemObject { Code = -1, Name = AssignedListView.OwnRightCaption },
                new SystemObject { Code = (int)RacsSystemObjectCodes.AccessUserGroup, Name = SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessUserGroup) }
            });
        }

        protected override void Remove(int masterId, int id)
        {
            Holders.RemoveAssignedAccessRights(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserAssetAccessRightsAssignViewPresenter(Services, null);
        }

        public void OnEnableCommand()
        {
            SetEnabled(true);
        }

        public void OnDisableCommand()
        {
            SetEnabled(false);
        }

        /// <summary>Enables or disables the selected own access rights.</summary>
        private void SetEnabled(bool enable)
        {
            // Only own rights can be switched, so inherited rows are left out; e.g. own ids 4 and
            // 7 plus an inherited 9 give [4, 7].
            var own = Items.Where(i => !i.Inherited).Select(i => i.AccessRightId).ToList();
            // Selected ids that are not own rights are dropped, so a selection of 7 and 9 leaves
            // only 7.
            var selected = AssignedListView.GetSelectedRowsIds().Where(own.Contains).ToArray();
            // When nothing is left, the server, the view and the observers are all left untouched.
            if (selected.Length == 0)
            {
                return;
            }
            // Makes one server call per right. If a call throws, the rights sent before it stay
            // changed and the view and observers are not updated.
            foreach (var id in selected)
            {
                if (enable)
                    Holders.EnableAssignedAccessRights(MasterId, id);
                else
                    Holders.DisableAssignedAccessRights(MasterId, id);
            }
            // The view updates its selected rows in place instead of reloading the list.
            if (enable)
                AssignedListView.EnableSelectedAssignedAccessRights();
            else
                AssignedListView.DisableSelectedAssignedAccessRights();
            // Observers are notified with the master asset id, not with the ids of the rights that
            // changed.
            Notify(MasterId, ObservableEventType.Updated);
        }

        public void OnSelectionChanged()
        {
            OnSelectedRowChanged();
        }

        /// <summary>Copies the focused access rights and opens the copy's edit view.</summary>
        public void OnBasedAccessRightsCopy()
        {
            this.CopyAccessRightsAndEdit(AssignedListView.GetSelectedRowId(), View);
        }
    }
}
