/*
 * Lists the access points already assigned and keeps the grid's AccessPointCollection in step with
 * what the presenter reports. FillControls sets the collection, AddRowsAndSelectIt appends new
 * rows and moves to the last one, and UpdateSelectedRow replaces a row found by ID. Removal takes
 * two calls in order: GetSelectedRowsIds returns the selected IDs and remembers those rows, then
 * RemoveSelectedRow drops the remembered rows by ID. SetCommandState drives the Assign and Remove
 * Assign buttons, and OnTestCommand forwards to the typed events handler when one is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.MVP;

using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Components.Interfaces.Data;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.ComponentModel;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.Actions.NavigationView.Common.AccessPoint.Commands;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region PresenterBinding
    [PresenterBinding(typeof(Dratara.Racs.Application.Presenters.StandardView.AccessZoneExitAccessPointAssignedListViewPresenter))]
    #endregion
    public class AccessZoneExitAccessPointAssignedListView : AssignedListView, IAccessZoneExitAccessPointAssignedListView
    {
        #region Fields

        /// <summary>
        /// Grid data source; null until FillControls runs.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Rows captured by the latest GetSelectedRowsIds call; RemoveSelectedRow reads this list,
        /// so it stays null until that call.
        /// </summary>
        private List<AccessPoint> _accessPointToRemove;
        private IContainer components = null;

        #endregion

        public AccessZoneExitAccessPointAssignedListView()
        {
            InitializeComponent();
        }

        #region IAccessZoneExitAccessPointAssignView Members

        protected override void InitGridColumns()
        {
            // ID is 50 wide, Name 300 and Description 650.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));

            // The Name cell becomes a link carrying the AccessPoints navigation action code
            // together with the Name and ID field names.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name")
                .Caption(GridColumnNameCaption)
                .Width(300)
                .Link((short) ActionCodes.NavigationView_AccessPoints, "Name", "ID"));


            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For Assign and RemoveAssign the matching button's enabled and visible states are
            // set, and the bar item's Tag stores whether the state is anything but Disabled.
            // ViewClose is absorbed, and all other codes go to the base.
            switch (command.CommandCode)
            {
                case CommandCodes.AssignedListViewAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case CommandCodes.AssignedListViewRemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case CommandCodes.ViewClose:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var accessPoint = FocusedRow as AccessPoint;

            if (accessPoint != null)
            {
                return accessPoint.ID;
            }

            // With no focused AccessPoint this returns NullId as an int instead of null, so
            // callers always receive an int.
            return (int)DomainStaticEntityIds.NullId;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update is ignored here, whereas the assign views throw on it.
            if (data == null)
                return;

            if (!(data is AccessPoint))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            var updatedAccessPoint = data as AccessPoint;

            // Single demands exactly one item with the ID and throws InvalidOperationException
            // otherwise; the replacement keeps the row's index.
            int index = _accessPointCollection.IndexOf(_accessPointCollection.Single(at => at.ID == updatedAccessPoint.ID));

            _accessPointCollection[index] = updatedAccessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessPoint> or a subclass of it passes; an array or other sequence of
            // access points throws ArgumentException.
            if (!(data is List<AccessPoint>))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            var accessPoints = data as List<AccessPoint>;

            // Items are appended in list order, and MoveLast then moves focus to the grid's last
            // row.
            foreach (var accessPoint in accessPoints)
            {
                _accessPointCollection.Add(accessPoint);
            }

            MoveLast();
        }

        /// <summary>
        /// Reads selected handles straight from gridView and, besides returning IDs, rebuilds
        /// _accessPointToRemove. For example, selecting rows with IDs 4 and 9 returns {4, 9} and
        /// keeps both entities for RemoveSelectedRow.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedRowsHandle = gridView.GetSelectedRows();
            var accessPointIds = new List<int>();

            _accessPointToRemove = new List<AccessPoint>();

            foreach (var rowHandle in selectedRowsHandle)
            {
                var accessPoint = gridView.GetRow(rowHandle) as AccessPoint;

                _accessPointToRemove.Add(accessPoint);

                accessPointIds.Add(accessPoint.ID);
            }

            return accessPointIds.ToArray();
        }

        /// <summary>
        /// Removes by ID the rows remembered by the last GetSelectedRowsIds rather than the current
        /// selection, so a selection change in between does not alter what is removed.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var accessPoint in _accessPointToRemove)
            {
                _accessPointCollection.RemoveById(accessPoint.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = DataState.DeletedByAnotherUser;
            // ResetBindings refreshes the grid so the changed State is shown; a focused
            // AccessPoint row is expected.
            _accessPointCollection.ResetBindings();
        }

        new public IAccessZoneExitAccessPointAssignedListViewEvents EventsHandler
        {
            get
            {
                return ((IAccessZoneExitAccessPointAssignedListViewEvents)(base.EventsHandler));
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessPoint[] accessPoints)
        {
            // A new collection replaces the old one, so any rows from earlier AddRowsAndSelectIt
            // calls are dropped; an empty array gives an empty grid.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());

            DataSource = _accessPointCollection;
        }

        #endregion

        #region IAccessZoneExitAccessPointAssignedListView Members


        public void OnTestCommand()
        {
            // Calls the handler's OnTestCommand only when a handler is set; otherwise the call
            // does nothing.
            if (EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }

        #endregion

        /// <summary>
        /// The container created in InitializeComponent is disposed only on an explicit Dispose,
        /// before the base releases its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose later releases and sets font-based
        /// scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
