/*
 * Shows an alarm-system virtual terminal read-only, passing nearly all work to one embedded
 * AlarmSystemVirtualTerminalDetailsControl that InitializeComponent creates. The constructor
 * builds that control, switches it to horizontal layout and clears its combo-box buttons. The Load
 * event then makes the view's children read-only. Data comes in through FillControls and captions
 * through the write-only Label and Group properties. The one call outward is OnTestCommand, which
 * goes to the typed EventsHandler, and SetCommandState catches two command codes before falling
 * back to the base DetailsView.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmSystemVirtualTerminalDetailsView : DetailsView, IAlarmSystemVirtualTerminalDetailsView
    {
        public AlarmSystemVirtualTerminalDetailsView()
            : base()
        {
            // InitializeComponent has to run first because it creates
            // _alarmSystemVirtualTerminalDetailsControl, and the next two calls would otherwise
            // find that field null.
            InitializeComponent();
            MakeHorizontal();
            _alarmSystemVirtualTerminalDetailsControl.ClearComboBoxesButtons();
        }

        /// <summary>
        /// The designer wires this to Load, so read-only mode is applied after construction, once
        /// every child control exists.
        /// </summary>
        private void IntegraVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // The call is made on the whole view, not only on the embedded details control, so it
            // covers the view's children in general.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed: neither the base handler nor any control change runs for
                // it, whatever commandState holds.
                case 1:
                    {
                        break;
                    }
                case 7:
                    {
                        // For code 7 the print button is hidden whatever commandState says, and
                        // the base handler is skipped, so it is never shown again through this
                        // path.
                        DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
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

        public void MakeHorizontal()
        {
            _alarmSystemVirtualTerminalDetailsControl.MakeHorizontal();
        }

        /// <summary>
        /// This hides the base property with a typed one. The getter casts the base handler, so
        /// null stays null, but a handler of any other type throws InvalidCastException.
        /// </summary>
        public new IAlarmSystemVirtualTerminalDetailsViewEvents EventsHandler
        {
            get { return (IAlarmSystemVirtualTerminalDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AlarmSystemVirtualTerminal alarmSystemVirtualTerminal)
        {
            _alarmSystemVirtualTerminalDetailsControl.FillControls(alarmSystemVirtualTerminal);
        }

        public void ShowGalaxyTerminalOptions()
        {
            _alarmSystemVirtualTerminalDetailsControl.ShowGalaxyTerminalOptions();
        }

        public void EnableAutoScroll()
        {
            _alarmSystemVirtualTerminalDetailsControl.EnableAutoScroll();
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes this do nothing until a handler has been assigned.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// This and the caption properties below are write-only and go straight to the embedded
        /// control, so nothing is stored in this view and there is no way to read a caption back.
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
