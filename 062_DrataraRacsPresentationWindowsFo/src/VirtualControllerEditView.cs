using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Mask;
using Dratara.Application.Views.Core.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>View that is providing functionality for editing the virtual controllers.</summary>
    public partial class VirtualControllerEditView : EditView, IVirtualControllerEditView
    {
        /// <summary>Initializes a new instance of the <see cref="VirtualControllerEditView"/> class.</summary>
        public VirtualControllerEditView()
        {
            InitializeComponent();
        }

        /// <summary>Sets the specified command state.</summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is deliberately ignored, so the base class never changes the
                // state of this command on this view.
                case 1:
                    break;
                // Command code 4 applies the base state first and then locks the identifier and
                // the controller type. This keeps an existing controller's identity from being
                // edited. Nothing shown here sets ReadOnly back to false, so the lock stays for
                // the rest of this view's life.
                case 4:
                    base.SetCommandState(command, commandState);

                    txtID.Properties.ReadOnly = true;
                    txtControllerType.Properties.ReadOnly = true;

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears the entire content of the controls on the view.
        /// </summary>
        public override void ClearControls()
        {
            // txtID is not cleared here, so an identifier shown earlier stays visible after a
            // clear.
            txtName.Text = string.Empty;
            txtIpAddress.Text = string.Empty;
            luePort.EditValue = null;
            txtControllerType.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbSecurityMode.EditValue = null;
        }

        /// <summary>
        /// Show validation errors.
        /// </summary>
        /// <param name="validationResult">Container that stores information about the validation.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name, address, port and description controls are given to ShowErrors.
            // Errors for the security mode or controller type are not shown next to any control.
            ShowErrors(validationResult, txtName, txtIpAddress, luePort, txtDescription);
        }

        /// <summary>
        /// Provides access to the events handler that is suitable for the current interface view.
        /// </summary>
        public new IVirtualControllerEditViewEvents EventsHandler
        {
            get { return (IVirtualControllerEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Sets the default values to the controls on the view.
        /// </summary>
        /// <param name="virtualController">The virtual controller as a model for setting the default values.</param>
        public void SetDefaultValues(VirtualController virtualController)
        {
            // Presets only the name and port for a new controller. The other controls keep
            // whatever they already hold, so ClearControls should run before this.
            txtName.Text = virtualController.Name;
            luePort.EditValue = virtualController.Port;
        }

        /// <summary>
        /// Fill the controls on the view with the provided specified data.
        /// </summary>
        /// <param name="virtualController">Collection of the parameters that are filling the view controls.</param>
        public void FillControls(VirtualController virtualController)
        {
            txtID.Text = virtualController.ID.ToString();
            txtName.Text = virtualController.Name;
            txtIpAddress.Text = virtualController.Address;
            luePort.EditValue = virtualController.Port;
            cmbSecurityMode.EditValue = virtualController.SecurityMode;
            // The type is shown as a display string, and the view has no getter that reads it
            // back.
            txtControllerType.EditValue = virtualController.DisplayType;
            txtDescription.Text = virtualController.Description;
        }

        /// <summary>
        /// Fills the lookup edit control with ports.
        /// </summary>
        public void FillPorts(Dictionary<int, string> ports)
        {
            // BeginUpdate and EndUpdate wrap the data source change so the lookup refreshes once.
            // The anonymous Value and Description names must match ValueMember and DisplayMember
            // set in the designer. If either name is changed on one side only, the bindings break.
            // For example, the entry {502: "Port A"} becomes Value 502 with the text "Port A".
            luePort.Properties.BeginUpdate();
            luePort.Properties.DataSource = ports.Select(_ =>
                new
                {
                    Value = _.Key,
                    Description = _.Value
                });
            luePort.Properties.EndUpdate();
        }

        /// <summary>
        /// Fills the image combo box with port security modes.
        /// </summary>
        public void FillSecurityModes(IList<ListItem> securityModes)
        {
           // The items are added with byte values so that the SecurityMode getter and setter
           // compare and convert the same type as the combo box items.
           cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte));
        }

        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        public string ControllerName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Gets the address of the controller.
        /// </summary>
        public string Address
        {
            get { return txtIpAddress.Text; }
        }

        /// <summary>
        /// Gets the port id.
        /// </summary>
        public int Port
        {
            // The value is the port key chosen in luePort, which is bound through ValueMember
            // "Value". With no selection, EditValue is null, and how null is turned into an int
            // depends on ConversionHelper.AsIntValue.
            get { return ConversionHelper.AsIntValue(luePort.EditValue); }
        }

        /// <summary>
        /// Reads the selected item's value as a byte. An empty selection (null) gives 0, because
        /// Convert.ToByte(null) returns zero. A value that does not fit a byte throws an
        /// OverflowException. The items are added as byte values in FillSecurityModes, so the
        /// setter should be given the same type.
        /// </summary>
        public byte SecurityMode
        {
            get
            {
                return Convert.ToByte(cmbSecurityMode.EditValue);
            }
            set
            {
                cmbSecurityMode.EditValue = value;
            }
        }

        /// <summary>
        /// Gets the description of the controller.
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Test command event handler for the controller online testing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }


        #region IVirtualControllerEditViewLocalizableElements

        /// <summary>
        /// Sets the Name label.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

        /// <summary>
        /// Sets the Address label.
        /// </summary>
        public string LabelAddress { set { itemAddress.Text = itemAddress.CustomizationFormText = value; } }

        /// <summary>
        /// Sets the Port label.
        /// </summary>
        public string LabelPort { set { itemPort.Text = value; } }
        public string LabelSecurityMode { set { itemSecurityMode.Text = itemSecurityMode.CustomizationFormText= value; } }

        /// <summary>
        /// Sets the VirtualController label.
        /// </summary>
        public string LabelController { set { itemController.Text = value; } }

        /// <summary>
        /// Sets the Description label.
        /// </summary>
        public string LableDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        /// <summary>
        /// Sets the General group text.
        /// </summary>
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        /// <summary>
        /// Controller Settings group text; not used by this view.
        /// </summary>
        public string GroupControllerSettingsText { set { } }

        /// <summary>
        /// Sets the Virtual Controller Service Settings group text.
        /// </summary>
        public string GroupVirtualControllerServiceSettingsText { set { groupVirtualControllerServiceSettigns.Text = value; } }

        #endregion

    }
}
