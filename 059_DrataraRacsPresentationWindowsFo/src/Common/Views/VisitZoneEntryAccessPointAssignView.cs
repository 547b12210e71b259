/*
 * Shows access points in a grid so the user can pick which ones to assign to a visit zone's entry,
 * and turns grid selections back into access point IDs. FillControls must run first: it builds the
 * AccessPointCollection that becomes the grid's DataSource, and UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser later edit that same collection in place. Command states
 * from the caller drive the OK button through SetCommandState, and commands it does not handle
 * fall through to AssignView.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Licensing.Modules;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class VisitZoneEntryAccessPointAssignView : AssignView, IVisitZoneEntryAccessPointAssignView
    {
        /// <summary>
        /// Value written to an access point's State when the focused row was deleted by another
        /// user; see ShowSelectedRowInfoDeletedByAnotherUser.
        /// </summary>
        private const byte DeletedState = 4;

        private AccessPointCollection _accessPointCollection;

        public VisitZoneEntryAccessPointAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here: it changes no button and never reaches the
                // base handler.
                case 1:
                    break;
                // The Assign command maps to the OK button, which is enabled according to
                // IsEnabled and shown for every state except Hidden.
                case (short)CommandCodeRacs.Assign:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Hides the base property behind the typed events interface; the hard cast throws
        /// InvalidCastException if the base handler is of another type.
        /// </summary>
        public IVisitZoneEntryAccessPointAssignViewEvents EventsHandler
        {
            get { return (IVisitZoneEntryAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessPoints"></param>
        public void FillControls(AccessPoint[] accessPoints)
        {
            // Replaces any earlier collection, so edits made to the old one are dropped; an empty
            // array gives an empty grid, and a null array throws from ToList.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessPoint accessPoint)
            {
                return accessPoint.ID;
            }
            // Null means the focused row is missing or is not an AccessPoint.
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Maps each selected grid handle to its row's ID, boxed as object for the base
            // signature; for example, selected rows with IDs 3 and 8 give {3, 8}.
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessPoint).Select(accessPoint => accessPoint.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessPoint))
                throw new ArgumentException("Invalid param type", nameof(data));
            var accessPoint = data as AccessPoint;
            // Finds the stored item with the same ID and overwrites that slot with the new
            // instance; Single throws InvalidOperationException if no item, or more than one, has
            // that ID.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = DeletedState;
            // State is set on the object itself, so ResetBindings is called to make the bound grid
            // re-read the rows.
            _accessPointCollection.ResetBindings();
        }

        /// <summary>
        /// Empty: this view takes no action for the test command.
        /// </summary>
        public void OnTestCommand()
        {
        }
    }
}
