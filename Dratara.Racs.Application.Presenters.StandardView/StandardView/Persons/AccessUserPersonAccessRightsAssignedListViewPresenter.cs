/*
 * Lists a person's access rights, both its own and those inherited, and lets the operator assign,
 * remove, enable, disable, re-time, copy and purge them. GetAssigned merges the person's assigned
 * rights with all rights into AssignedRightsViewData rows through AssignedRightsRows.Of. GetId
 * keys each row by AccessRightId. The enable, disable, time-range and purge commands read the
 * loaded rows from Items and act only on rows whose Inherited flag is false. They call the person
 * service once per right, update the list, then call Notify with MasterId and Updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access rights of a person: its own and those inherited from its group; its own may be enabled, disabled or
    /// removed.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAccessRightsAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserPersonAccessRightsAssignedListView, AssignedRightsViewData>,
        IAccessUserPersonAccessRightsAssignedListViewEvents
    {
        public AccessUserPersonAccessRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // All three commands take their enabled state from SelectedRowsState; the enable and
            // disable handlers still drop selected inherited rows themselves.
            BindCommand(CommandCode.AccessUserPersonAccessRights_Enable, OnEnableCommand, SelectedRowsState);
            BindCommand(CommandCode.AccessUserPersonAccessRights_Disable, OnDisableCommand, SelectedRowsState);
            BindCommand(CommandCode.AccessUserPersonAccessRights_CopyBaseOn, OnBasedAccessRightsCopy, SelectedRowsState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        protected override short AssignCommandCode => CommandCode.AccessUserPersonAccessRight_Assign;

        protected override short RemoveAssignCommandCode => CommandCode.AccessUserPersonAccessRight_Remove;

        private IAccessUserPersonProxyService Holders
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        /// <summary>The kind of the holder, whose own rights show its image.</summary>
        protected virtual RacsSystemObjectCodes HolderCode
        {
            // Virtual, so a derived class can return another code; FillControls passes the
            // returned value to the list view's SystemObjectCode.
            get { return RacsSystemObjectCodes.AccessUserPerson; }
        }

        protected override IEnumerable<AssignedRightsViewData> GetAssigned(int masterId)
        {
            return AssignedRightsRows.Of(Holders.GetAssignedAccessRights(masterId, true),
                Services.GetService<IServerProxy>().GetService<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken));
        }

        protected override int GetId(AssignedRightsViewData item)
        {
            // Rows are identified by AccessRightId, so the IDs the list reports as selected are
            // matched against that field in SetEnabled and SelectedOwn.
            return item.AccessRightId;
        }

        protected override void FillControls(AssignedRightsViewData[] items)
        {
            // the list builds its columns, with the inheritance column's items, when it is first filled
            AssignedListView.FillControls(items);
            AssignedListView.SystemObjectCode = (short)HolderCode;
            // The inheritance column offers two entries: code -1 with the list's own-right
            // caption, and the user group's code with its system object name.
            AssignedListView.FillInheritanceTypesRepository(new List<SystemObject>
            {
                new SystemObject { Code = -1, Name = AssignedListView.OwnRightCaption },
                new SystemObject { Code = (int)RacsSystemObjectCodes.AccessUserGroup, Name = SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessUserGroup) }
            });
            AssignedListView.EnableEditTimeRangeOptions(true);
            AssignedListView.EnableCopyRightsOption(true);
            AssignedListView.EnableRemoveOutOfDateOption(true);
        }

        protected override void Remove(int masterId, int id)
        {
            Holders.RemoveAssignedAccessRights(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserPersonAccessRightsAssignViewPresenter(Services, null);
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
            // A selected ID counts only when it is an own right. With own rights 5 and 7 and rows
            // 5 and 9 selected, only 5 is changed. Selecting only inherited rows makes the method
            // return without any call.
            var own = Items.Where(i => !i.Inherited).Select(i => i.AccessRightId).ToList();
            var selected = AssignedListView.GetSelectedRowsIds().Where(own.Contains).ToArray();
            if (selected.Length == 0)
            {
                return;
            }
            foreach (var id in selected)
            {
                if (enable)
                    Holders.EnableAssignedAccessRights(MasterId, id);
                else
                    Holders.DisableAssignedAccessRights(MasterId, id);
            }
            // The selected rows are changed in place instead of being reloaded, and Notify then
            // reports MasterId as updated.
            if (enable)
                AssignedListView.EnableSelectedAssignedAccessRights();
            else
                AssignedListView.DisableSelectedAssignedAccessRights();
            Notify(MasterId, ObservableEventType.Updated);
        }

        public void OnSelectionChanged()
        {
            OnSelectedRowChanged();
        }

        /// <summary>Copies the focused access rights and opens the copy's edit view.</summary>
        public void OnBasedAccessRightsCopy()
        {
            // Uses the single selected row ID from GetSelectedRowId, not the multi-row selection.
            this.CopyAccessRightsAndEdit(AssignedListView.GetSelectedRowId(), View);
        }

        /// <summary>Asks for the time range of the selected own access rights (the focused one's shown) and stores it.</summary>
        public void OnEditTimeRangeCommand()
        {
            var selected = SelectedOwn();
            if (selected.Length == 0)
            {
                return;
            }
            // The editor opens with the first selected own right's times; on confirm, the times it
            // last chose are written to every selected own right, replacing whatever ranges they
            // had.
            var first = selected[0];
            if (AssignedListView.ShowTimeRangeEditView(AssignedListView.Caption, first.ActivationTime, first.ExpiryTime))
            {
                SetTimeRange(selected, AssignedListView.LastSelectedActivationTime, AssignedListView.LastSelectedExpiryTime);
            }
        }

        /// <summary>The selected own access rights are in force with no time limit.</summary>
        public void OnClearTimeRangeCommand()
        {
            // Both ends are cleared through the same per-right call; a selection holding no own
            // rights does nothing.
            SetTimeRange(SelectedOwn(), null, null);
        }

        /// <summary>Removes the person's own access rights whose time range has ended.</summary>
        public void OnDeleteOutOfDateCommand()
        {
            // ToList fixes the set of ended own rights before any removal, so the refresh and
            // notification run only when at least one right was removed.
            var ended = Items.Where(i => !i.Inherited && i.ExpiryTime < DateTime.Now).ToList();
            foreach (var item in ended)
            {
                Holders.RemoveAssignedAccessRights(MasterId, item.AccessRightId);
            }
            if (ended.Count > 0)
            {
                RefreshView();
                Notify(MasterId, ObservableEventType.Updated);
            }
        }

        private AssignedRightsViewData[] SelectedOwn()
        {
            var selected = AssignedListView.GetSelectedRowsIds();
            // The rows come from Items, so each carries the times as last loaded; selected
            // inherited rows and IDs not found in Items are dropped.
            return Items.Where(i => !i.Inherited && selected.Contains(i.AccessRightId)).ToArray();
        }

        private void SetTimeRange(AssignedRightsViewData[] rights, DateTime? activationTime, DateTime? expiryTime)
        {
            if (rights.Length == 0)
            {
                return;
            }
            foreach (var right in rights)
            {
                Holders.SetAssignedAccessRightsTimeRange(MasterId, right.AccessRightId, activationTime, expiryTime);
            }
            RefreshView();
            Notify(MasterId, ObservableEventType.Updated);
        }
    }
}
