using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents view containing list of assigned access points to access zone.
    /// </summary>
    public partial class AccessZoneInternalAccessPointAssignedListView : AssignedListView, IAccessZoneInternalAccessPointAssignedListView
    {

        AccessPointCollection _accessPointCollection = null;
        List<AccessPoint> _accessPointToRemove = null;
      

        public AccessZoneInternalAccessPointAssignedListView() : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(50));

            // Link refers to the Name and ID fields, so both must stay bound.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(300)
                .Link(1031, "Name", "ID"));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(650));
        }

        /// <summary>
        /// Sets the state of a command in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        /// <param name="command">The command to set state for.</param>
        /// <param name="commandState">The state of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Here state goes through the Assign properties, not straight to the buttons. Tag
                // is true for every state except Disabled.
                case 1031:                    
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case 1051:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Disabled;
                    break;                
                // This code is handled on purpose by doing nothing, so it never reaches the base
                // implementation.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Retrieves the ID of the selected row.
        /// </summary>
        /// <returns>The ID of the selected row.</returns>
        public override object GetSelectedRowId()
        {
            AccessPoint accessPoint = FocusedRow as AccessPoint;

            if (accessPoint != null)
            {
                return accessPoint.ID;
            }

            // This fixed value is returned when nothing is focused or the focused row is not an
            // AccessPoint. It is never null.
            return -7000;
        }

        /// <summary>
        /// Updates the selected row in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        /// <param name="data">The data to update the selected row with.</param>
        /// <exception cref="ArgumentException">Thrown when the data parameter is not of type AccessPoint.</exception>
        /// <returns>Nothing.</returns>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            AccessPoint accessPoint = data as AccessPoint;
            // The item is matched by ID. Single throws InvalidOperationException when no item, or
            // more than one item, has that ID.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        /// <summary>
        /// Adds rows and selects them in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        /// <param name="data">The data to be added.</param>
        /// <exception cref="ArgumentException">Thrown when the data parameter is not of type List&lt;AccessPoint&gt;.</exception>
        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessPoint> is accepted. Arrays, other sequences and null throw
            // ArgumentException.
            if (!(data is List<AccessPoint>))
            {
               throw new ArgumentException("Invalid param type", nameof(data));
            }

            foreach (AccessPoint sp in data as List<AccessPoint>)
            {
                _accessPointCollection.Add(sp);
            }

            // Added items go to the end of the collection, so this focuses the last one added. An
            // empty list adds nothing but still moves to the last row.
            MoveLast();
        }

        
        /// <summary>
        /// Gets the IDs of the selected rows in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        /// <returns>An array of integers representing the IDs of the selected rows.</returns>
        public override int[] GetSelectedRowsIds()
        {            
            int[] rows = base.gridView.GetSelectedRows();
            List<int> result = new List<int>();
            // This call also records the selected entities for RemoveSelectedRow. Each call
            // replaces the previous record.
            _accessPointToRemove = new List<AccessPoint>();
            foreach (int row in rows)
            {
                AccessPoint ap = base.gridView.GetRow(row) as AccessPoint;
                _accessPointToRemove.Add(ap);
                result.Add(ap.ID);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Removes the selected row from the AccessPointCollection.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // This removes every row recorded by the last GetSelectedRowsIds call, not only the
            // focused row. If GetSelectedRowsIds was never called, the list is null and the loop
            // throws.
            foreach (AccessPoint ap in _accessPointToRemove)
            {
                // Removing by ID still works after UpdateSelectedRow has replaced the instance in
                // the collection.
                _accessPointCollection.RemoveById(ap.ID);
            }
        }

        /// <summary>
        /// Displays information about the selected row deleted by another user in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = (byte)EntityValidationStateFlag.DeletedByAnotherUser;
            // The reset makes the bound grid read every row again, so the changed State is shown.
            _accessPointCollection.ResetBindings();
        }

        /// <summary>
        /// Gets or sets the events handler for the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        /// <value>
        /// The events handler for the AccessZoneInternalAccessPointAssignedListView.
        /// </value>
        public new IAccessZoneInternalAccessPointAssignedListViewEvents EventsHandler
        {
            get => (IAccessZoneInternalAccessPointAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        
        /// <summary>
        /// Fills the access points in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        /// <param name="accessPoints">An array of access points to fill the control with.</param>
        /// <returns>Nothing.</returns>
        public void FillControls(AccessPoint[] accessPoints)
        {
            // The collection is built from a copy of the array, and each call replaces the earlier
            // collection. A null array throws ArgumentNullException from ToList.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;            
        }

        /// <summary>
        /// Raises the test command event in the AccessZoneInternalAccessPointAssignedListView.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
