/*
 * A dialog view that shows the communication service's address, security mode and synchronization
 * schedule, together with an embedded Windows service control. The presenter pushes data in
 * through the Fill methods, which store each value in a private field and update the matching
 * label. The user's clicks and the control's start, stop and restart events go through the
 * On...Command methods to the EventsHandler; they are dropped when no handler is set. The
 * Show...DialogView methods open modal forms and, only on OK, overwrite the stored values that the
 * read properties hand back. The constructor subscribes to the control's events and DisposeView
 * unsubscribes them.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Enumerations;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CommunicationServiceManagementView : DialogView, ICommunicationServiceManagementView
    {
        /// <summary>
        /// Address last filled, set or confirmed in the address dialog; CommunicationServiceAddress
        /// returns this, not the label text.
        /// </summary>
        private string _address;
        /// <summary>
        /// Raw security mode value; the label shows a name for it, so this field is what callers
        /// read back.
        /// </summary>
        private byte _securityMode;
        /// <summary>
        /// Null means no synchronization schedule is selected; the label then shows
        /// LabelServiceSynchronizationScheduleNoneText.
        /// </summary>
        private Nullable<int> _synchronizationScheduleId;

        public CommunicationServiceManagementView()
        {
            // Must run first, because windowServiceManagerCtrl is created there and the
            // subscriptions below would otherwise dereference null.
            InitializeComponent();
            // These three subscriptions are removed again in DisposeView.
            this.windowServiceManagerCtrl.StartService += new EventHandler(this.WindowServiceManagerCtrl_StartService);
            this.windowServiceManagerCtrl.StopService += new EventHandler(this.WindowServiceManagerCtrl_StopService);
            this.windowServiceManagerCtrl.RestartService += new EventHandler(this.WindowServiceManagerCtrl_RestartService);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            RacsCommandCode code = (RacsCommandCode)command.CommandCode;

            // Command state handling is left entirely to the base view.
            base.SetCommandState(command, commandState);
        }

        #region Events

        /// <summary>
        /// Routed through the public OnCloseCommand so the same null-handler check applies.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            OnCloseCommand();
        }

        /// <summary>
        /// The embedded control's service events are relayed unchanged to the matching handler
        /// commands.
        /// </summary>
        private void WindowServiceManagerCtrl_StartService(Object sender, EventArgs e)
        {
            OnStartServiceCommand();
        }
        private void WindowServiceManagerCtrl_StopService(Object sender, EventArgs e)
        {
            OnStopServiceCommand();
        }
        private void WindowServiceManagerCtrl_RestartService(Object sender, EventArgs e)
        {
            OnRestartServiceCommand();
        }
        /// <summary>
        /// The view opens no dialog itself here; it only notifies the handler, which may then call
        /// the Show...DialogView methods.
        /// </summary>
        private void LinkLabelAddressConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnShowServiceAddressConfigurationViewCommand();
        }
        private void LinkLabelCommunicationSecurityModeConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnShowServiceSecurityModeConfigurationViewCommand();
        }
        private void LinkLabelSynchronizationScheduleConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnShowSynchronizationScheduleConfigurationViewCommand();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Write-only caption setters apply text at runtime over the designer defaults.
        /// </summary>
        public string GroupConfigurationText
        {
            set
            {
                groupConfiguration.Text = value;
            }
        }

        public string GroupWindowsServiceText
        {
            set
            {
                groupWindowsService.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption of the layout item above the value label; the label itself carries the
        /// address.
        /// </summary>
        public string LabelServiceAddress
        {
            set
            {
                itemServiceAddress.Text = value;
            }
        }

        public string LabelServiceSecurityMode
        {
            set
            {
                itemSecurityMode.Text = value;
            }
        }

        public string LabelServiceSynchronizationSchedule
        {
            set
            {
                itemSynchronizationSchedule.Text = value;
            }
        }

        /// <summary>
        /// One text is applied to all three configuration links through chained assignment.
        /// </summary>
        public string ButtonConfigurationText
        {
            set
            {
                linkLabelServiceAddressConfiguration.Text =
                    linkLabelSecurityModeConfiguration.Text =
                    linkLabelSynchronizationScheduleConfiguration.Text = value;
            }
        }

        public string ButtonCloseText
        {
            set
            {
                btnClose.Text = value;
            }
        }

        /// <summary>
        /// Read when the schedule label is computed, so it must be set before
        /// FillCommunicationServiceSynchronizationSchedule or a dialog OK for the none case to show
        /// it.
        /// </summary>
        public string LabelServiceSynchronizationScheduleNoneText { get; set; }

        /// <summary>
        /// This and the following caption setters pass text straight to the embedded service
        /// control.
        /// </summary>
        public string ServiceNameCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceNameCaption = value;
            }
        }
        public string ServiceStatusCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStatusCaption = value;
            }
        }
        public string StartupTypeCaption
        {
            set
            {
                this.windowServiceManagerCtrl.StartupTypeCaption = value;
            }
        }
        public string LoginAsCaption
        {
            set
            {
                this.windowServiceManagerCtrl.LoginAsCaption = value;
            }
        }
        public string BtnServiceStartCaption
        {
            set
            {
                this.windowServiceManagerCtrl.BtnServiceStartCaption = value;
            }
        }
        public string BtnServiceStopCaption
        {
            set
            {
                this.windowServiceManagerCtrl.BtnServiceStopCaption = value;
            }
        }
        public string BtnServiceRestartCaption
        {
            set
            {
                this.windowServiceManagerCtrl.BtnServiceRestartCaption = value;
            }
        }
        public string ServiceStateRunningCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStateRunningCaption = value;
            }
        }
        public string ServiceStateContinuePendingCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStateContinuePendingCaption = value;
            }
        }
        public string ServiceStatePausePendingCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStatePausePendingCaption = value;
            }
        }
        public string ServiceStatePausedCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStatePausedCaption = value;
            }
        }
        public string ServiceStateStartPendingCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStateStartPendingCaption = value;
            }
        }
        public string ServiceStateStopPendingCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStateStopPendingCaption = value;
            }
        }
        public string ServiceStateStoppedCatpion
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStateStoppedCatpion = value;
            }
        }
        public string ServiceStateUnknownStateCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStateUnknownStateCaption = value;
            }
        }
        public string WindowsServiceStartNameLocalSystemCaption
        {
            set
            {
                this.windowServiceManagerCtrl.WindowsServiceStartNameLocalSystemCaption = value;
            }
        }
        public string ServiceStartModeAutoCaption
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStartModeAutoCaption = value;
            }
        }
        public string ServiceStartModeDisable
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStartModeDisable = value;
            }
        }

        public string ServiceStartModeManual
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStartModeManual = value;
            }
        }
        public string ServiceStartModeUnknown
        {
            set
            {
                this.windowServiceManagerCtrl.ServiceStartModeUnknown = value;
            }
        }

        /// <summary>
        /// Hides the base property with a typed version; the explicit cast passes null through but
        /// throws InvalidCastException if the base handler is of another type.
        /// </summary>
        public new ICommunicationServiceManagementViewEvents EventsHandler
        {
            get
            {
                return (ICommunicationServiceManagementViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The embedded control does all rendering of the service state.
        /// </summary>
        public void FillWindowsServiceInformation(WindowsServiceInfo serviceInfo)
        {
            this.windowServiceManagerCtrl.UpdateServiceInformation(serviceInfo);
        }

        /// <summary>
        /// Keeps field and label in step so the getter returns what the user sees.
        /// </summary>
        public void FillCommunicationServiceAddress(String communicationServiceAddress)
        {
            _address = communicationServiceAddress;
            lblServiceAddress.Text = communicationServiceAddress;
        }

        public void FillCommunicationServiceSecurityMode(Byte communicationServiceSecurityMode)
        {
            _securityMode = communicationServiceSecurityMode;
            // The label shows the name from the GetName extension on the byte, while the raw value
            // is what gets stored.
            lblSecurityMode.Text = communicationServiceSecurityMode.GetName();
        }

        /// <summary>
        /// Shares the store-and-label path with the schedule dialog's OK branch.
        /// </summary>
        public void FillCommunicationServiceSynchronizationSchedule(IList<Schedule> schedules, Nullable<int> scheduleId)
        {
            SetSynchronizationScheduleInMemoryAndLabelText(schedules, scheduleId);
        }

        private void SetSynchronizationScheduleInMemoryAndLabelText(IList<Schedule> schedules, Nullable<int> scheduleId)
        {
            // Stored even when the id is absent from the list, so the returned id can differ from
            // what the label shows.
            _synchronizationScheduleId = scheduleId;
            SetSynchronizationScheduleLabelText(schedules, scheduleId);
        }

        private void SetSynchronizationScheduleLabelText(IList<Schedule> schedules, Nullable<int> scheduleId)
        {
            lblSynchronizationSchedule.Text = GetSynchronizationScheduleLabelText(schedules, scheduleId);
        }

        /// <summary>
        /// Three outcomes: no id gives the none text, an id found in the list gives its
        /// DisplayName, and an id not found gives an empty string. Example: schedules with IDs 1
        /// and 2 and scheduleId 3 give an empty label.
        /// </summary>
        private string GetSynchronizationScheduleLabelText(IList<Schedule> schedules, Nullable<int> scheduleId)
        {
            if (!scheduleId.HasValue)
            {
                return LabelServiceSynchronizationScheduleNoneText;
            }

            // LINQ throws ArgumentNullException here if schedules is null while scheduleId has a
            // value.
            var schedule = schedules.FirstOrDefault(s => s.ID == scheduleId);

            if (schedule != null)
            {
                return schedule.DisplayName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns true only when the user confirms with OK; on cancel the stored address and label
        /// stay unchanged. The using block disposes the form in both cases.
        /// </summary>
        public Boolean ShowServiceAddressConfigurationDialogView(String currentCommunicationServiceAddress)
        {
            using (var frm = new IpAddressConfigurationForm())
            {
                // Centers over the owning window rather than the screen.
                frm.StartPosition = FormStartPosition.CenterParent;

                frm.AddressWithPort = currentCommunicationServiceAddress;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The confirmed value replaces the stored address and is shown at once, before
                    // the handler reacts to the true result.
                    _address = frm.AddressWithPort;
                    lblServiceAddress.Text = _address;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Same pattern as the address dialog: state changes and true are returned only on OK.
        /// </summary>
        public Boolean ShowServiceSecurityModeConfigurationDialogView(Byte communicationServiceSecurityMode)
        {
            using (var frm = new SecurityModeConfigureForm())
            {
                frm.StartPosition = FormStartPosition.CenterParent;

                frm.SecurityMode = communicationServiceSecurityMode;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _securityMode = frm.SecurityMode;
                    // The label takes the form's SecurityModeName here, while
                    // FillCommunicationServiceSecurityMode uses GetName on the byte.
                    lblSecurityMode.Text = frm.SecurityModeName;
                    return true;
                }

                return false;
            }
        }

        public Boolean ShowServiceSynchronizationScheduleConfigurationDialogView(IList<Schedule> schedules, Nullable<int> automaticDevicesSynchronizationScheduleID)
        {
            using (var frm = new SynchronizationScheduleConfigureForm())
            {
                frm.StartPosition = FormStartPosition.CenterParent;

                // The member names ID and DisplayName must match the Schedule properties that the
                // label lookup also uses.
                frm.FillControls(schedules, "ID", "DisplayName");

                frm.EditValue = automaticDevicesSynchronizationScheduleID;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A null EditValue means no schedule was chosen; any other value is converted,
                    // so a boxed 5 becomes 5.
                    int? scheduleId = (frm.EditValue == null) ? (Nullable<int>)null : Convert.ToInt32(frm.EditValue);
                    // Reuses the schedule list passed in, so the label lookup sees the same items
                    // the form offered.
                    SetSynchronizationScheduleInMemoryAndLabelText(schedules, scheduleId);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// The setter writes field and label together through chained assignment; the getter reads
        /// only the field.
        /// </summary>
        public String CommunicationServiceAddress
        {
            get
            {
                return _address;
            }
            set
            {
                _address = lblServiceAddress.Text = value;
            }
        }

        /// <summary>
        /// Read-only; it changes only through FillCommunicationServiceSecurityMode or an OK in the
        /// security mode dialog.
        /// </summary>
        public Byte CommunicationServiceSecurityMode
        {
            get
            {
                return _securityMode;
            }
        }

        /// <summary>
        /// Null when no schedule is selected or the dialog returned no value.
        /// </summary>
        public Nullable<int> CommunicationServiceSynchronizationScheduleID
        {
            get
            {
                return _synchronizationScheduleId;
            }
        }

        /// <summary>
        /// Without an EventsHandler the close request is silently ignored; the other command
        /// methods follow the same rule.
        /// </summary>
        public void OnCloseCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnCloseCommand();
            }
        }

        /// <summary>
        /// Reached from the embedded control's StartService event via its private handler.
        /// </summary>
        public void OnStartServiceCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnStartServiceCommand();
            }
        }
        public void OnStopServiceCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnStopServiceCommand();
            }
        }

        public void OnRestartServiceCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnRestartServiceCommand();
            }
        }

        /// <summary>
        /// The link handlers call this and the next two methods, and each forwards to the handler
        /// method of the same name.
        /// </summary>
        public void OnShowServiceAddressConfigurationViewCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowServiceAddressConfigurationViewCommand();
            }
        }

        public void OnShowServiceSecurityModeConfigurationViewCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowServiceSecurityModeConfigurationViewCommand();
            }
        }

        public void OnShowSynchronizationScheduleConfigurationViewCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowSynchronizationScheduleConfigurationViewCommand();
            }
        }
        #endregion

        #region IDisposable Member
        /// <summary>
        /// Order matters: handlers are detached before the embedded control is disposed, and the
        /// base view is disposed last.
        /// </summary>
        public override void DisposeView()
        {
            this.windowServiceManagerCtrl.StartService -= new EventHandler(this.WindowServiceManagerCtrl_StartService);
            this.windowServiceManagerCtrl.StopService -= new EventHandler(this.WindowServiceManagerCtrl_StopService);
            this.windowServiceManagerCtrl.RestartService -= new EventHandler(this.WindowServiceManagerCtrl_RestartService);
            this.windowServiceManagerCtrl?.Dispose();
            base.DisposeView();
        }
        #endregion

    }
}
