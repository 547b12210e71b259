/*
 * Shows a read-only details screen for an OTIS virtual terminal. The designer puts a details
 * control on the left and, on the right, front and rear checkable floor lists inside an
 * allowed-floors group. The caller pushes data through the Fill methods and captions through
 * write-only properties, and each is forwarded to the matching inner control or group. On load
 * every child control is made read-only. Command states are filtered before reaching the base
 * view.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OtisVirtualTerminalDetailsView : DetailsView, IOtisVirtualTerminalDetailsView
    {
        #region Constructs

        public OtisVirtualTerminalDetailsView()
        {
            // Must run first: the calls below use the fields it creates, which are null until
            // then.
            InitializeComponent();
            otisVirtualTerminalDetailsControl.ClearComboBoxesButtons();
            // Both floor lists get the same setup, so the front and rear lists behave alike.
            checkableFloorListControlFront.HideSelectButtons();
            checkableFloorListControlRear.HideSelectButtons();
            checkableFloorListControlFront.LockEditingSelectedColumn();
            checkableFloorListControlRear.LockEditingSelectedColumn();
        }

        #endregion Constructs

        #region IView Members

        /// <summary>
        /// Wired to Load in the designer, so it runs after the constructor, once the child controls
        /// exist.
        /// </summary>
        private void OtisVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passing true marks the children of this view read-only. The view therefore only
            // displays data, whatever the toolbar state.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Commands are chosen by CommandCode. Edit and Test never reach the base, so the base
        /// never applies their state. The commandState argument is ignored for both.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case Commands.CommandCode.Edit:
                    // Doing nothing here leaves the Edit button as the base last set it.
                    break;
                case Commands.CommandCode.Test:
                    // Test hides the print button. For example, a later Delete or other command
                    // still goes to the base through the default branch.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the details control is cleared. The front and rear floor lists keep their rows
            // until refilled.
            otisVirtualTerminalDetailsControl.ClearControls();
        }

        #endregion IView Members

        #region IDetailsView Members

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler. The getter casts,
        /// so a handler that is set but lacks IOtisVirtualTerminalDetailsViewEvents throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        public new IOtisVirtualTerminalDetailsViewEvents EventsHandler
        {
            get { return (IOtisVirtualTerminalDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(OtisVirtualTerminal otisVirtualTerminal)
        {
            otisVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }

        public void FillAllowedFrontFloors(IList<CheckableAccessFloor> floors)
        {
            // Front and rear floors come in separate lists, each filling only its own control.
            checkableFloorListControlFront.FillFloors(floors);
        }

        public void FillAllowedRearFloors(IList<CheckableAccessFloor> floors)
        {
            checkableFloorListControlRear.FillFloors(floors);
        }

        public void FillOperationModes(IList<ListItem> operationModes)
        {
            otisVirtualTerminalDetailsControl.FillOperationModes(operationModes);
        }

        public void FillAccessPoints(IList<AccessPoint> points)
        {
            otisVirtualTerminalDetailsControl.FillAccessPoints(points);
        }

        public void OnTestCommand()
        {
            // With no handler set, the null-conditional call makes this do nothing.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set { otisVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { otisVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string LabelAddress
        {
            set { otisVirtualTerminalDetailsControl.LabelAddress = value; }
        }

        public string LabelAccessPoint
        {
            set { otisVirtualTerminalDetailsControl.LabelAccessPoint = value; }
        }

        public string LabelAccessPointNullText
        {
            set { otisVirtualTerminalDetailsControl.LabelAccessPointNullText = value; }
        }

        public string LabelAccessPointInfoText
        {
            // The value goes to a property with a different name on the details control.
            set { otisVirtualTerminalDetailsControl.LabelNotificationAccessPointInfoText = value; }
        }

        public string LabelPinCodeEntry
        {
            set { otisVirtualTerminalDetailsControl.LabelPinCodeEntry = value; }
        }

        public string LabelAuditRecord
        {
            set { otisVirtualTerminalDetailsControl.LabelAuditRecord = value; }
        }

        public string LabelOperationMode
        {
            set { otisVirtualTerminalDetailsControl.LabelOperationMode = value; }
        }

        public string GroupGeneralText
        {
            set { otisVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        public string GroupAllowedFloorsText
        {
            // Group captions are set on this view's own layout groups, not on the details control.
            set { groupAllowedFloors.Text = value; }
        }

        public string GroupFrontFloorsText
        {
            set { groupFrontAllowedFloors.Text = value; }
        }

        public string GroupRearFloorsText
        {
            set { groupRearAllowedFloors.Text = value; }
        }

        public string GridColumnFloorNameCaption
        {
            // One caption is applied to both lists so their floor-name columns match.
            set
            {
                checkableFloorListControlFront.GridColumnFloorNameCaption = value;
                checkableFloorListControlRear.GridColumnFloorNameCaption = value;
            }
        }

        public string ButtonCheckAllText
        {
            set
            {
                checkableFloorListControlFront.ButtonCheckAllText = value;
                checkableFloorListControlRear.ButtonCheckAllText = value;
            }
        }

        public string ButtonUncheckAllText
        {
            set
            {
                checkableFloorListControlFront.ButtonUncheckAllText = value;
                checkableFloorListControlRear.ButtonUncheckAllText = value;
            }
        }

        #endregion IDetailsView Members
    }
}
