/*
 * Lists the access points assigned to an attendance zone exit and lets the user add or remove
 * assignments through buttons driven by command codes 1031 and 1051. FillControls binds an
 * AccessPointCollection to the grid, and AddRowsAndSelectIt, UpdateSelectedRow and
 * RemoveSelectedRow edit that same collection in place. Removal takes two steps:
 * GetSelectedRowsIds records the selected AccessPoint objects and returns their IDs, then
 * RemoveSelectedRow deletes those recorded items. After the remove-assign command, the list is
 * also refreshed. OnTestCommand forwards to the typed events handler when one is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Summary description for AttendanceZoneExitAccessPointAssignedListView.
    /// </summary>
    public partial class AttendanceZoneExitAccessPointAssignedListView : AssignedListView, IAttendanceZoneExitAccessPointAssignedListView
    {
        #region Private Members

        /// <summary>
        /// Created by FillControls and shared with the grid as its data source; the row edits below
        /// need it to be set first.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Written by GetSelectedRowsIds and consumed by RemoveSelectedRow, which ties removal to
        /// the selection captured when the IDs were requested.
        /// </summary>
        private List<AccessPoint> _accessPointObjectsToRemove;

        #endregion


        public AttendanceZoneExitAccessPointAssignedListView()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(50)
            );

            // The Name column is linked to command code 1031, the code that also drives the assign
            // button below, with Name and ID passed as field names.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(300)
                .Link(1031, "Name", "ID")
            );

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(650)
            );
        }

        /// <summary>
        /// Codes 1031 and 1051 drive the assign and remove-assign buttons, each bar item's Tag
        /// holding true unless the state is Hidden; code 1 is dropped and all other codes go to the
        /// base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1031:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;

                case 1051:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;

                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAssignedListView Methods
        public override object GetSelectedRowId()
        {
            AccessPoint accessPoint = FocusedRow as AccessPoint;

            if (accessPoint != null)
            {
                return accessPoint.ID;
            }

            //Return the default id.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update is ignored; a non-null value of another type throws ArgumentException.
            if (data == null)
                return;

            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessPoint accessPoint = data as AccessPoint;

            // Swaps in the new object at the index of the one item sharing its ID; Single throws
            // InvalidOperationException when no item or more than one item matches.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Accepts only a List<AccessPoint> or a subclass of it; arrays and other enumerables
            // throw ArgumentException.
            if (!(data is List<AccessPoint>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (AccessPoint newAccessPoint in data as List<AccessPoint>)
            {
                _accessPointCollection.Add(newAccessPoint);
            }

            // Items were appended in order, so MoveLast focuses the last grid row; adding IDs 7
            // and 8 to three rows leaves five rows with the fifth focused.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // Selected row handles are turned into their AccessPoint objects, kept for removal,
            // and into their IDs, returned in the same order.
            int[] rowHandles = gridView.GetSelectedRows();
            List<int> selectedRowIds = new List<int>();

            // Recreated on each call, so only the most recent selection is kept.
            _accessPointObjectsToRemove = new List<AccessPoint>();

            foreach (int rowHandle in rowHandles)
            {
                AccessPoint accessPoint = gridView.GetRow(rowHandle) as AccessPoint;
                _accessPointObjectsToRemove.Add(accessPoint);
                selectedRowIds.Add(accessPoint.ID);
            }

            return selectedRowIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes by ID the items recorded by the last GetSelectedRowsIds call; without that
            // call the field is null and the loop throws NullReferenceException.
            foreach (AccessPoint accessPointToRemove in _accessPointObjectsToRemove)
            {
                _accessPointCollection.RemoveById(accessPointToRemove.ID);
            }
        }

        /// <summary>
        /// Runs the base remove-assign handling first and then refreshes, so the grid is reloaded
        /// after a removal; the entry list view does not override this method.
        /// </summary>
        public override void OnRemoveAssignCommand()
        {
            base.OnRemoveAssignCommand();
            
            OnRefreshCommand();
        }
        #endregion

        #region IAttendanceZoneExitAccessPointAssignedListViewEvents Members
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = (byte)EntityState.Deleted;
            // Only the focused item's State changed, so the bindings are reset to make the grid
            // re-read its rows.
            _accessPointCollection.ResetBindings();
        }

        #endregion


        #region IAttendanceZoneExitAccessPointAssignedListView Members

        public new IAttendanceZoneExitAccessPointAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAttendanceZoneExitAccessPointAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                // The typed handler converts implicitly to the base property's type, so no cast is
                // written.
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessPoint[] accessPoints)
        {
            // Each call builds a new collection and rebinds the grid, discarding earlier edits to
            // the old one.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());

            DataSource = _accessPointCollection;
        }

        public void OnTestCommand()
        {
            // Skipped when no handler is set.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion
    }
}
