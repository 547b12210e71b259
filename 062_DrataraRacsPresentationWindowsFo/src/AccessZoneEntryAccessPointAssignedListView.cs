/*
 * Lists the access points assigned to an access zone entry and keeps the bound collection in step
 * with assign, update and remove actions. FillControls binds a new AccessPointCollection;
 * UpdateSelectedRow replaces an item by ID and AddRowsAndSelectIt appends items, then moves to the
 * last row. Removal takes two calls: GetSelectedRowsIds stores the selected access points and
 * returns their IDs, and RemoveSelectedRow later deletes those stored points by ID.
 * SetCommandState drives the assign and remove buttons.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core.Validation;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities.ValidationErrors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.Filters;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneEntryAccessPointAssignedListView : AssignedListView, IAccessZoneEntryAccessPointAssignedListView
    {
        #region instance fields

        /// <summary>
        /// Replaced by each FillControls call; the update, add and remove methods all change this
        /// instance.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Filled by GetSelectedRowsIds and read by RemoveSelectedRow, which ties removal to the
        /// selection taken at ID time.
        /// </summary>
        private List<AccessPoint> _accessPointToRemove;

        private System.ComponentModel.IContainer components;

        #endregion

        #region constructor

        public AccessZoneEntryAccessPointAssignedListView()
        {
            InitializeComponent();
        }

        #endregion
        protected override void InitGridColumns()
        {        
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));

            // The Name column links to the AccessPointView command through the Name and ID fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Width(300).Link((short)Commands.AccessPointView, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false).Caption(GridColumnDescriptionCaption).Width(650));
        }
        /// <summary>
        /// Assign and remove set enabled state and visibility, and store in their bar item's Tag
        /// whether the state is not Hidden. Test is ignored, and other commands go to the base
        /// view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)Commands.AccessControlPointAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case (int)Commands.AccessControlPointRemove:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case (int)Commands.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Gives the focused access point's ID, or the fixed value -7000 when no AccessPoint row is
        /// focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var row = FocusedRow as AccessPoint;
            return row != null ? row.ID : -7000;
        }
        /// <summary>
        /// Null is ignored. Otherwise, the stored point with the same ID is replaced at its index;
        /// Single throws unless exactly one item matches.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessPoint = data as AccessPoint;
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }
        /// <summary>
        /// Requires a List&lt;AccessPoint&gt;; items are appended in list order and MoveLast then
        /// moves to the final row.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<AccessPoint>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (var building in data as List<AccessPoint>)
            {
                _accessPointCollection.Add(building);
            }

            MoveLast();
        }
        /// <summary>
        /// Starts a fresh removal list on every call and records each selected point alongside its
        /// ID, in handle order.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedIndexes = gridView.GetSelectedRows();
            var ids = new List<int>();
            _accessPointToRemove = new List<AccessPoint>();

            foreach (var sel in selectedIndexes)
            {
                var row = gridView.GetRow(sel) as AccessPoint;
                _accessPointToRemove.Add(row);
                ids.Add(row.ID);
            }

            return ids.ToArray();
        }
        /// <summary>
        /// Must follow GetSelectedRowsIds, whose stored points it removes by ID.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var item in _accessPointToRemove)
            {
                _accessPointCollection.RemoveById(item.ID);
            }
        }
        /// <summary>
        /// Sets the focused point's State to NotFound and calls ResetBindings so bound controls
        /// reflect it.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = (byte)Domain.Common.Enums.BuildingState.NotFound;
            _accessPointCollection.ResetBindings();
        }
        public new IAccessZoneEntryAccessPointAssignedListViewEvents EventsHandler
        {
            get { return (IAccessZoneEntryAccessPointAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Builds a new collection from the array and binds it to the grid.
        /// </summary>
        public void FillControls(AccessPoint[] accessPoints)
        {
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        #region Commands

        /// <summary>
        /// Passes the test command on only when an events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
