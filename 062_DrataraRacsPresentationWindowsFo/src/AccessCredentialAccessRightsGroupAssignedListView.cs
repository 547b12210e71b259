/*
 * Shows a grid of the access rights groups assigned to an access credential, and keeps a bound
 * collection in step with the caller's requests. FillControls must run first: it builds the
 * collection and binds it as the grid's data source. The update, add, remove, clear, enable,
 * disable and mark-deleted methods all change that collection, and most of them act on the focused
 * row. Enable and disable actions appear on both the toolbar and the row popup menu. Clicks on
 * either forward to the events handler, and SetCommandState sets the enabled, visibility and
 * presence state of both items together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraBars;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAccessRightsGroupAssignedListView : AssignedListView, IAccessCredentialAccessRightsGroupAssignedListView
    {
        /// <summary>
        /// Stays null until FillControls runs, so every member that uses it throws a
        /// NullReferenceException if it is called earlier.
        /// </summary>
        private AssignedAccessRightsGroupCollection _assignedAccessRightsGroupCollection;
        private readonly BarItem toolbarMenuItemEnableAccessRightsGroup;
        private readonly BarItem toolbarMenuItemDisableAccessRightsGroup;
        private readonly BarItem popupMenuItemEnableAccessRightsGroup;
        private readonly BarItem popupMenuItemDisableAccessRightsGroup;

        #region Constructors and destructors

        public AccessCredentialAccessRightsGroupAssignedListView()
        {
            // Runs before the bar items are created, so the designer container exists when the
            // toolbar and popup menu are built.
            InitializeComponent();

            // The readonly menu fields can only be assigned here. Toolbar item 3 and popup item 3
            // both represent enable, and item 4 represents disable.
            toolbarMenuItemEnableAccessRightsGroup = AssignedListControlToolbar.AddBarItem("toolbarMenuItemEnableAccessRightsGroup", "ButtonEnableText", 3, Properties.Resources.active_16x16, true);

            popupMenuItemEnableAccessRightsGroup = AddItemToPopUpMenu("bEnable", "ButtonEnableText", 3, Properties.Resources.active_16x16, true);
            popupMenuItemEnableAccessRightsGroup.ItemClick += PopupMenuItemEnableAccessRuleItemClick;
            // The toolbar and popup items share one handler, so both paths raise the same enable
            // command.
            toolbarMenuItemEnableAccessRightsGroup.ItemClick += PopupMenuItemEnableAccessRuleItemClick;

            toolbarMenuItemDisableAccessRightsGroup = AssignedListControlToolbar.AddBarItem("toolbarMenuItemDisableAccessRightsGroup", "ButtonDisableText", 4, Properties.Resources.inactive_16x16, true);

            popupMenuItemDisableAccessRightsGroup = AddItemToPopUpMenu("bDisable", "ButtonDisableText", 4, Properties.Resources.inactive_16x16, false);
            popupMenuItemDisableAccessRightsGroup.ItemClick += PopupMenuItemDisableAccessRuleItemClick;
            // The same pairing applies to disable: both items go through one handler.
            toolbarMenuItemDisableAccessRightsGroup.ItemClick += PopupMenuItemDisableAccessRuleItemClick;
        }

        private void PopupMenuItemEnableAccessRuleItemClick(object sender, ItemClickEventArgs e)
        {
            // Only forwards the click to the events handler. The row itself is changed later,
            // through EnableSelectedAssignedAccessRightsGroup.
            OnEnableCommand();
        }

        private void PopupMenuItemDisableAccessRuleItemClick(object sender, ItemClickEventArgs e)
        {
            OnDisableCommand();
        }

        #endregion 

        protected override void InitGridColumns()
        {
            // Four columns are bound by property name: ID, name, enable flag and description, with
            // widths of 50, 300, 100 and 600.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsGroupID", 1, false, 0, "", -1).Caption("ID").Width(50));
            // The name column is made a link that uses the row's AccessRightsGroupName and
            // AccessRightsGroupID fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsGroupName", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(300).Link(1086, "AccessRightsGroupName", "AccessRightsGroupID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 3, false, 0, "", -1).Caption(GridColumnEnableCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsGroupDescription", 4, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(600));
        }

        protected override void OnEmptyRowSelected()
        {
            base.OnEmptyRowSelected();

            // Only the popup items are hidden here; the toolbar items keep their current
            // visibility. A later SetCommandState call can show the popup items again.
            popupMenuItemEnableAccessRightsGroup.Visibility = BarItemVisibility.Never;
            popupMenuItemDisableAccessRightsGroup.Visibility = BarItemVisibility.Never;
        }

        public AssignedAccessRightsGroup SelectedAssignedAccessRightsGroup
        {
            get
            {
                // Gives null when no row is focused or the focused row is of another type.
                var assignedAccessRightsGroup = FocusedRow as AssignedAccessRightsGroup;
                return assignedAccessRightsGroup ?? null;
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each handled code updates a Enabled flag, a Visibility value and a Tag. The Tag
            // records whether the command exists at all: an Absent state stores false, and every
            // other state stores true.
            switch (command.CommandCode)
            {
                // Command code 1 is accepted but leaves every control unchanged, and it is not
                // passed to the base class.
                case 1:
                    break;

                case 1024:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Absent;
                    break;

                case 1044:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Absent;
                    break;

                // Enable's toolbar item and popup item get identical state, so both always show
                // the same availability.
                case (short)NavigationBarCommands.AccessRightsGroupEnable:
                    {
                        toolbarMenuItemEnableAccessRightsGroup.Enabled = IsEnabled(commandState);
                        popupMenuItemEnableAccessRightsGroup.Enabled = IsEnabled(commandState);

                        toolbarMenuItemEnableAccessRightsGroup.Visibility = IsVisible(commandState);
                        popupMenuItemEnableAccessRightsGroup.Visibility = IsVisible(commandState);

                        toolbarMenuItemEnableAccessRightsGroup.Tag = commandState != CommandState.Absent;
                        popupMenuItemEnableAccessRightsGroup.Tag = commandState != CommandState.Absent;
                        break;
                    }
                case (short)NavigationBarCommands.AccessRightsGroupDisable:
                    {
                        toolbarMenuItemDisableAccessRightsGroup.Enabled = IsEnabled(commandState);
                        popupMenuItemDisableAccessRightsGroup.Enabled = IsEnabled(commandState);

                        toolbarMenuItemDisableAccessRightsGroup.Visibility = IsVisible(commandState);
                        popupMenuItemDisableAccessRightsGroup.Visibility = IsVisible(commandState);

                        toolbarMenuItemDisableAccessRightsGroup.Tag = commandState != CommandState.Absent;
                        popupMenuItemDisableAccessRightsGroup.Tag = commandState != CommandState.Absent;
                        break;
                    }
                // Codes not handled above fall through to the base view.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAccessCredentialAccessRightsGroupAssignedListView Members

        /// <summary>The focused row's ID, as RemoveSelectedRow removes the focused row alone; none when no row is focused.</summary>
        public override int[] GetSelectedRowsIds()
        {
            // Unboxes the int that GetSelectedRowId returns. Both of its branches return an int,
            // so the cast succeeds.
            var id = (int)GetSelectedRowId();
            return id == -7000 ? new int[0] : new[] { id };
        }

        public override object GetSelectedRowId()
        {
            var assignedAccessRightsGroup = FocusedRow as AssignedAccessRightsGroup;
            if (assignedAccessRightsGroup != null)
            {
                return assignedAccessRightsGroup.AccessRightsGroupID;
            }
            // This sentinel stands for "no focused row". GetSelectedRowsIds turns it into an empty
            // array.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored silently, while a non-null argument of the wrong type
            // throws an ArgumentException.
            if (ReferenceEquals(data, null))
                return;

            if (!(data is AssignedAccessRightsGroup))
                throw new ArgumentException("Invalid param type", "data");

            var assignedAccessRightsGroup = data as AssignedAccessRightsGroup;
            // Finds the stored row with the same AccessRightsGroupID and replaces it at its index
            // with the given object. Single throws if no row matches that ID, or if more than one
            // does.
            _assignedAccessRightsGroupCollection[_assignedAccessRightsGroupCollection.IndexOf(
                _assignedAccessRightsGroupCollection.Single(assignedRightsGroup => assignedRightsGroup.AccessRightsGroupID == assignedAccessRightsGroup.AccessRightsGroupID))] = assignedAccessRightsGroup;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // The argument must be a List of AssignedAccessRightsGroup, so an array of rows is
            // rejected with an ArgumentException.
            if (!(data is List<AssignedAccessRightsGroup>))
                throw new ArgumentException("Invalid param type", "data");

            foreach (var assignedAccessRightsGroup in data as List<AssignedAccessRightsGroup>)
            {
                _assignedAccessRightsGroupCollection.Add(assignedAccessRightsGroup);
            }

            // Focuses the last row, which is the last one added when the list had items. For an
            // empty list nothing is added, but focus still moves to the end.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whatever row is focused when the call is made, so the caller must focus the
            // intended row first.
            _assignedAccessRightsGroupCollection.Remove(FocusedRow as AssignedAccessRightsGroup);
        }

        public override void RemoveAllRows()
        {
            _assignedAccessRightsGroupCollection.Clear();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var assignedAccessRightsGroup = FocusedRow as AssignedAccessRightsGroup;
            // Needs a focused row: with none, FocusedRow casts to null and this line throws a
            // NullReferenceException.
            assignedAccessRightsGroup.State = (byte) AssignedEntityState.DeletedByAnotherUser;
            // The row was changed in place, so the bindings are reset to make the grid show the
            // new state.
            _assignedAccessRightsGroupCollection.ResetBindings();
        }

        #endregion

        #region IAccessCredentialAccessRightsGroupAssignedListViewEvents Members

        public IAccessCredentialAccessRightsGroupAssignedListViewEvents EventsHandler
        {
            get
            {
                // The base handler is cast to the specific interface. Setting a handler of another
                // type through the base property makes this getter throw an InvalidCastException.
                return (IAccessCredentialAccessRightsGroupAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion 

        #region IAccessCredentialAccessRightsGroupAssignedListView Members

        public void FillControls(AssignedAccessRightsGroup[] assignedAccessRightsGroupes)
        {
            // Copies the array into a new collection and rebinds the grid, replacing any earlier
            // collection. A null array makes ToList throw an ArgumentNullException.
            _assignedAccessRightsGroupCollection = new AssignedAccessRightsGroupCollection(assignedAccessRightsGroupes.ToList());
            DataSource = _assignedAccessRightsGroupCollection;
        }

        public void EnableSelectedAssignedAccessRightsGroup()
        {
            var assignedAccessRightsGroup = FocusedRow as AssignedAccessRightsGroup;
            // Like the other focused-row methods, this throws when no row is focused. It sets the
            // flag, then resets the bindings so the Enable column redraws.
            assignedAccessRightsGroup.Enable = true;
            _assignedAccessRightsGroupCollection.ResetBindings();
        }

        public void DisableSelectedAssignedAccessRightsGroup()
        {
            var assignedAccessRightsGroup = FocusedRow as AssignedAccessRightsGroup;
            // Mirrors the enable method but clears the flag, and it has the same need for a
            // focused row.
            assignedAccessRightsGroup.Enable = false;
            _assignedAccessRightsGroupCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            // Forwards to the events handler without touching the grid.
            EventsHandler.OnTestCommand();
        }
        
        public void OnEnableCommand()
        {
            EventsHandler.OnEnableCommand();
        }
        
        public void OnDisableCommand()
        {
            EventsHandler.OnDisableCommand();
        }

        #endregion

        #region IAccessCredentialAccessRightsGroupAssignedListViewLocalizableElements

        public string ButtonEnableText
        {
            set
            {
                // This setter writes one caption to both the popup item and the toolbar item, so
                // their labels cannot drift apart.
                popupMenuItemEnableAccessRightsGroup.Caption = value;
                toolbarMenuItemEnableAccessRightsGroup.Caption = value;
            }
        }

        public string ButtonDisableText
        {
            set
            {
                // The disable caption is applied to both menu items in the same way.
                popupMenuItemDisableAccessRightsGroup.Caption = value;
                toolbarMenuItemDisableAccessRightsGroup.Caption = value;
            }
        }
        
        public string GridColumnAccessRightsGroupNameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Read by InitGridColumns as the Enable column header, so it has to be set before the
        /// columns are created for the caption to appear.
        /// </summary>
        public string GridColumnEnableCaption
        {
            get;
            set;
        }
        
        #endregion

        #region Dispose, initialize components

        protected override void Dispose(bool disposing)
        {
            // Only managed resources are disposed here, and only on an explicit Dispose call with
            // a container present. The base class then disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "AccessCredentialAccessRightsGroupAssignedListView";
        }
        #endregion
        #endregion
    }
}
