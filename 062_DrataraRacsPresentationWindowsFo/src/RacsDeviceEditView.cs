/*
 * Presents an existing device in the standard edit view through a hosted details control that is
 * filled from a Device entity and read back for name, MAC address and description. Command states
 * reach the base view except code 1, which is ignored, while code 4 also toggles the details
 * control's ID editor. The events handler is kept in this class's own property, not the base one,
 * and test requests reach it only when it is set. Some caption setters pass text to the details
 * control, while others only store it.
 */
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Common.Entities;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class RacsDeviceEditView : EditView, IRacsDeviceEditView
    {
        #region Constructors

        public RacsDeviceEditView() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 has no effect, so neither the base view nor the details control changes
                // for it.
                case 1:
                    {
                        break;
                    }
                case 4:
                    {
                        base.SetCommandState(command, commandState);
                        // After base handling, the ID editor takes the same enabled result, e.g.
                        // when IsEnabled reports false for the new state, the ID box is disabled
                        // too.
                        this.RacsDeviceDetailsControl.txtID.Enabled = base.IsEnabled(commandState);  
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            RacsDeviceDetailsControl.ClearControls();
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Base loading runs first, then the details control's layout groups are matched to the
            // view's state.
            base.MatchViewToLayoutControlGroupsStates(RacsDeviceDetailsControl.layoutControl2);
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Errors are shown only against name, MAC address and description; the ID editor is
            // not in the list.
            base.ShowErrors
            (
                validationResult,
                new Control[] { RacsDeviceDetailsControl.txtName, RacsDeviceDetailsControl.txtMacAddress, RacsDeviceDetailsControl.txtDescription }
            );
        }

        #endregion

        /// <summary>
        /// This separate auto-property hides the base EventsHandler, so a value set here leaves
        /// base.EventsHandler unchanged.
        /// </summary>
        public new IRacsDeviceEditViewEvents EventsHandler { get; set; }
        IDeviceEditViewEvents IDeviceEditView.EventsHandler
        {
            // The Racs handler is returned as the general device-edit handler, which compiles
            // because IRacsDeviceEditViewEvents is assignable to IDeviceEditViewEvents.
            get => this.EventsHandler;
            set => EventsHandler = null;
        }

        public void FillControls(Device device)
        {
            RacsDeviceDetailsControl.FillControls(device);
        }

        public new string DeviceName => RacsDeviceDetailsControl.ObjectName;

        public string MacAddress => RacsDeviceDetailsControl.MacAddress;

        public string Description => RacsDeviceDetailsControl.Description;

        /// <summary>
        /// The as-cast yields null when no handler is set, and the null-conditional call then skips
        /// the test request.
        /// </summary>
        public void OnTestCommand()
        {
            (EventsHandler as IDeviceEditViewEvents)?.OnTestCommand();
        }

        public string LabelName
        {
            set => RacsDeviceDetailsControl.LabelName = value;
        }

        public string LabelSignature { get; set; }

        public string LabelDescription
        {
            set => RacsDeviceDetailsControl.LabelDescription = value;
        }

        public string GroupGeneral { get; set; }

        public string GroupDeviceInfo { get; set; }

        public string LabelMacAddress
        {
            set => RacsDeviceDetailsControl.LabelMacAddress = value;
        }

        public string LabelComment { get; set; }

        public string LabelHardwareRevision { get; set; }

        public string LabelFirmwareRevision { get; set; }
        public string GroupGeneralText
        {
            set => RacsDeviceDetailsControl.GroupGeneralText = value;
        }

        public string ButtonDiscoverText
        {
            set => RacsDeviceDetailsControl.ButtonDiscoverText = value;
        }
    }
}
