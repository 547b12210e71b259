/*
 * Shows a grid of access points to pick from, with ID, Name and Description columns and an OK
 * button governed by command code 1031. FillControls wraps the given array in an
 * AccessPointCollection that is kept in a field and bound as the grid's DataSource. The row
 * lookups, UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser all work on that same
 * collection, so FillControls must run before them. Selection is reported back as access point
 * IDs, and the typed EventsHandler exposes the base handler under this view's events interface.
 */
using System;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Summary description for AttendanceZoneEntryAccessPointAssignView.
    /// </summary>
    public partial class AttendanceZoneEntryAccessPointAssignView : AssignView, IAttendanceZoneEntryAccessPointAssignView
    {
        #region Private Members

        /// <summary>
        /// Set only by FillControls and also used as the grid's DataSource, so replacing an item
        /// here changes the list the grid is bound to.
        /// </summary>
        private AccessPointCollection _accessPointCollection;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AttendanceZoneEntryAccessPointAssignView()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        protected override void InitGridColumns()
        {
            // Columns bind to the ID, Name and Description properties of AccessPoint; ID gets no
            // Caption call, while the other two take their captions from the base view.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(35));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(400));

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Code 1 is ignored, code 1031 drives the OK button directly, and every other code goes to
        /// the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            short commandCode = command.CommandCode;

            if (commandCode == 1)
                return;

            if (commandCode == 1031)
            {
                btnOK.Enabled = IsEnabled(commandState);
                // The button stays visible for every state except Hidden, while IsEnabled alone
                // decides whether it can be pressed.
                btnOK.Visible = commandState != CommandState.Hidden;
                return;
            }

            base.SetCommandState(command, commandState);
        }

        #endregion

        #region IAssignView Methods

        public new IAttendanceZoneEntryAccessPointAssignViewEvents EventsHandler
        {
            get
            {
                // An explicit cast: a null handler comes back as null, but a handler that does not
                // implement this view's events interface throws InvalidCastException.
                return (IAttendanceZoneEntryAccessPointAssignViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IAssignViewEvents)value;
            }
        }

        public void FillControls(AccessPoint[] accessPoints)
        {       
            // ToList builds a new list from the array, so replacing elements in the caller's array
            // later does not reach the grid; a null array throws ArgumentNullException.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());

            DataSource = _accessPointCollection;         
        }

        #endregion

        #region IAttendanceZoneEntryAccessPointAssignedView Methods

        public override object GetSelectedRowId()
        {
            // Returns null when nothing is focused or the focused row is not an AccessPoint,
            // whereas the assigned list views return -7000 in that case.
            AccessPoint accessPoint = FocusedRow as AccessPoint;

            if (accessPoint != null)
            {
                return accessPoint.ID;
            }

            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Maps each selected row handle to its AccessPoint and then to its ID, boxed as
            // object; for example, selected rows holding IDs 4 and 9 give { 4, 9 }.
            return base.GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessPoint)
                .Select(accessPoint => accessPoint.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessPoint accessPoint = data as AccessPoint;

            // Finds the one item with the same ID and puts the new object at that index; Single
            // throws InvalidOperationException if no item or more than one item has that ID.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        #endregion

        #region IAttendanceZoneEntryAccessPointAssignedView Events

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = (byte)EntityState.Deleted;
            // Only the State of the focused item was changed, so the bindings are reset to make
            // the grid re-read its rows.
            _accessPointCollection.ResetBindings();
        }

        #endregion
    }
}
