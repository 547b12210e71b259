/*
 * Shows one communication server as a read-only form, fills the security-mode combo and the
 * schedule lookup from lists supplied by the caller, and passes test and restart requests to the
 * events handler. FillControls stores the entity in _communicationServer, and UpdateViewFromEntity
 * copies its properties into the designer editors. On Load, every child control is made read-only.
 * A warning bar is docked at the top and starts hidden. The caller shows or hides it, and its
 * action button raises the restart event. Write-only label and text properties let the caller set
 * captions and message text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Schedule = Dratara.Domain.Common.Entities.Schedule;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// View that shows the details of a <see cref="CommunicationServer"/>.
    /// </summary>
    /// <seealso cref="Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView" />
    /// <seealso cref="Dratara.Racs.Application.Views.StandardView.Common.ICommunicationServerDetailsView" />
    public partial class CommunicationServerDetailsView : DetailsView, ICommunicationServerDetailsView
    {
        #region Fields

        /// <summary>
        /// These two codes are checked against command.CommandCode in SetCommandState. Neither one
        /// reaches the base handling.
        /// </summary>
        private const short TestCommandCode = 1;
        private const short PrintCommandCode = 7;

        /// <summary>
        /// Holds the entity from the last FillControls call, even when that entity was null.
        /// </summary>
        private CommunicationServer _communicationServer;
        /// <summary>
        /// Created once in the constructor. Only the Show and Hide warning methods change its
        /// visibility afterwards.
        /// </summary>
        private TopMessageControl _restartRequiredTopMessageControl;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationServerDetailsView"/> class.
        /// </summary>
        public CommunicationServerDetailsView()
        {
            // The designer controls must exist before the warning bar is added to the same
            // Controls collection.
            InitializeComponent();

            InitializeTopMessageControl();
        }

        #endregion Constructors

        #region Methods
        private void InitializeTopMessageControl()
        {
            // A maximum size of (0, 31) caps only the height. The close button is never visible,
            // so the bar disappears only through HideCommunicationServerRestartRequiredWarning.
            _restartRequiredTopMessageControl = new TopMessageControl
            {
                MaximumSize = new System.Drawing.Size(0, 31),
                Dock = DockStyle.Top,
                BackColor = System.Drawing.SystemColors.Info,
                MessageColor = System.Drawing.Color.Red,
                MessageLabelImage = Resources.warning_16x16,
                ButtonActionImage = Resources.restart_16x16,
                ButtonCloseVisibility = LayoutVisibility.Never
            };

            // Keeps the action button at least 100 pixels wide, whatever text
            // ButtonRestartCommunicationServerText assigns.
            _restartRequiredTopMessageControl.ButtonAction.MinimumSize = new System.Drawing.Size(100, 0);
            _restartRequiredTopMessageControl.ButtonAction.Click += RestartCommunicationServerBtnClick;
            // Stays hidden until ShowCommunicationServerRestartRequiredWarning is called.
            _restartRequiredTopMessageControl.Visible = false;

            this.Controls.Add(_restartRequiredTopMessageControl);
        }

        /// <summary>
        /// Relays the click to OnRestartCommunicationServer, which does nothing when no events
        /// handler is set.
        /// </summary>
        private void RestartCommunicationServerBtnClick(object sender, EventArgs e)
        {
            OnRestartCommunicationServer();
        }

        /// <summary>
        /// Handles the Load event of the CommunicationServerDetailControl control.
        /// </summary>
        /// <param name="sender">The <see cref="object"/> instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CommunicationServerDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        /// <summary>
        /// Sets the controls to read-only when the control is loaded.
        /// </summary>
        private void SetControlsEditMode()
        {
            // Every child control becomes read-only each time Load fires, so this view only
            // displays data and never edits it.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Sets the commands states for the commands exposed by the view.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">The command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For the test code the state is ignored and the base method is not called. For the
            // print code the print button is hidden whatever commandState holds. Every other code
            // goes to the base implementation.
            switch (command.CommandCode)
            {
                case TestCommandCode:
                    {
                        break;
                    }
                case PrintCommandCode:
                    {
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

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtAddress.Text = string.Empty;
            // The port goes back to 0, the same value the designer starts it with. The two pickers
            // get null, which makes the lookup show its "None" null text.
            spinPort.EditValue = 0;
            txtUniqueID.Text = string.Empty;
            cmbSecurityMode.EditValue = null;
            lueAutomaticSyncSchedule.EditValue = null;
        }

        /// <summary>
        /// Gets or sets the reference to the <see cref="IDetailsViewEvents"/> instance that is handling the view events.
        /// </summary>
        /// <value>
        /// The events handler.
        /// </value>
        public new ICommunicationServerDetailsViewEvents EventsHandler
        {
            get
            {
                // A hard cast, so a null handler stays null, but a handler that lacks
                // ICommunicationServerDetailsViewEvents throws InvalidCastException here.
                return (ICommunicationServerDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fills the controls with the communication server.
        /// </summary>
        /// <param name="communicationServer">The communication server.</param>
        public void FillControls(CommunicationServer communicationServer)
        {
            // A null entity is still stored but leaves the editors showing their previous values.
            // Use ClearControls to blank them.
            _communicationServer = communicationServer;

            if (_communicationServer != null)
            {
                UpdateViewFromEntity();
            }
        }

        /// <summary>
        /// Fills the list of security modes for communication servers.
        /// </summary>
        /// <param name="securityModes">The list containing the names of all security modes available.</param>
        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // Item values are added as Byte, so the SecurityMode value later assigned to EditValue
            // is compared against Byte values.
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(Byte), false);
        }

        /// <summary>
        /// Fills the list of schedules available for automatic synchronization.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        public void FillSchedules(IList<Schedule> schedules)
        {
            // The designer sets DisplayMember to Name and ValueMember to ID, so each schedule
            // shows its Name and selecting it stores its ID.
            lueAutomaticSyncSchedule.Properties.DataSource = schedules;
        }

        public void ShowCommunicationServerRestartRequiredWarning()
        {
            _restartRequiredTopMessageControl.Visible = true;
        }

        public void HideCommunicationServerRestartRequiredWarning()
        {
            _restartRequiredTopMessageControl.Visible = false;
        }

        /// <summary>
        /// Updates the view from the current entity.
        /// </summary>
        private void UpdateViewFromEntity()
        {
            // General
            txtID.Text = _communicationServer.ID.ToString();
            txtName.Text = _communicationServer.Name;
            txtAddress.Text = _communicationServer.ServiceAddress;
            txtDescription.Text = _communicationServer.Description;
            // Value is a decimal, so the port number is widened to decimal when assigned.
            spinPort.Value = _communicationServer.ServicePort;
            cmbSecurityMode.EditValue = _communicationServer.SecurityMode;
            txtUniqueID.Text = _communicationServer.UID;
            // This ID is matched against the ID values of the list passed to FillSchedules. A null
            // ID shows "None".
            lueAutomaticSyncSchedule.EditValue = _communicationServer.AutomaticDevicesSynchronizationScheduleID;
        }

        public void OnTestCommand()
        {
            // Does nothing when EventsHandler is null.
            EventsHandler?.OnTestCommand();
        }

        public void OnRestartCommunicationServer()
        {
            EventsHandler?.OnRestartCommunicationServer();
        }

        #endregion Methods

        #region Labels

        public string LabelName
        {
            // Name, automatic sync schedule, description, unique ID and the group text also update
            // CustomizationFormText. Address, port and security mode change only the visible
            // caption.
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelAddress
        {
            set => itemAddress.Text = value;
        }

        public string LabelPort
        {
            set => itemPort.Text = value;
        }

        public string LabelSecurityMode
        {
            set => itemSecurityMode.Text = value;
        }

        public string LabelAutomaticSyncSchedule
        {
            set => itemAutomaticSyncSchedule.Text = itemAutomaticSyncSchedule.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string LabelUniqueId
        {
            set => itemUniqueID.Text = itemUniqueID.CustomizationFormText = value;
        }

        #endregion Labels

        #region Group texts

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        #endregion Group texts

        #region Restart required message

        public string MessageCommunicationServerRestartRequiredText
        {
            // Sets the text shown in the warning bar. It is visible only while the bar is shown.
            set => _restartRequiredTopMessageControl.MessageText = value;
        }

        public string ButtonRestartCommunicationServerText
        {
            set => _restartRequiredTopMessageControl.ButtonAction.Text = value;
        }

        #endregion Restart required message
    }
}
