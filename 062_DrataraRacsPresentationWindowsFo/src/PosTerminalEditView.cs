/*
 * Implements the edit-POS-terminal screen as an EditView with the IPosTerminalEditView contract,
 * wrapping the same PosTerminalDetailsControl that the add screen uses. Unlike the add screen, it
 * keeps the ID field visible, adds FillControls for loading an existing terminal, and ties the ID
 * editor's enabled state to the Edit command. Data comes in through the fill methods and caption
 * setters. It goes back out through getters that read the details control live.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;

    using DevExpress.XtraEditors.Controls;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Domain.Common.Entities;

    public partial class PosTerminalEditView : EditView, IPosTerminalEditView
    {
        public PosTerminalEditView()
        {
            // InitializeComponent must come first so the details control exists; the ID field is
            // deliberately not hidden here.
            this.InitializeComponent();
            this.posTerminalDetailsControl.lueDevice.EditValueChanged += LueDeviceObjectEditValueChanged;
        }

        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The command code picks one of three paths. Test is swallowed, Edit is forwarded and
            // also drives txtID, and any other code is simply forwarded.
            switch (command.CommandCode)
            {
                case CommandIDs.Test:
                    break;
                case CommandIDs.Edit:
                    base.SetCommandState(command, commandState);
                    // Runs after the base call, so the ID box follows the Edit command's state:
                    // when IsEnabled returns true for that state the ID becomes editable,
                    // otherwise it is disabled.
                    this.posTerminalDetailsControl.txtID.Enabled = this.IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Clearing is delegated entirely to the details control; the base ClearControls is not
            // called.
            posTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the name and description editors are passed, so errors on other fields get no
            // editor target from this call.
            ShowErrors(validationResult, new[]
                {
                    this.posTerminalDetailsControl.txtName,
                    this.posTerminalDetailsControl.txtDescription
                }
            );
        }

        /// <summary>
        /// An unset handler reads as null. A handler stored through the base property with another
        /// type throws InvalidCastException in this getter.
        /// </summary>
        public new IPosTerminalEditViewEvents EventsHandler
        {
            get { return (IPosTerminalEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(PosTerminal posTerminal)
        {
            // SetDefaultValues and FillControls both call the details control's FillControls with
            // the same terminal, so either one fills identical fields.
            posTerminalDetailsControl.FillControls(posTerminal);
        }

        public void FillControls(PosTerminal posTerminal)
        {
            posTerminalDetailsControl.FillControls(posTerminal);
        }

        public void FillDevices(IList<Device> devices)
        {
            posTerminalDetailsControl.FillDevices(devices);
        }

        public string PosTerminalName
        {
            get
            {
                return posTerminalDetailsControl.ObjectName;
            }
        }

        public int? DeviceID
        {
            get
            {
                return posTerminalDetailsControl.DeviceID;
            }
        }

        /// <summary>
        /// The timeouts are non-nullable, unlike DeviceID, so callers always receive a number.
        /// </summary>
        public int AuthorizationTimeout
        {
            get { return posTerminalDetailsControl.AuthorizationTimeout; }
        }

        public int AuthenticationTimeout
        {
            get { return posTerminalDetailsControl.AuthenticationTimeout; }
        }

        public string Description
        {
            get
            {
                return posTerminalDetailsControl.Description;
            }
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes Test a no-op when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Write-only caption setters forwarded one-to-one to the details control;
        /// GridColumnAddressCaption targets GridColumAddressCaption there.
        /// </summary>
        public string LabelName { set { posTerminalDetailsControl.LabelName = value; } }
        public string LabelDevice { set { posTerminalDetailsControl.LabelDevice = value; } }
        public string LabelDescription { set { posTerminalDetailsControl.LabelDescription = value; } }
        public string LabelDeviceNullText { set { posTerminalDetailsControl.LabelDeviceNullText = value; } }
        public string LabelAuthenticationTimeout { set { posTerminalDetailsControl.LabelAuthenticationTimeout = value; } }
        public string LabelAuthorizationTimeout { set { posTerminalDetailsControl.LabelAuthorizationTimeout = value; } }
        public string GroupGeneralText { set { posTerminalDetailsControl.GroupGeneralText = value; } }
        public string GroupConfigurationText { set { posTerminalDetailsControl.GroupConfigurationText = value; } }
        public string LueDeviceObjectClearButtonText { set { posTerminalDetailsControl.LueDeviceObjectClearButtonText = value; } }
        public string GridColumnDescriptionCaption { set { posTerminalDetailsControl.GridColumnDescriptionCaption = value; } }
        public string GridColumnAddressCaption { set { posTerminalDetailsControl.GridColumAddressCaption = value; } }
        public string GridColumnDeviceCaption { set { posTerminalDetailsControl.GridColumnDeviceCaption = value; } }
    }
}
