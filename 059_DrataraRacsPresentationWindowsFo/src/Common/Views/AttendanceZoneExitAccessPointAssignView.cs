/*
 * Shows access points in a grid so the user can pick exit points for an attendance zone, building
 * on the shared AssignView behaviour. FillControls wraps the supplied array in an
 * AccessPointCollection, keeps it in a field and binds it as the grid's data source. The
 * row-update and deleted-row methods then edit that same collection, so FillControls has to run
 * before them. Selection is reported back as access point IDs, and only the Select command's state
 * is handled here, where it drives the OK button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AttendanceZoneExitAccessPointAssignView :
                                                AssignView,
                                                IAttendanceZoneExitAccessPointAssignView
    {
        /// <summary>
        /// Bound collection kept so later row edits change what the grid shows; it is null until
        /// FillControls runs.
        /// </summary>
        private AccessPointCollection _accessPointCollection;

        public AttendanceZoneExitAccessPointAssignView()
        {
            InitializeComponent();
        }

        #region View implementation
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The Test command's state is swallowed here and never reaches the base class.
                case (short)Dratara.Domain.Security.Enumerations.StandardCommands.Test:
                    break;
                // Select drives the OK button: it is enabled according to IsEnabled and hidden
                // only when the state is Hidden.
                case (short)Dratara.Domain.Security.Enumerations.StandardCommands.Select:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IAttendanceZoneExitAccessPointAssignView implementation
        public IAttendanceZoneExitAccessPointAssignViewEvents EventsHandler
        {
            get { return (IAttendanceZoneExitAccessPointAssignViewEvents)base.EventsHandler; }
            set{ base.EventsHandler = value; }
        }

        public void FillControls(AccessPoint[] accessPoints)
        {
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        public override Object GetSelectedRowId()
        {
            // Null when no row is focused or when the focused row is not an AccessPoint.
            return (FocusedRow as AccessPoint)?.ID;
        }

        public override Object[] GetSelectedRowIds()
        {
            // Each selected grid handle is turned into its AccessPoint row and then into its ID,
            // boxed as object.
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as AccessPoint)
                .Select(accessPoint => accessPoint.ID)
                .Cast<Object>()
                .ToArray();
        }

        public override void UpdateSelectedRow(Object data)
        {
            if ((data is AccessPoint) == false)
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var accessPoint = data as AccessPoint;
            // Single throws if no entry, or more than one, has the incoming ID; the match is
            // replaced in place at its index so the bound grid shows the new object.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = EntityState.Deleted;
            _accessPointCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }
        #endregion
    }
}
