/*
 * Presents and edits one Otis virtual terminal record in a WinForms view built on EditView. Every
 * data and label member hands off to the embedded details control. Loading goes through
 * FillControls and the list fillers for front floors, rear floors, operation modes and access
 * points. The property getters read the values the user entered back out of that control. The base
 * class drives command state, so the ID input is switched on or off together with the command
 * whose code is 4, and only the name, address and description boxes show validation errors.
 */
using System.Collections.Generic;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OtisVirtualTerminalEditView : EditView, IOtisVirtualTerminalEditView
    {
        /// <summary>
        /// After the designer builds the controls, the ID field is disabled at once, so it stays
        /// off until SetCommandState turns it on.
        /// </summary>
        public OtisVirtualTerminalEditView()
        {
            InitializeComponent();

            OtisVirtualTerminalDetailsControl.DisableFieldId();
        }

        /// <summary>
        /// Chooses by command code what happens when the base class reports a command's state. Code
        /// 1 is dropped, code 4 is passed on and also drives the ID box, and every other code goes
        /// straight to the base.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is never passed to the base, so this view does not apply its state at
                // all.
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    //Включаем поле ввода кода при редактировании записи и выключаем при сохранении
                    OtisVirtualTerminalDetailsControl.txtID.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Clearing is left entirely to the details control; the base implementation is not called.
        /// </summary>
        public override void ClearControls()
        {
            OtisVirtualTerminalDetailsControl.ClearControls();
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after the base load so the inherited group-state matching is applied to the
            // details control's layoutControl2 groups.
            MatchViewToLayoutControlGroupsStates(OtisVirtualTerminalDetailsControl.layoutControl2);
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three text boxes are given to ShowErrors, so validation failures on any
            // other field are not shown beside a control here.
            ShowErrors(validationResult,
                       OtisVirtualTerminalDetailsControl.txtName,
                       OtisVirtualTerminalDetailsControl.txtAddress,
                       OtisVirtualTerminalDetailsControl.txtDescription);
        }

        public IOtisVirtualTerminalEditViewEvents EventsHandler
        {
            // The base handler is cast to the terminal-specific interface, so assigning a handler
            // of any other non-null type makes this getter throw InvalidCastException.
            get => (IOtisVirtualTerminalEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Default values are loaded exactly like an existing record, through the same FillControls
        /// call on the details control.
        /// </summary>
        public void SetDefaultValues(OtisVirtualTerminal otisVirtualTerminal)
        {
            OtisVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }

        public void FillControls(OtisVirtualTerminal otisVirtualTerminal)
        {
            OtisVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }
        
        public void FillAllowedFrontFloors(IList<CheckableAccessFloor> floors) =>
            OtisVirtualTerminalDetailsControl.FillAllowedFrontFloors(floors);

        public void FillAllowedRearFloors(IList<CheckableAccessFloor> floors) =>
            OtisVirtualTerminalDetailsControl.FillAllowedRearFloors(floors);

        public void FillOperationModes(IList<ListItem> operationModes) =>
            OtisVirtualTerminalDetailsControl.FillOperationModes(operationModes);
        
        public void FillAccessPoints(IList<AccessPoint> accessPoints) =>
            OtisVirtualTerminalDetailsControl.FillAccessPoints(accessPoints);

        #region Properties
        
        /// <summary>
        /// These getters keep no copy; each read returns whatever the details control holds at that
        /// moment.
        /// </summary>
        public string OtisVirtualTerminalName => OtisVirtualTerminalDetailsControl.ObjectName;

        public string Address => OtisVirtualTerminalDetailsControl.Address;

        public int? AccessPointID => OtisVirtualTerminalDetailsControl.AccessPointID;

        public bool PinCodeEntry => OtisVirtualTerminalDetailsControl.PinCodeEntry;

        public bool AuditRecord => OtisVirtualTerminalDetailsControl.AuditRecord;

        public byte OperationMode => OtisVirtualTerminalDetailsControl.OperationMode;

        public string Description => OtisVirtualTerminalDetailsControl.Description;

        #region AllowedFloorIds

        public IList<int> AllowedFrontFloorIds => OtisVirtualTerminalDetailsControl.AllowedFrontFloorIds;

        public IList<int> AllowedRearFloorIds => OtisVirtualTerminalDetailsControl.AllowedRearFloorIds;

        #endregion

        #endregion

        /// <summary>
        /// Does nothing when no handler has been set, because of the null-conditional call.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        #region LocalizableElements

        /// <summary>
        /// These setters are write-only and pass localized text straight to the details control.
        /// </summary>
        public string LabelName { set => OtisVirtualTerminalDetailsControl.LabelName = value; }

        public string LabelDescription { set => OtisVirtualTerminalDetailsControl.LabelDescription = value; }
        
        public string LabelAddress { set => OtisVirtualTerminalDetailsControl.LabelAddress = value; }
        public string LabelAccessPoint { set => OtisVirtualTerminalDetailsControl.LabelAccessPoint = value; }
        public string LabelAccessPointNullText { set => OtisVirtualTerminalDetailsControl.LabelAccessPointNullText = value; }
        /// <summary>
        /// The text goes to the details control's LabelNotificationAccessPointInfoText, not to a
        /// property with the same name as this one.
        /// </summary>
        public string LabelAccessPointInfoText { set => OtisVirtualTerminalDetailsControl.LabelNotificationAccessPointInfoText = value; }
        public string LabelPinCodeEntry { set => OtisVirtualTerminalDetailsControl.LabelPinCodeEntry = value; }
        public string LabelAuditRecord { set => OtisVirtualTerminalDetailsControl.LabelAuditRecord = value; }
        public string LabelOperationMode { set => OtisVirtualTerminalDetailsControl.LabelOperationMode = value; }

        public string GroupGeneralText { set => OtisVirtualTerminalDetailsControl.GroupGeneralText = value; }
        public string GroupAllowedFloorsText { set => OtisVirtualTerminalDetailsControl.GroupAllowedFloors = value; }
        public string GroupFrontFloorsText { set => OtisVirtualTerminalDetailsControl.GroupFrontFloors = value; }
        public string GroupRearFloorsText { set => OtisVirtualTerminalDetailsControl.GroupRearFloors = value; }

        public string GridColumnFloorNameCaption { set => OtisVirtualTerminalDetailsControl.GridColumnFloorNameCaption = value; }
        public string ButtonCheckAllText { set => OtisVirtualTerminalDetailsControl.ButtonCheckAllText = value; }
        public string ButtonUncheckAllText { set => OtisVirtualTerminalDetailsControl.ButtonUncheckAllText = value; }

        #endregion
    }
}
