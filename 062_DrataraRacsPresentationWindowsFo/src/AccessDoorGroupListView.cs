/*
 * Shows access door groups in a grid built on the base ListView, kept in sync through a bound
 * collection. FillControls wraps the supplied array in a new collection and makes it the
 * DataSource. Every later row edit (update, add, remove, mark deleted) goes through that
 * collection, so FillControls must run before any of them. After the base builds the columns, the
 * access controller column is hidden and used for grouping. The flag from SetFilteredViewFlag
 * decides how command code 3 is handled, and two further methods either show or drop the
 * controller column.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorGroupListView : ListView, IAccessDoorGroupListView
    {
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        private AccessDoorGroupCollection _accessDoorGroupCollection;
        private bool _listViewIsFiltered;

        #region ctor

        public AccessDoorGroupListView()
        {
            InitializeComponent();
        }

        #endregion
        #region Public

        #region Implementation of base

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
            // The field name comes from the shared constant so that ReInitColumns,
            // ShowAccessControllerColumn and RemoveAccessControllerColumn can find this column by
            // that same name.
            AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 3).Caption(GridColumnAccessControllerCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();

            // hide AccessController column and populate grouping
            var columnAccessController = gridView.Columns.ColumnByFieldName(ACCESS_CONTROLLER_COLUMN_FIELD_NAME);
            // Rows stay grouped by controller while the column itself is hidden.
            columnAccessController.GroupIndex = 1;
            columnAccessController.Visible = false;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is ignored, so state changes for it never reach the base. For code 3,
            // an unfiltered view always hides the add button, whatever the requested state; a
            // filtered view lets the base apply the state.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 3:
                    if (!_listViewIsFiltered)
                        AddButtonVisibility = BarItemVisibility.Never;
                    else
                        base.SetCommandState(command, commandState);

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            AccessDoorGroup currentAccessDoorGroup = FocusedRow as AccessDoorGroup;
            // Returns the focused group's ID, or the fixed value -7000 when no row is focused or
            // the focused row is not an AccessDoorGroup.
            return currentAccessDoorGroup != null ? currentAccessDoorGroup.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessDoorGroup)) throw new ArgumentException("Invalid param type", "data");

            AccessDoorGroup accessDoorGroup = data as AccessDoorGroup;

            // Single throws unless exactly one item has the incoming ID. The item at that index is
            // replaced with the new instance, so the bound grid shows the new object.
            _accessDoorGroupCollection[
                _accessDoorGroupCollection.
                    IndexOf(_accessDoorGroupCollection.
                        Single(ap => ap.ID == accessDoorGroup.ID))] = accessDoorGroup;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessDoorGroup)) throw new ArgumentException("Invalid param type", "data");

            _accessDoorGroupCollection.Add(data as AccessDoorGroup);
            // Appends the group, then moves focus to the last row so the new item is selected.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessDoorGroupCollection.Remove(FocusedRow as AccessDoorGroup);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoorGroup).State = 4;
            // Setting State on the object does not by itself refresh the grid. ResetBindings makes
            // the bound grid re-read its rows so the new state shows.
            _accessDoorGroupCollection.ResetBindings();
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // Disabled commands are hidden entirely rather than shown greyed out.
            return commandState == CommandState.Disabled ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        #endregion

        #endregion

        #region Implementation of IAccessDoorGroupListView

        public IAccessDoorGroupListViewEvents EventsHandler
        {
            // The cast throws if the handler stored in the base is not an
            // IAccessDoorGroupListViewEvents.
            get { return (IAccessDoorGroupListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string GridColumnAccessControllerCaption { get; set; }

        public void FillControls(AccessDoorGroup[] accessDoorGroups)
        {
            // create collection
            _accessDoorGroupCollection = new AccessDoorGroupCollection(accessDoorGroups.ToList());

            // Each call builds a fresh collection, so the grid drops any rows added or changed in
            // the previous collection.
            DataSource = _accessDoorGroupCollection;
        }

        /// <summary>
        /// AccessController column should be visible when view is not filtered
        /// </summary>
        public void ShowAccessControllerColumn()
        {
            // This guard is needed because RemoveAccessControllerColumn may already have deleted
            // the column. GroupIndex 0 makes the controller the top grouping level, and the column
            // is shown.
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void SetFilteredViewFlag(bool isFilteredView)
        {
            _listViewIsFiltered = isFilteredView;
        }

        /// <summary>
        /// AccessController column should be deleted when view is filtered
        /// </summary>
        public void RemoveAccessControllerColumn()
        {
            // The column is deleted rather than hidden. Once it is gone,
            // ShowAccessControllerColumn finds nothing and cannot bring it back.
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                GridColumn column = gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(column);
            }
        }

        #endregion

        #region Implementation of IAccessDoorGroupListViewEvents

        public void OnTestCommand()
        {
            // Forwards to the events handler and does nothing when none is set.
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            // Same null-tolerant forwarding as OnTestCommand.
            EventsHandler?.OnExecuteRemoteCommand();
        }
        #endregion
    }
}
