/*
 * Presents a device-entry form inside the standard add view by hosting one details control, with
 * its ID field hidden and its discover button always shown. Presenters write values and caption
 * text through setters that pass them straight to that control, and read the entered name, MAC
 * address and description back from it. Discover clicks and test requests go the other way, to the
 * attached events handler, and do nothing when none is set. Command code 1 never reaches the base
 * command-state handling.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class RacsDeviceAddView : AddView, IRacsDeviceAddView
    {
        #region Constructors

        public RacsDeviceAddView()
        {
            InitializeComponent();

            // The ID field is hidden and the discover button forced visible for adding; the
            // button's click is routed through OnDiscoverDevices so it ends up at the events
            // handler.
            _racsDeviceDetailsControl.HideIdField();
            _racsDeviceDetailsControl.SetDiscoverButtonVisibility(LayoutVisibility.Always);
            _racsDeviceDetailsControl.ButtonDiscoverClick += ControlButtonDiscoverClick;
        }

        private void ControlButtonDiscoverClick(object sender, EventArgs e)
        {
            OnDiscoverDevices();
        }

        #endregion

        #region Methods
        
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are dropped, so their state is never changed by this view;
            // every other code goes to the base handling.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Base loading runs first, then the details control's layout groups are matched to the
            // view's state.
            base.MatchViewToLayoutControlGroupsStates(_racsDeviceDetailsControl.layoutControl2);
        }

        public override void ClearControls()
        {
            _racsDeviceDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors are handed to the base error display, so validation errors
            // are shown against name, MAC address and description only.
            base.ShowErrors
            (
                validationResult,
                new Control[] { _racsDeviceDetailsControl.txtName, _racsDeviceDetailsControl.txtMacAddress, _racsDeviceDetailsControl.txtDescription }
            );
        }

        #endregion

        public new IRacsDeviceAddViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException on read if the base handler does not
            // implement IRacsDeviceAddViewEvents; a null handler passes through as null.
            get => (IRacsDeviceAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(Device device)
        {
            _racsDeviceDetailsControl.FillControls(device);
        }

        public void SetMacAddress(string macAddress)
        {
            _racsDeviceDetailsControl.MacAddress = macAddress;
        }

        public void SetDescription(string description)
        {
            _racsDeviceDetailsControl.Description = description;
        }

        public new string DeviceName => _racsDeviceDetailsControl.ObjectName;

        public string MacAddress => _racsDeviceDetailsControl.MacAddress;

        public string Description => _racsDeviceDetailsControl.Description;

        public void OnTestCommand()
        {
            // The null-conditional call means a test request with no handler attached is silently
            // ignored, and OnDiscoverDevices below behaves the same way.
            EventsHandler?.OnTestCommand();
        }

        public void OnDiscoverDevices()
        {
            EventsHandler?.OnDiscoverDevices();
        }

        public string LabelName
        {
            // Caption setters are write-only and only pass the text to the details control.
            set => _racsDeviceDetailsControl.LabelName = value;
        }

        public string LabelDescription
        {
            set => _racsDeviceDetailsControl.LabelDescription = value;
        }

        public string LabelMacAddress
        {
            set => _racsDeviceDetailsControl.LabelMacAddress = value;
        }

        public string GroupGeneralText
        {
            set => _racsDeviceDetailsControl.GroupGeneralText = value;
        }

        public string ButtonDiscoverText
        {
            set => _racsDeviceDetailsControl.ButtonDiscoverText = value;
        }
    }
}
