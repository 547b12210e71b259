/*
 * Lists the access-rights groups assigned to a credential and lets the user switch each one on or
 * off. The Enable and Disable actions each exist both as a toolbar item and as a popup menu item,
 * and both items route to one handler that forwards the command to EventsHandler. SetCommandState
 * keeps each pair's enabled state, visibility and Tag in step. FillControls binds a fresh
 * collection, and AddRowsAndSelectIt, UpdateSelectedRow and the enable/disable methods change it
 * in place. Removal happens in two steps: GetSelectedRowsIds records the selected row objects, and
 * a later call to RemoveSelectedRow removes exactly those objects from the collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Presentation.Components.Components;
using Dratara.Presentation.Utils;
using ICommand = Dratara.Application.Commands.ICommand;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAccessRightsGroupAssignedListView
        : AssignedListView, IAccessCredentialAccessRightsGroupAssignedListView
    {
        /// <summary>
        /// Collection bound to the grid, replaced on each FillControls call and edited in place by
        /// the other methods.
        /// </summary>
        private AssignedAccessRightsGroupCollection _assignedAccessRightsGroupCollection;
        private readonly BarItem toolbarMenuItemEnableAccessRightsGroup;
        private readonly BarItem toolbarMenuItemDisableAccessRightsGroup;
        private readonly BarItem popupMenuItemEnableAccessRightsGroup;
        private readonly BarItem popupMenuItemDisableAccessRightsGroup;
        /// <summary>
        /// Snapshot of the row objects that the most recent GetSelectedRowsIds call selected;
        /// RemoveSelectedRow uses it, so that method must run first.
        /// </summary>
        private List<AssignedAccessRightsGroup> _assignedGroupsObjectsToRemove;
        private IContainer components;

        public AccessCredentialAccessRightsGroupAssignedListView()
		{
		    InitializeComponent();
 
		    // The toolbar item and the popup item for Enable share one click handler, so both
		    // paths raise OnEnableCommand.
		    toolbarMenuItemEnableAccessRightsGroup = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemEnableAccessRightsGroup", "ButtonEnableText", 4, SystemImageService["check"], true);
		    popupMenuItemEnableAccessRightsGroup = AddItemToPopUpMenuWithSvgImage("bEnable", "ButtonEnableText", 3, SystemImageService["check"], true);
		    popupMenuItemEnableAccessRightsGroup.ItemClick += PopupMenuItemEnableAccessRuleItemClick;
		    toolbarMenuItemEnableAccessRightsGroup.ItemClick += PopupMenuItemEnableAccessRuleItemClick;

		    // The Disable pair is wired in the same way as the Enable pair, to OnDisableCommand.
		    toolbarMenuItemDisableAccessRightsGroup = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemDisableAccessRightsGroup", "ButtonDisableText", 5, SystemImageService["uncheck"], true);
		    popupMenuItemDisableAccessRightsGroup = AddItemToPopUpMenuWithSvgImage("bDisable", "ButtonDisableText", 4, SystemImageService["uncheck"]);
		    popupMenuItemDisableAccessRightsGroup.ItemClick += PopupMenuItemDisableAccessRuleItemClick;
		    toolbarMenuItemDisableAccessRightsGroup.ItemClick += PopupMenuItemDisableAccessRuleItemClick;

		}

        private void PopupMenuItemEnableAccessRuleItemClick(object sender, ItemClickEventArgs e)
        {
            OnEnableCommand();
        }

        private void PopupMenuItemDisableAccessRuleItemClick(object sender, ItemClickEventArgs e)
        {
            OnDisableCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsGroupID", 1).Caption("ID").Width(50));
            // The Name column is a link keyed by AccessRightsGroupID, so each row links to its own
            // group.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsGroupName", 2).Caption(GridColumnNameCaption).Width(300).Link(1086, "AccessRightsGroupName", "AccessRightsGroupID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsGroupDescription", 3).Caption(GridColumnDescriptionCaption).Width(550));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 4).Caption(GridColumnEnableCaption).Width(100));
        }

        /// <summary>
        /// Overridden with no body, so selecting an empty row does nothing in this view.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
        }

        public AssignedAccessRightsGroup SelectedAssignedAccessRightsGroup
        {
            get { return FocusedRow as AssignedAccessRightsGroup; }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)AssignedListViewState.AssignCommand:
                    // Each command case sets Enabled and Visibility from commandState and stores
                    // in Tag whether the state is non-zero.
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = (uint)commandState != 0;
                    break;
                case (short)AssignedListViewState.RemoveCommand:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = (uint)commandState != 0;
                    break;
                case (short)AccessCredentialAccessRightsGroupAssignedListViewState.EnableCommand:
                    toolbarMenuItemEnableAccessRightsGroup.Enabled = IsEnabled(commandState);
                    // Toolbar and popup items get the same state so the two entry points never
                    // disagree.
                    popupMenuItemEnableAccessRightsGroup.Enabled = IsEnabled(commandState);
                    toolbarMenuItemEnableAccessRightsGroup.Visibility = IsVisible(commandState);
                    popupMenuItemEnableAccessRightsGroup.Visibility = IsVisible(commandState);
                    toolbarMenuItemEnableAccessRightsGroup.Tag = (uint)commandState != 0;
                    popupMenuItemEnableAccessRightsGroup.Tag = (uint)commandState != 0;
                    break;
                case (short)AccessCredentialAccessRightsGroupAssignedListViewState.DisableCommand:
                    toolbarMenuItemDisableAccessRightsGroup.Enabled = IsEnabled(commandState);
                    popupMenuItemDisableAccessRightsGroup.Enabled = IsEnabled(commandState);
                    toolbarMenuItemDisableAccessRightsGroup.Visibility = IsVisible(commandState);
                    popupMenuItemDisableAccessRightsGroup.Visibility = IsVisible(commandState);
                    toolbarMenuItemDisableAccessRightsGroup.Tag = (uint)commandState != 0;
                    popupMenuItemDisableAccessRightsGroup.Tag = (uint)commandState != 0;
                    break;
                // Close is consumed here and not passed to the base view.
                case (short)CompositePresentation.CommandCodes.Close: break;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is AssignedAccessRightsGroup aag)
                return aag.AccessRightsGroupID;

            // With no group row focused, callers get this fixed integer rather than null.
            return -7000; //dummy id
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, while an argument of the wrong type throws.
            if(data == null)
                return;

            if (!(data is AssignedAccessRightsGroup))
                throw new ArgumentException("Invalid param type", nameof(data));

            var assignedAccessRightsGroup = data as AssignedAccessRightsGroup;

            // Matches on AccessRightsGroupID; the ?. skips null entries, and Single throws when no
            // row or more than one row matches.
            _assignedAccessRightsGroupCollection[_assignedAccessRightsGroupCollection.IndexOf(_assignedAccessRightsGroupCollection.Single(assignedRightsGroup => assignedRightsGroup?.AccessRightsGroupID == assignedAccessRightsGroup.AccessRightsGroupID))] = assignedAccessRightsGroup;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AssignedAccessRightsGroup> is accepted.
            if (!(data is List<AssignedAccessRightsGroup>))
                throw new ArgumentException("Invalid param type", nameof(data));

            var assignedAccessRightsGroupes = data as List<AssignedAccessRightsGroup>;

            foreach (var aag in assignedAccessRightsGroupes)
            {
                // Null entries in the list are skipped instead of being added as blank rows.
                if (aag != null)
                    _assignedAccessRightsGroupCollection.Add(aag);
            }
                

            // Moves the focus to the last row, where the rows just added were appended.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedRowsHandles = gridView.GetSelectedRows();
            List<int> result = new List<int>();
            // A new list on each call discards the previous snapshot. For example, selecting
            // groups 5 and 9 returns [5, 9] and records both objects.
            _assignedGroupsObjectsToRemove = new List<AssignedAccessRightsGroup>();

            foreach (int selectedRowHandle in selectedRowsHandles)
            {
                var accessRightsGroup = gridView.GetRow(selectedRowHandle) as AssignedAccessRightsGroup;
                _assignedGroupsObjectsToRemove.Add(accessRightsGroup);
                result.Add(accessRightsGroup.AccessRightsGroupID);
            }
            return result.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the recorded objects by reference, whether or not they are still selected.
            foreach (var assignedAg in _assignedGroupsObjectsToRemove.ToList())
            {
                _assignedAccessRightsGroupCollection.Remove(assignedAg);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AssignedAccessRightsGroup).State = EntityState.DeletedByAnotherUser;
            // Refreshes the grid so it shows the changed state.
            _assignedAccessRightsGroupCollection.ResetBindings();
        }

        public new IAccessCredentialAccessRightsGroupAssignedListViewEvents EventsHandler
        {
            get => (IAccessCredentialAccessRightsGroupAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(AssignedAccessRightsGroup[] assignedAccessRightsGroupes)
        {
            // Builds a fresh collection from the array and rebinds it, dropping any rows added or
            // removed earlier.
            _assignedAccessRightsGroupCollection = new AssignedAccessRightsGroupCollection(assignedAccessRightsGroupes.ToList<AssignedAccessRightsGroup>());
            DataSource = _assignedAccessRightsGroupCollection;
        }


        public void EnableSelectedAssignedAccessRightsGroup()
        {
            (FocusedRow as AssignedAccessRightsGroup).Enable = true;
            _assignedAccessRightsGroupCollection.ResetBindings();
        }

        public void DisableSelectedAssignedAccessRightsGroup()
        {
            (FocusedRow as AssignedAccessRightsGroup).Enable = false;
            _assignedAccessRightsGroupCollection.ResetBindings();
        }

        /// <summary>
        /// These three methods forward to EventsHandler and do nothing when no handler is set.
        /// </summary>
        public void OnTestCommand() { EventsHandler?.OnTestCommand(); }

        public void OnEnableCommand() { EventsHandler?.OnEnableCommand(); }

        public void OnDisableCommand() { EventsHandler?.OnDisableCommand(); }

        /// <summary>
        /// The setter writes the same caption to the popup item and the toolbar item.
        /// </summary>
        public string ButtonEnableText { set { popupMenuItemEnableAccessRightsGroup.Caption = toolbarMenuItemEnableAccessRightsGroup.Caption = value; } }

        public string ButtonDisableText { set { popupMenuItemDisableAccessRightsGroup.Caption = toolbarMenuItemDisableAccessRightsGroup.Caption = value; } }

        public string GridColumnAccessRightsGroupNameCaption { get; set; }

        /// <summary>
        /// Caption for the Enable column, read when InitGridColumns runs.
        /// </summary>
        public string GridColumnEnableCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "AccessCredentialAccessRightsGroupAssignedListView";
        }
    }
}
