/*
 * Implements the add-POS-terminal screen as an AddView with the IPosTerminalAddView contract,
 * wrapping a PosTerminalDetailsControl that does the actual display and input. Devices and default
 * values come in through FillDevices and SetDefaultValues, and captions come in through write-only
 * setters. The entered name, device, timeouts and description go back out through getters that
 * read the control live. The state of the Test command is withheld from the base view, while the
 * Test action itself is raised to the typed events handler.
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

    public partial class PosTerminalAddView : AddView, IPosTerminalAddView
    {
        public PosTerminalAddView()
        {
            this.InitializeComponent();
            // Both statements need the details control that InitializeComponent creates. The ID
            // field is hidden on this add screen, whereas PosTerminalEditView keeps it and
            // switches its Enabled state.
            this.posTerminalDetailsControl.HideIdField();
            this.posTerminalDetailsControl.lueDevice.EditValueChanged += LueDeviceObjectEditValueChanged;
        }

        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The Test command is filtered out before the base sees it; all other commands go
            // through unchanged.
            if (command.CommandCode != CommandIDs.Test)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            // Clearing is left wholly to the details control; the base ClearControls is not
            // called.
            posTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the name and description editors are handed to ShowErrors, so the device and
            // timeout inputs are not among the error targets.
            ShowErrors(validationResult, new[]
                {
                    this.posTerminalDetailsControl.txtName,
                    this.posTerminalDetailsControl.txtDescription
                }
            );
        }

        /// <summary>
        /// The getter casts the base handler, so an unset handler reads as null. A handler of
        /// another type stored through the base property throws InvalidCastException here.
        /// </summary>
        public new IPosTerminalAddViewEvents EventsHandler
        {
            get { return (IPosTerminalAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(PosTerminal posTerminal)
        {
            // Defaults go through FillControls, the same path a stored terminal would take.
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
        /// The timeouts are plain int, unlike DeviceID, so a number always comes back; what an
        /// empty editor yields is decided in the details control.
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
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Write-only caption setters forwarded to the details control; GridColumnAddressCaption
        /// targets GridColumAddressCaption there.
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
