/*
 * A form for adding one HireVirtualTerminal entity, built on AddView, that keeps no data of its
 * own and passes everything through to an embedded details control. The events handler fills it in
 * order: label texts through the write-only setters, the device list through FillDevices, then
 * starting values through SetDefaultValues. It later reads the entered values back through the
 * read-only properties. Validation errors go to three of the control's editors, and a test request
 * goes back out to the handler.
 */
using System;
using Dratara.Application;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Validation;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary> 
    /// The view for adding HireVirtualTerminal entity.
    /// </summary>
    public partial class HireVirtualTerminalAddView : AddView, IHireVirtualTerminalAddView
    {
        public HireVirtualTerminalAddView()
        {
            InitializeComponent();
            // InitializeComponent creates the details control, so these lines must come after it
            // or they would dereference a null field.
            HireVirtualTerminalDetailsControl.HideIdField();
            HireVirtualTerminalDetailsControl.lueDevice.EditValueChanged += LueDeviceObjectEditValueChanged;
            
        }

        /// <summary>
        /// Handles the EditValueChanged event of the device lookup.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
        }

        #region Overrides of AddView

        /// <summary>
        /// A command whose CommandCode is 1 is never passed to the base class, so this view never
        /// changes its state; every other command is handled as in AddView.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Delegates entirely to the details control, so any new editor must be cleared there, not
        /// here.
        /// </summary>
        public override void ClearControls()
        {
            HireVirtualTerminalDetailsControl.ClearControls();
        }

        /// <summary>
        /// Only the name, description and device editors are passed, so the timeout and
        /// auto-hire/auto-return editors can't be given errors here.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, HireVirtualTerminalDetailsControl.txtName, HireVirtualTerminalDetailsControl.txtDescription, HireVirtualTerminalDetailsControl.lueDevice);
        }

        #endregion

        #region Implementation of IHireVirtualTerminalAddView

        /// <summary>
        /// Hides the base property with a typed version over the same stored handler. The getter
        /// casts the stored handler, so a handler that doesn't implement
        /// IHireVirtualTerminalAddViewEvents throws InvalidCastException, while null stays null.
        /// </summary>
        public new IHireVirtualTerminalAddViewEvents EventsHandler
        {
            get { return (IHireVirtualTerminalAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Writes the given entity's values into the editors, so it should run after FillDevices if
        /// the device lookup needs its list to show the chosen device.
        /// </summary>
        public void SetDefaultValues(HireVirtualTerminal hireVirtualTerminal)
        {
            HireVirtualTerminalDetailsControl.FillControls(hireVirtualTerminal);
        }

        /// <summary>
        /// Replaces the choices offered by the device lookup with the given list.
        /// </summary>
        public void FillDevices(IList<Device> devices)
        {
            HireVirtualTerminalDetailsControl.FillDevices(devices); 

        }

        #endregion

        #region Implementation of IHireVirtualTerminalEditAddViewValues

        /// <summary>
        /// Each value getter reads the control live on every call, so callers see the current text,
        /// not a copy taken earlier.
        /// </summary>
        public string HireVirtualTerminalName
        {
            get
            {
                return HireVirtualTerminalDetailsControl.ObjectName;
            }
        }

        /// <summary>
        /// Nullable, and the control's value is passed on as is, with no substitution when nothing
        /// is chosen.
        /// </summary>
        public int? DeviceID
        {
            get
            {
                return HireVirtualTerminalDetailsControl.DeviceID;
            }
        }
        /// <summary>
        /// Gets the asset read timeout.
        /// </summary>
        public int AssetReadTimeout
        {
            get
            {
                return HireVirtualTerminalDetailsControl.AssetReadTimeout;
            }
        }

        /// <summary>
        /// Gets the user authorization timeout.
        /// </summary>
        public int UserAuthorizationTimeout
        {
            get
            {
                return HireVirtualTerminalDetailsControl.UserAuthorizationTimeout;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to automatically hire on user identified.
        /// </summary>
        public bool AutoHireOnUserIdentified
        {
            get
            {
                return HireVirtualTerminalDetailsControl.AutoHireOnUserIdentified;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to automatically return on asset identified.
        /// </summary>
        public bool AutoReturnOnAssetIdentified
        {
            get
            {
                return HireVirtualTerminalDetailsControl.AutoReturnOnAssetIdentified;
            }
        }

        public string Description => HireVirtualTerminalDetailsControl.Description;

        /// <summary>
        /// Goes through the casting EventsHandler getter; with no handler set the null-conditional
        /// call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Implementation of IVisualElements

        /// <summary>
        /// The label properties are write-only and just forward text to the details control.
        /// </summary>
        public string LabelName
        {
            set { HireVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDevice
        {
            set { HireVirtualTerminalDetailsControl.LabelDevice = value; }
        }

        /// <summary>
        /// Sets label describing a HireVirtualTerminal description text.
        /// </summary>
        public string LabelDescription
        {
            set { HireVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        /// <summary>
        /// Forwards the text the device lookup shows while it has no value.
        /// </summary>
        public string LabelDeviceNullText
        {
            set { HireVirtualTerminalDetailsControl.LabelDeviceNullText = value; }
        }

        /// <summary>
        /// Sets label for asset read timeout.
        /// </summary>
        public string LabelAssetReadTimeout
        {
            set { HireVirtualTerminalDetailsControl.LabelAssetReadTimeout = value; }
        }

        /// <summary>
        /// Sets label for user authorization timeout.
        /// </summary>
        public string LabelUserAuthorizationTimeout
        {
            set { HireVirtualTerminalDetailsControl.LabelUserAuthorizationTimeout = value; }
        }

        /// <summary>
        /// Sets label for auto hire on user identified.
        /// </summary>
        public string LabelAutoHireOnUserIdentified
        {
            set { HireVirtualTerminalDetailsControl.LabelAutoHireOnUserIdentified = value; }
        }

        /// <summary>
        /// Sets label for auto return on asset identified.
        /// </summary>
        public string LabelAutoReturnOnAssetIdentified
        {
            set { HireVirtualTerminalDetailsControl.LabelAutoReturnOnAssetIdentified = value; }
        }

        public string GroupGeneralText
        {
            set { HireVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }
        public string GroupConfigurationText
        {
            set { HireVirtualTerminalDetailsControl.GroupConfigurationText = value; }
        }

        public string LueDeviceObjectClearButtonText
        {
            set { HireVirtualTerminalDetailsControl.LueDeviceObjectClearButtonText = value; }
        }

        public string GridColumnDescriptionCaption
        {
            set { HireVirtualTerminalDetailsControl.GridColumnDescriptionCaption = value; }
        }

        public string GridColumnAddressCaption
        {
            // The interface name and the control's property name are spelled differently, so
            // rename them together.
            set { HireVirtualTerminalDetailsControl.GridColumAddressCaption = value; }
        }

        public string GridColumnDeviceCaption
        {
            set {HireVirtualTerminalDetailsControl.GridColumnDeviceCaption = value; }
            }


        #endregion
    }
}
