/*
 * A grid list of the access-zone group limits assigned to a zone. FillControls wraps the given
 * array in a collection and binds it as the grid's data source. After that, the add, update,
 * remove and deleted-elsewhere operations change that same collection in place, so FillControls
 * must run before any of them. Rows are identified by AccessUserGroupID both when reporting the
 * selected ID and when finding a row to update. Add, Edit and Delete command states are applied to
 * both the toolbar buttons and the bar items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneGroupLimitListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView
                                   , IAccessZoneGroupLimitListView
    {
        /// <summary>
        /// The bound collection: it is created by FillControls and changed by every row operation.
        /// </summary>
        private AccessZoneGroupLimitCollection _accessZoneGroupLimitCollection;

        public AccessZoneGroupLimitListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Three equal-width columns bound to the group name and the display texts of the two
        /// limits. Captions are read from the localizable properties at this point, so those must
        /// be set before the grid columns are built.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 1).Caption(GridColumnGroupCaption).Width(333));
            AddColumnToGrid(GridControlHelper.CreateColumn("LowerLimitDisplayText", 2).Caption(GridColumnLowerLimitCaption).Width(333));
            AddColumnToGrid(GridControlHelper.CreateColumn("UpperLimitDisplayText", 3).Caption(GridColumnUpperLimitCaption).Width(333));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // When the matching visibility property is anything other than Always, the command
                // is skipped and the buttons are left as they are. Edit and Delete follow the same
                // pattern.
                case CommandCode.Add:
                    if (AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        break;
                    }

                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    // The Tag keeps whether the command is available at all, apart from its
                    // enabled state.
                    barAdd.Tag = commandState != CommandState.Unavailable;
                    break;
                case CommandCode.Edit:
                    if (EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        break;
                    }

                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Unavailable;
                    break;
                case CommandCode.Delete:
                    if (DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        break;
                    }

                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Unavailable;
                    break;
                // Test commands are swallowed here; all commands not listed go to the base list
                // view.
                case CommandCode.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        public override object GetSelectedRowId()
        {
            var zoneAccessGearGroup = FocusedRow as AccessZoneGroupLimit;
            // With no AccessZoneGroupLimit focused, the fixed value -7000 is returned in place of
            // a group ID.
            return zoneAccessGearGroup != null ? zoneAccessGearGroup.AccessUserGroupID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, while a non-null argument of the wrong type throws.
            if (data == null) return;
            if (!(data is AccessZoneGroupLimit))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var updatedAccessGear = data as AccessZoneGroupLimit;
            // Single finds the row with the same AccessUserGroupID and throws if there is no match
            // or more than one. The replacement goes at that index, so the row keeps its position
            // in the grid.
            var accessGearIndex = _accessZoneGroupLimitCollection.IndexOf(_accessZoneGroupLimitCollection.Single(accessGear => accessGear.AccessUserGroupID == updatedAccessGear.AccessUserGroupID));
            _accessZoneGroupLimitCollection[accessGearIndex] = updatedAccessGear;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // Null also fails this type test, so a null argument throws ArgumentException here.
            if (!(data is AccessZoneGroupLimit))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _accessZoneGroupLimitCollection.Add(data as AccessZoneGroupLimit);
            // Moves the focus to the last row after the new item has been added to the collection.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whichever row is focused at the moment of the call.
            _accessZoneGroupLimitCollection.Remove(FocusedRow as AccessZoneGroupLimit);
        }

        /// <summary>
        /// Marks the focused row with State 4, then resets the collection's bindings so the grid
        /// shows the changed row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessZoneGroupLimit).State = 4;
            _accessZoneGroupLimitCollection.ResetBindings();
        }

        #region IAccessZoneGroupLimitListView Members

        public new IAccessZoneGroupLimitListViewEvents EventsHandler
        {
            get { return (IAccessZoneGroupLimitListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZoneGroupLimit[] accessZoneGroupLimits)
        {
            // ToList copies the array into a new list, so later edits change the collection and
            // not the caller's array.
            _accessZoneGroupLimitCollection = new AccessZoneGroupLimitCollection(accessZoneGroupLimits.ToList());
            DataSource = _accessZoneGroupLimitCollection;
        }

        /// <summary>
        /// Returns null when no row is focused or the focused row is not an AccessZoneGroupLimit.
        /// </summary>
        public AccessZoneGroupLimit GetSelectedRow()
        {
            return FocusedRow as AccessZoneGroupLimit;
        }

        #endregion

        /// <summary>
        /// Sends the Test command to the presenter only if an events handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #region IGroupLimitAssignedListViewLocalizableElements Members

        public string GridColumnGroupCaption { get; set; }
        public string GridColumnUpperLimitCaption { get; set; }
        public string GridColumnLowerLimitCaption { get; set; }

        #endregion
    }
}
