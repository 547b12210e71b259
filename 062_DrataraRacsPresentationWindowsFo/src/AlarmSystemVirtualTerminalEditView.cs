/*
 * Edits an alarm-system virtual terminal as an EditView built around the same
 * AlarmSystemVirtualTerminalDetailsControl. Values go in with FillControls and come back out
 * through get-only properties that read the control on each access. Validation results reach the
 * inner fields through ShowValidatingErrors. SetCommandState ignores code 1, ties the ID box's
 * enabled state to code 4 after the base has handled it, and passes every other code to the base
 * EditView. ShowGalaxyTerminalOptions also raises ParentHeight as well as revealing the extra
 * fields.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmSystemVirtualTerminalEditView : EditView, IAlarmSystemVirtualTerminalEditView
    {
        public AlarmSystemVirtualTerminalEditView()
        {
            // This creates the embedded details control, and every other member dereferences that
            // control, so none of them can work before this call.
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is dropped without calling the base, so whatever the base would do for it
                // never happens in this view.
                case 1:
                    {
                        break;
                    }
                case 4:
                    {
                        // The base runs first, then txtID follows the same state through
                        // IsEnabled; in this method only code 4 touches txtID.
                        base.SetCommandState(command, commandState);
                        _alarmSystemVirtualTerminalDetailsControl.txtID.Enabled = IsEnabled(commandState);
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
            _alarmSystemVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these five inner controls are handed to ShowErrors with the result. txtID is
            // not among them, and the port is passed as its spin editor.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] {
                _alarmSystemVirtualTerminalDetailsControl.txtName,
                _alarmSystemVirtualTerminalDetailsControl.txtAddress,
                _alarmSystemVirtualTerminalDetailsControl.txtUserCode,
                _alarmSystemVirtualTerminalDetailsControl.spinEditPort,
                _alarmSystemVirtualTerminalDetailsControl.txtDescription
            });
        }

        /// <summary>
        /// This hides the base property with a typed one. The cast keeps null as null but throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IAlarmSystemVirtualTerminalEditViewEvents EventsHandler
        {
            get { return (IAlarmSystemVirtualTerminalEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AlarmSystemVirtualTerminal alarmSystemVirtualTerminal)
        {
            _alarmSystemVirtualTerminalDetailsControl.FillControls(alarmSystemVirtualTerminal);
        }

        /// <summary>
        /// Each getter reads the control at the moment of access, so it reflects the current edits
        /// and nothing is cached; the terminal name comes from the control's ObjectName.
        /// </summary>
        public string VirtualTerminalName => _alarmSystemVirtualTerminalDetailsControl.ObjectName;

        public string Address => _alarmSystemVirtualTerminalDetailsControl.Address;

        public int Port => _alarmSystemVirtualTerminalDetailsControl.Port;

        public string UserCode => _alarmSystemVirtualTerminalDetailsControl.UserCode;

        public string Description => _alarmSystemVirtualTerminalDetailsControl.Description;

        public bool ReceiveEvents => _alarmSystemVirtualTerminalDetailsControl.ReceiveEvents;

        public bool AutoTimeSync => _alarmSystemVirtualTerminalDetailsControl.AutoTimeSync;

        public int AutoTimeSyncTimerInterval => _alarmSystemVirtualTerminalDetailsControl.AutoTimeSyncTimerInterval;

        public int ControlPanelID => _alarmSystemVirtualTerminalDetailsControl.ControlPanelID;

        public int EventMonitoringPort => _alarmSystemVirtualTerminalDetailsControl.EventMonitoringPort;

        public void ShowGalaxyTerminalOptions()
        {
            _alarmSystemVirtualTerminalDetailsControl.ShowGalaxyTerminalOptions();
            // This adds 84 on every call and never subtracts, so repeated calls keep growing the
            // height: from the designer's 352, one call gives 436 and a second gives 520.
            this.ParentHeight += 84;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Caption setters are write-only and forward directly to the embedded control; no value is
        /// kept here.
        /// </summary>
        public string LabelName
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string LabelAddress
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelAddress = value; }
        }

        public string LabelPort
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelPort = value; }
        }

        public string LabelUserCode
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelUserCode = value; }
        }

        public string GroupGeneralText
        {
            set { _alarmSystemVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        public string GroupGalaxyEventMonitoringText
        {
            set { _alarmSystemVirtualTerminalDetailsControl.GroupGalaxyEventMonitoringText = value; }
        }

        public string LabelControlPanelId
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelControlPanelId = value; }
        }

        public string LabelMonitoringPort
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelMonitoringPort = value; }
        }

        public string GroupAdvancedSettingsText
        {
            set { _alarmSystemVirtualTerminalDetailsControl.GroupAdvancedSettingsText = value; }
        }

        public string LabelReceiveEvents
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelReceiveEvents = value; }
        }

        public string LabelAutoTimeSync
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelAutoTimeSync = value; }
        }

        public string LabelAutoTimeSyncTimerInterval
        {
            set { _alarmSystemVirtualTerminalDetailsControl.LabelAutoTimeSyncTimerInterval = value; }
        }
    }
}
