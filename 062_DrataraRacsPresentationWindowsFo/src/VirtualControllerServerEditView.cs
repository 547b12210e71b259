/*
 * Edit view for a virtual controller server, whose editors and layout are built by the designer
 * partial through InitializeComponent. FillControls or SetDefaultValues copy an entity into the
 * editors, and the read-only properties hand the edited values back as typed values. Label setters
 * change captions, and the test-connection button and OnTestCommand forward to the events handler.
 * SetCommandState adjusts the base command handling for two command codes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualControllerServerEditView : EditView, IVirtualControllerServerEditView
    {
        public VirtualControllerServerEditView()
        {
            InitializeComponent();
        }

        private void BtnTestConnectionClick(object sender, System.EventArgs e)
        {
            OnTestConnectionCommand();
        }

        /// <summary>
        /// Code 1 returns without calling the base, so the base state change is skipped for it.
        /// Code 4 runs the base first and then locks the ID editor. Every other code goes to the
        /// base unchanged.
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
                    txtID.Properties.ReadOnly = true;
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
        /// The ID editor is not cleared, so an ID shown earlier stays in place.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtIpAddress.Text = string.Empty;
            spinPort.EditValue = null;
            cmbSecurityMode.EditValue = 0;
            txtDescription.Text = string.Empty;
            txtUniqueId.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these four editors are passed to ShowErrors; the security mode and unique ID
            // editors are not among them.
            ShowErrors(validationResult, txtName, txtIpAddress, spinPort, txtDescription);
        }

        /// <summary>
        /// Hides the base property and casts what it stores. A null handler passes through the
        /// cast, but a handler of another type throws InvalidCastException on get.
        /// </summary>
        public new IVirtualControllerServerEditViewEvents EventsHandler
        {
            get { return (IVirtualControllerServerEditViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Sets only name and port and leaves the other editors as they are, unlike FillControls.
        /// </summary>
        public void SetDefaultValues(VirtualControllerServer virtualControllerServer)
        {
            txtName.Text = virtualControllerServer.Name;
            spinPort.EditValue = virtualControllerServer.Port;
        }

        public void FillControls(VirtualControllerServer virtualControllerServer)
        {
            txtID.Text = virtualControllerServer.ID.ToString();
            txtName.Text = virtualControllerServer.Name;
            txtIpAddress.Text = virtualControllerServer.Address;
            spinPort.EditValue = virtualControllerServer.Port;
            cmbSecurityMode.EditValue = virtualControllerServer.SecurityMode;
            txtDescription.Text = virtualControllerServer.Description;
            txtUniqueId.Text = virtualControllerServer.UID;
        }

        /// <summary>
        /// Items are added as byte values, which is the type the SecurityMode getter converts back
        /// to.
        /// </summary>
        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public string VirtualControllerServerName
        {
            get { return txtName.Text; }
        }

        public string Address
        {
            get { return txtIpAddress.Text; }
        }

        public int Port
        {
            // spinPort is limited by the designer to 1–65535, but ClearControls can still leave
            // its value null.
            get { return ConversionHelper.AsIntValue(spinPort.EditValue); }
        }

        public byte SecurityMode
        {
            // Convert.ToByte returns 0 for a null EditValue and throws OverflowException for a
            // number above 255.
            get { return Convert.ToByte(cmbSecurityMode.EditValue); }
            set { cmbSecurityMode.EditValue = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string UniqueId
        {
            get { return txtUniqueId.Text; }
        }

        public void OnTestCommand()
        {
            // With no events handler set, the null-conditional call makes this do nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnTestConnectionCommand()
        {
            EventsHandler?.OnTestConnectionCommand();
        }

        public string LabelName
        {
            // Sets both the caption and the customization text. LabelPort and
            // ButtonTestConnectionText set only the visible text.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelAddress
        {
            set { itemAddress.Text = itemAddress.CustomizationFormText = value; }
        }

        public string LabelPort
        {
            set { itemPort.Text = value; }
        }

        public string LabelUniqueId
        {
            set { itemUniqueId.Text = itemUniqueId.CustomizationFormText = value; }
        }

        public string LabelSecurityMode
        {
            set { itemSecurityMode.Text = itemSecurityMode.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string ButtonTestConnectionText
        {
            set { btnTestConnection.Text = value; }
        }
    }
}
