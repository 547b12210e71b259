/*
 * Shows one KONE group controller DOP read-only by hosting a single
 * KoneGroupControllerDopDetailsControl. The constructor lays that control out horizontally in
 * details mode, and the Load handler then locks every child against editing. Fill calls, localized
 * caption setters and value getters all pass straight through to the inner control, so the control
 * holds all displayed state and this view keeps no copy. Command-state changes are filtered first:
 * two command codes are handled here and every other one goes to the base DetailsView.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerDopDetailsView : DetailsView, IKoneGroupControllerDopDetailsView
    {
        /// <summary>
        /// InitializeComponent must run first because it creates
        /// KoneGroupControllerDopDetailsControl; the two calls after it would otherwise hit a null
        /// field.
        /// </summary>
        public KoneGroupControllerDopDetailsView()
        {
            InitializeComponent();
            KoneGroupControllerDopDetailsControl.MakeHorizontal();
            KoneGroupControllerDopDetailsControl.SetDetailsMode();
        }

        /// <summary>
        /// Attached to Load in InitializeComponent, so the locking runs when the view loads, after
        /// the constructor has finished configuring the inner control.
        /// </summary>
        private void KoneGroupControllerDopDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        /// <summary>
        /// Despite the name, this only locks: the helper marks every child of the view read-only,
        /// and DisableEditing then lets the inner control switch off whatever editing it manages
        /// itself.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            KoneGroupControllerDopDetailsControl.DisableEditing();
        }

        /// <summary>
        /// Code 1 is swallowed, so neither this view nor the base reacts to it. Code 7 hides the
        /// print button whatever commandState says. Every other code takes the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch(command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    // Always set to Never, so this path can never make the print button visible
                    // again, even when the command is enabled.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clearing is left entirely to the inner control; the base ClearControls is not called.
        /// </summary>
        public override void ClearControls()
        {
            KoneGroupControllerDopDetailsControl.ClearControls();
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter casts base.EventsHandler, so it
        /// throws InvalidCastException if the base was given a handler that does not implement
        /// IKoneGroupControllerDopDetailsViewEvents.
        /// </summary>
        public new IKoneGroupControllerDopDetailsViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerDopDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IKoneGroupControllerDopDetailsView implementation

        /// <summary>
        /// Hands the entity to the inner control unchanged; what happens on null is decided there.
        /// </summary>
        public void FillControls(KoneGroupControllerDop KoneGroupControllerDop)
        {
            KoneGroupControllerDopDetailsControl.FillControls(KoneGroupControllerDop);
        }

        public void FillDopIDs(Dictionary<int,string> dopIDs)
        {
            KoneGroupControllerDopDetailsControl.FillDopIDs(dopIDs);
        }

        public void FillDopFloors(IList<Floor> floors)
        {
            KoneGroupControllerDopDetailsControl.FillDopFloors(floors);
        }

        public void FillOperationTimeouts(Dictionary<int, string> operationTimeouts)
        {
            KoneGroupControllerDopDetailsControl.FillOperationTimeouts(operationTimeouts);
        }

        /// <summary>
        /// The Label and Caption properties are write-only. Each one pushes a localized string into
        /// the matching element of the inner control.
        /// </summary>
        public string LabelDopName
        {
            set { KoneGroupControllerDopDetailsControl.LabelDopName = value; }
        }

        public string LabelDopID
        {
            set { KoneGroupControllerDopDetailsControl.LabelDopID = value; }
        }

        public string LabelAccessPoint
        {
            set { KoneGroupControllerDopDetailsControl.LabelAccessPoint = value; }
        }

        public string LabelDopFloorId
        {
            set { KoneGroupControllerDopDetailsControl.LabelDopFloorId = value; }
        }

        public string LabelOperationTimeout
        {
            set { KoneGroupControllerDopDetailsControl.LabelOperationTimeout = value; }
        }

        public string LabelAuditRecord
        {
            set { KoneGroupControllerDopDetailsControl.LabelAuditRecord = value; }
        }

        public string LabelDescription
        {
            set { KoneGroupControllerDopDetailsControl.LabelDescription = value; }
        }

        public string AllowedDestinationsGroupCaption
        {
            set { KoneGroupControllerDopDetailsControl.AllowedDestinationsGroupCaption = value; }
        }

        public string DopPropertiesGroupCaption
        {
            set { KoneGroupControllerDopDetailsControl.DopPropertiesGroupCaption = value; }
        }

        public string ButtonCheckAllText
        {
            set { KoneGroupControllerDopDetailsControl.ButtonCheckAllText = value; }
        }

        public string ButtonUncheckAllText
        {
            set { KoneGroupControllerDopDetailsControl.ButtonUncheckAllText = value; }
        }

        public string FloorColumnNumberCaption
        {
            set { KoneGroupControllerDopDetailsControl.FloorColumnNumberCaption = value; }
        }

        public string FloorColumnNameCaption
        {
            set { KoneGroupControllerDopDetailsControl.FloorColumnNameCaption = value; }
        }

        public string GridConnectedStateMaskHeader
        {
            set { KoneGroupControllerDopDetailsControl.GridConnectedStateMaskHeader = value; }
        }

        public string GridDisconnectedStateMaskHeader
        {
            set { KoneGroupControllerDopDetailsControl.GridDisconnectedStateMaskHeader = value; }
        }

        public string DestinationFrontColumnNameCaption
        {
            set { KoneGroupControllerDopDetailsControl.DestinationFrontColumnNameCaption = value; }
        }

        public string DestinationRearColumnNameCaption
        {
            set { KoneGroupControllerDopDetailsControl.DestinationRearColumnNameCaption = value; }
        }

        public string LabelEnableDefaultAccessMaskCaption
        {
            set { KoneGroupControllerDopDetailsControl.LabelEnableDefaultAccessMaskCaption = value; }
        }

        /// <summary>
        /// These getters read the inner control's current values on every call, so they return
        /// whatever the user or the last fill left in the controls.
        /// </summary>
        public string DopName { get { return KoneGroupControllerDopDetailsControl.DopName; } }

        public string DopDescription { get { return KoneGroupControllerDopDetailsControl.DopDescription; } }

        public int DopId { get { return KoneGroupControllerDopDetailsControl.DopId; } }

        public int AccessPointID { get { return KoneGroupControllerDopDetailsControl.AccessPointID; } }

        public int DopFloorId { get { return KoneGroupControllerDopDetailsControl.DopFloorId; } }

        public int OperationTimeout { get { return KoneGroupControllerDopDetailsControl.OperationTimeout; } }

        public bool AuditRecord { get { return KoneGroupControllerDopDetailsControl.AuditRecord; } }

        public bool EnableDefaultAccessMask { get { return KoneGroupControllerDopDetailsControl.EnableDefaultAccessMask; } }

        #endregion
    }
}
