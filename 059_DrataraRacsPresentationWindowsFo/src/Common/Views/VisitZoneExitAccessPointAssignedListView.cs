/*
 * Lists the access points already assigned to a visit zone's exit and keeps that grid in step as
 * rows are added, edited, removed or deleted by another user. FillControls builds the
 * AccessPointCollection bound as DataSource, and every other row method changes that same
 * collection. Removal has two steps: GetSelectedRowsIds records the selected AccessPoint objects,
 * and RemoveSelectedRow later deletes exactly those by ID. SetCommandState maps the assign and
 * remove commands to their buttons, and a remove command is followed by a refresh.
 */
#region Using Directives

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class VisitZoneExitAccessPointAssignedListView : AssignedListView, IVisitZoneExitAccessPointAssignedListView
    {
        #region Private Variables

        /// <summary>
        /// Written to State of the focused row when it was deleted by another user.
        /// </summary>
        private const byte DeletedState = 4;

        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Filled by GetSelectedRowsIds and consumed by RemoveSelectedRow; null until the selection
        /// is first read.
        /// </summary>
        private List<AccessPoint> _accessPointObjectsToRemove;

        #endregion

        #region Constructors

        public VisitZoneExitAccessPointAssignedListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            // The Name column is a link tied to AssignedListCommand, with Name and ID passed to
            // Link.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(300).Link((short)CommandCodeRacs.AssignedListCommand, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Besides the enabled and visibility flags, each bar item's Tag stores a bool that
                // is true unless the command is Hidden.
                case (short)CommandCodeRacs.AssignedListCommand:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;

                case (short)CommandCodeRacs.RemoveAssignedListCommand:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;

                // Code 1 is ignored and is not forwarded to the base class.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessPoint accessPoint)
            {
                return accessPoint.ID;
            }
            // When no AccessPoint row is focused, -7000 is returned instead of an ID.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update is ignored here, whereas the assign views reject null as the wrong
            // type.
            if (data == null)
            {
                return;
            }

            if (!(data is AccessPoint))
                throw new ArgumentException("Invalid param type", nameof(data));
            var accessPoint = data as AccessPoint;
            // Replaces the stored item whose ID matches; Single throws if that ID is absent or
            // appears more than once.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessPoint> or a subclass of it is accepted; an AccessPoint array
            // throws ArgumentException.
            if (!(data is List<AccessPoint>))
                throw new ArgumentException("Invalid param type", nameof(data));

            foreach (AccessPoint accessPoint in data as List<AccessPoint>)
            {
                _accessPointCollection.Add(accessPoint);
            }

            // MoveLast runs only after every new row has been appended, so the last row added is
            // at the end of the collection.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var result = new List<int>();
            int[] selectedRows = gridView.GetSelectedRows();
            // A new list is created on each call, so only the latest selection is kept for
            // RemoveSelectedRow; for example, selecting rows with IDs 4 and 7 returns {4, 7} and
            // stores both objects.
            _accessPointObjectsToRemove = new List<AccessPoint>();
            foreach (int rowHandle in selectedRows)
            {
                var accessPoint = gridView.GetRow(rowHandle) as AccessPoint;
                _accessPointObjectsToRemove.Add(accessPoint);
                result.Add(accessPoint.ID);
            }
            return result.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Requires GetSelectedRowsIds to have run first; each recorded item is removed from
            // the collection by its ID.
            foreach (AccessPoint accessPointToRemove in _accessPointObjectsToRemove)
            {
                _accessPointCollection.RemoveById(accessPointToRemove.ID);
            }
        }

        public override void OnRemoveAssignCommand()
        {
            base.OnRemoveAssignCommand();
            // OnRefreshCommand runs only after the base removal handling has returned.
            OnRefreshCommand();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = DeletedState;
            // State is changed on the object, so the collection's bindings are reset for the grid
            // to re-read it.
            _accessPointCollection.ResetBindings();
        }

        /// <summary>
        /// Typed wrapper over base.EventsHandler; the getter's cast throws if the stored handler is
        /// another type.
        /// </summary>
        public IVisitZoneExitAccessPointAssignedListViewEvents EventsHandler
        {
            get { return (IVisitZoneExitAccessPointAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessPoints"></param>
        public void FillControls(AccessPoint[] accessPoints)
        {
            // Replaces the bound collection; rows added or changed in the previous one are
            // dropped.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        public void OnTestCommand()
        {
            // With no handler set, the null-conditional operator skips the call.
            EventsHandler?.OnTestCommand();
        }

        #endregion
    }
}
