/*
 * Shows one virtual controller server's fields in editors laid out in a DevExpress layout control.
 * A presenter, working through the interface, sets captions with write-only label properties and
 * loads the security-mode choices. It then pushes an entity in with FillControls or blanks the
 * editors with ClearControls. On load every child control is made read-only, so the view only
 * displays data. Command states are filtered before the base view applies them, and the test
 * command is forwarded to the events handler.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualControllerServerDetailsView : DetailsView, IVirtualControllerServerDetailsView
    {
        public VirtualControllerServerDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the control loads, after InitializeComponent has created the editors, so the
        /// read-only pass reaches each of them.
        /// </summary>
        private void VirtualControllerServerDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }


        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Code 1 is swallowed, so the base never changes its state. Code 7 hides the print button
        /// whatever state is requested. Every other code goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Port and security mode are set to null rather than to a value, so they show nothing
        /// instead of, for example, the spin editor's minimum of 1.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            spinPort.EditValue = null;
            txtIPAddress.Text = string.Empty;
            txtDescription.Text = string.Empty;
            cmbSecurityMode.EditValue = null;
            txtUniqueId.Text = string.Empty;
        }

        /// <summary>
        /// Re-exposes the base handler with the typed interface. The getter casts explicitly, so a
        /// handler of another type throws InvalidCastException, while null passes through
        /// unchanged.
        /// </summary>
        public new IVirtualControllerServerDetailsViewEvents EventsHandler
        {
            get { return (IVirtualControllerServerDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null entity returns early and leaves whatever the editors already show; use
        /// ClearControls for a blank form.
        /// </summary>
        public void FillControls(VirtualControllerServer virtualControllerServer)
        {

            if (virtualControllerServer == null)
            {
                return;
            }

            txtID.Text = virtualControllerServer.ID.ToString();
            txtName.Text = virtualControllerServer.Name;
            spinPort.EditValue = virtualControllerServer.Port;
            cmbSecurityMode.EditValue = virtualControllerServer.SecurityMode;
            txtIPAddress.Text = virtualControllerServer.Address;
            txtDescription.Text = virtualControllerServer.Description;
            txtUniqueId.Text = virtualControllerServer.UID;
        }

        /// <summary>
        /// Loads the choices that cmbSecurityMode selects from when FillControls sets its
        /// EditValue.
        /// </summary>
        public void FillSecurityModes(System.Collections.Generic.IList<ListItem> securityModes)
        {
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public void OnTestCommand()
        {
            // With no handler assigned, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set
            {
                // The chained assignment sets both the visible caption and the customization-form
                // text to value.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelAddress
        {
            set
            {
                itemAddress.Text = itemAddress.CustomizationFormText = value;
            }
        }

        public string LabelPort
        {
            set
            {
                itemPort.Text = value;
            }
        }

        public string LabelUniqueId
        {
            set
            {
                itemUniqueId.Text = itemUniqueId.CustomizationFormText = value;
            }
        }

        public string LabelSecurityMode
        {
            set
            {
                itemSecurityMode.Text = itemSecurityMode.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }
    }
}
