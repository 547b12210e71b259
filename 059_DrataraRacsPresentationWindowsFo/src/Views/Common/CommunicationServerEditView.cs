/*
 * Edits one communication server record in DevExpress editors. The presenter fills the lookup
 * lists with FillSchedules and FillSecurityModes, loads a record with FillControls, and later
 * reads the typed properties back (name, address, port, security mode, unique ID, schedule). The
 * Discovery and Test connection buttons are forwarded to the object stored in EventsHandler.
 * SetCommandState filters which command-state changes reach the base EditView, and the setter-only
 * properties push localized captions into the layout items and buttons.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Schedule = Dratara.Domain.Common.Entities.Schedule;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public partial class CommunicationServerEditView : EditView, ICommunicationServerEditView
    {
        #region Constructors

        public CommunicationServerEditView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the regular-expression IPv4 mask it acts on
            // is configured on txtAddress inside that call.
            this.txtAddress.Properties.Mask.CreateDefaultMaskManager();
        }

        #endregion

        #region Handlers

        private void BtnDiscovery_Click(object sender, EventArgs e)
        {
            OnDiscoveryCommunicationServers();
        }

        private void BtnTestConnection_Click(object sender, EventArgs e)
        {
            OnTestConnectionCommand();
        }

        /// <summary>
        /// Clicking the Delete button sets EditValue to null. The lookup then shows its NullText,
        /// and AutomaticSyncScheduleID reports null.
        /// </summary>
        private void LueAutomaticSyncSchedule_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                this.lueAutomaticSyncSchedule.EditValue = null;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Command code 1 is swallowed: base is never called, so state changes for that command
        /// leave the view untouched. Code 4 goes through base and then forces txtID back to
        /// read-only, so the ID stays uneditable whatever base did to the editors.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    {
                        break;
                    }
                case 4:
                    {
                        base.SetCommandState(command, commandState);
                        this.txtID.Properties.ReadOnly = true;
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
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.txtID.Text = string.Empty;
            this.spinPort.EditValue = 0;
            this.txtUniqueID.Text = string.Empty;
            this.cmbSecurityMode.EditValue = null;
        }

        /// <summary>
        /// Only the name, description and address editors are handed to ShowErrors as targets for
        /// error display.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { this.txtName, this.txtDescription, this.txtAddress });
        }

        #region ICommunicationServerEditView implementation

        /// <summary>
        /// Hides the base property with a typed view. The getter uses a direct cast, so a base
        /// handler of another type throws InvalidCastException, while null passes through as null.
        /// </summary>
        public new ICommunicationServerEditViewEvents EventsHandler
        {
            get
            {
                return (ICommunicationServerEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// A null UID becomes an empty string rather than "null" text. The schedule ID goes
        /// straight into the lookup's EditValue, which is matched against the "ID" ValueMember of
        /// the list set by FillSchedules.
        /// </summary>
        public void FillControls(CommunicationServer communicationServer)
        {
            this.txtID.Text = communicationServer.ID.ToString();
            this.txtName.Text = communicationServer.Name;
            this.txtDescription.Text = communicationServer.Description;
            this.txtAddress.Text = communicationServer.ServiceAddress;
            this.spinPort.EditValue = communicationServer.ServicePort;
            this.cmbSecurityMode.EditValue = communicationServer.SecurityMode;
            this.txtUniqueID.Text = communicationServer.UID == null ? string.Empty : communicationServer.UID.ToString();
            this.lueAutomaticSyncSchedule.EditValue = communicationServer.AutomaticDevicesSynchronizationScheduleID;
        }

        /// <summary>
        /// Must run before a schedule ID is shown, since the lookup resolves the displayed Name
        /// from this data source.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            this.lueAutomaticSyncSchedule.Properties.DataSource = schedules;
        }

        public string CommunicationServerName
        {
            get { return this.txtName.Text; }
        }

        public string ServiceAddress
        {
            set { this.txtAddress.Text = value; }
            get { return this.txtAddress.Text; }
        }

        public int ServicePort
        {
            set { this.spinPort.EditValue = value; }
            // The spin editor holds a decimal, which Convert.ToInt32 turns into an int. A null
            // EditValue yields 0, and the editor's limits keep typed values within 1 to 65535.
            get { return Convert.ToInt32(this.spinPort.EditValue); }
        }

        public Byte SecurityMode
        {
            set { this.cmbSecurityMode.EditValue = value; }
            // Convert.ToByte yields 0 when nothing is selected (null) and throws OverflowException
            // for values above 255.
            get { return Convert.ToByte(this.cmbSecurityMode.EditValue); }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
        }

        public string UniqueID
        {
            set { this.txtUniqueID.Text = value; }
            get { return this.txtUniqueID.Text; }
        }

        public Int32? AutomaticSyncScheduleID
        {
            // Null means no schedule was chosen. Any other value is converted by AsIntValue, for
            // example the ID 3 taken from a selected row.
            get { return this.lueAutomaticSyncSchedule.EditValue == null ? (Int32?)null : this.lueAutomaticSyncSchedule.EditValue.AsIntValue(); }
        }

        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // The items are built with Byte as their value type, matching the Byte the
            // SecurityMode property stores and reads.
            this.cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(Byte), false);
        }

        public void OnTestCommand()
        {
            // The handler is copied to a local and invoked with ?., so with no handler attached
            // the call does nothing.
            var eventHandler = this.EventsHandler;
            eventHandler?.OnTestCommand();
        }

        public void OnDiscoveryCommunicationServers()
        {
            var eventHandler = this.EventsHandler;
            eventHandler?.OnDiscoveryCommunicationServers();
        }

        public void OnTestConnectionCommand()
        {
            var eventHandler = this.EventsHandler;
            eventHandler?.OnTestConnectionCommand();
        }

        #endregion

        #region ICommunicationServerEditViewLocalizableElements implementation

        /// <summary>
        /// Sets the customization-form text along with the caption so that both show the same
        /// localized string.
        /// </summary>
        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }

        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelAddress
        {
            set { this.itemAddress.Text = value; }
        }

        public string LabelPort
        {
            set { this.itemPort.Text = value; }
        }

        public string LabelSecurityMode
        {
            set { this.itemSecurityMode.Text = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string LabelUniqueId
        {
            set { this.itemUniqueID.Text = value; }
        }

        public string LabelAutomaticSyncSchedule
        {
            set { this.itemAutomaticSyncSchedule.Text = value; }
        }

        public string ButtonDiscoveryText
        {
            set
            {
                this.btnDiscovery.Text = value;
            }
        }

        public string ButtonTestConnectionText
        {
            set
            {
                this.btnTestConnection.Text = value;
            }
        }

        public string ColumnNameCaption
        {
            set
            {
                // The designer adds two columns, ID and Name, so index 1 is the Name column whose
                // caption is localized here.
                if (this.lueAutomaticSyncSchedule.Properties.Columns.Count > 0)
                    this.lueAutomaticSyncSchedule.Properties.Columns[1].Caption = value;
            }
        }

        public string LabelAutomaticSyncScheduleNullText
        {
            set
            {
                // This is the text the lookup displays while EditValue is null, for example after
                // the Delete button clears it.
                this.lueAutomaticSyncSchedule.Properties.NullText = value;
            }
        }
        #endregion
        #endregion
    }
}
