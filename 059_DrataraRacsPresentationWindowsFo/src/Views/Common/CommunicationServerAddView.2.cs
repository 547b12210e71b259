/*
 * Form view for entering a communication server: it maps its editor controls to the
 * ICommunicationServerAddView properties, loads defaults and pick lists, and passes button clicks
 * to the events handler. The caller fills the security mode combo and the schedule lookup with
 * FillSecurityModes and FillSchedules. It can prefill the fields from a CommunicationServer with
 * SetDefaultValues, and the properties then read the user's edits back from the controls.
 * Discovery and test connection clicks go through the public On... methods to EventsHandler.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core.SpecificElements;
using Dratara.Application.Views.StandardView.Core.SpecificElements;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Schedule = Dratara.Domain.Common.Entities.Schedule;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public partial class CommunicationServerAddView : AddView, ICommunicationServerAddView
    {
        public CommunicationServerAddView()
        {
            InitializeComponent();
        }

        private void BtnDiscovery_Click(object sender, EventArgs e)
        {
            this.OnDiscoveryCommunicationServers();
        }

        private void BtnTestConnection_Click(object sender, EventArgs e)
        {
            this.OnTestConnectionCommand();
        }

        /// <summary>
        /// The schedule lookup has a Delete button beside its drop-down; pressing it sets the value
        /// to null, which clears the optional schedule so AutomaticSyncScheduleID reads null.
        /// </summary>
        private void LueAutomaticSyncSchedule_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueAutomaticSyncSchedule.EditValue = null;
            }
        }

        /// <summary>
        /// Commands whose CommandCode is 1 never reach the base, so this view leaves their state
        /// unchanged; every other command is handled by AddView.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Resets every field: text boxes to empty, port and security mode to 0, and the schedule
        /// to null.
        /// </summary>
        public override void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.txtUniqueID.Text = string.Empty;
            this.spinPort.EditValue = 0;
            this.cmbSecurityMode.EditValue = 0;
            this.lueAutomaticSyncSchedule.EditValue = null;
        }

        /// <summary>
        /// Only the name, description and address editors are given to ShowErrors as the controls
        /// for the validation result.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            base.ShowErrors(validationResult, new Control[]
                {this.txtName, this.txtDescription, txtAddress});
        }

        /// <summary>
        /// Hides the base property behind the typed events interface; the getter casts, so a base
        /// handler of another type throws InvalidCastException.
        /// </summary>
        public new ICommunicationServerAddViewEvents EventsHandler
        {
            get { return (ICommunicationServerAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null UID shows as empty text; the schedule is always cleared here rather than taken
        /// from the server.
        /// </summary>
        public void SetDefaultValues(CommunicationServer communicationServer)
        {
            this.txtName.Text = communicationServer.Name;
            this.txtDescription.Text = communicationServer.Description;
            this.txtAddress.Text = communicationServer.ServiceAddress;
            this.txtUniqueID.Text = communicationServer.UID == null ? string.Empty : communicationServer.UID.ToString();
            this.spinPort.EditValue = communicationServer.ServicePort;
            this.cmbSecurityMode.EditValue = communicationServer.SecurityMode;
            this.lueAutomaticSyncSchedule.EditValue = null;
        }

        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // The items are passed with typeof(byte); SecurityMode later reads the selected value
            // back with Convert.ToByte.
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
            // The list becomes the lookup's data source, and the designer sets ValueMember to ID
            // and DisplayMember to Name, so the edit value is a schedule ID while the user sees
            // its name.
            lueAutomaticSyncSchedule.Properties.DataSource = schedules;
        }

        public string ServerName { get { return txtName.Text; } }

        public string Description { get { return txtDescription.Text; } }

        public string UniqueID { get { return txtUniqueID.Text; } set { txtUniqueID.Text = value; } }

        public string ServiceAddress { get { return txtAddress.Text; }  set { txtAddress.Text = value; } }

        /// <summary>
        /// The spin editor holds a whole decimal from 1 to 65535, so for example 8080m converts to
        /// 8080.
        /// </summary>
        public int ServicePort { get { return Convert.ToInt32(spinPort.EditValue); }  set { spinPort.EditValue = value; } }

        /// <summary>
        /// A null edit value yields null, meaning no schedule; any other value is converted with
        /// ConversionHelper.AsIntValue.
        /// </summary>
        public int? AutomaticSyncScheduleID { get { return lueAutomaticSyncSchedule.EditValue != null ? ConversionHelper.AsIntValue(lueAutomaticSyncSchedule.EditValue) : (int?)null; } set { lueAutomaticSyncSchedule.EditValue = value; } }

        public byte SecurityMode { get { return Convert.ToByte(cmbSecurityMode.EditValue); }  set { cmbSecurityMode.EditValue = value; } }
        
        /// <summary>
        /// Each of these three methods forwards to the events handler; the null-conditional call
        /// skips it when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnDiscoveryCommunicationServers()
        {
            EventsHandler?.OnDiscoveryCommunicationServers();
        }

        public void OnTestConnectionCommand()
        {
            EventsHandler?.OnTestConnectionCommand();
        }
    }
}
