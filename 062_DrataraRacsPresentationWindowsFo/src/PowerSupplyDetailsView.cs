/*
 * Displays a power supply entity without allowing edits: a general group shows its ID, name and
 * description, and an embedded device-object control shows the linked device object. On load every
 * child editor is made read-only. FillControls writes the entity fields, while
 * FillDeviceObjectInformation binds one device object to the lookup and fills the address fields,
 * using UnknownValueText when no device is attached. SetCommandState intercepts two command codes
 * before the base class sees them, and the Label and Group setters push localized captions into
 * layout items.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Presentation.WindowsForms.Views.Standard.PowerSupply;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Windows.Forms;
using Dratara.Infrastructure.Utils.Extensions;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PowerSupplyDetailsView :
        DetailsView,
        IPowerSupplyDetailsView
    {
        /// <summary>
        /// Commands with this code are swallowed: SetCommandState returns without calling the base,
        /// so their state is never changed here.
        /// </summary>
        private const short IgnoredCommandCode = 1;
        /// <summary>
        /// For this code the print button is hidden whatever commandState says, and the base class
        /// is not consulted.
        /// </summary>
        private const short PrintCommandCode = 7;

        public PowerSupplyDetailsView()
        {
            InitializeComponent();
        }

        #region Implement Events

        /// <summary>
        /// Wired to the Load event in InitializeComponent.
        /// </summary>
        private void PowerSupplyDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        #endregion

        #region Private Methods

        private void SetControlsEditMode()
        {
            // Passing true marks the view's child controls read-only, so this details view only
            // displays data.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion Private Methods

        #region Inherit Methods

        /// <summary>
        /// The switch picks one of three outcomes. Code 1 returns at once, and code 7 hides
        /// btnPrint and returns. Any other code, for example 3, breaks out and is handled by
        /// base.SetCommandState.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case IgnoredCommandCode:
                    return;
                case PrintCommandCode:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                default:
                    break;
            }
            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// txtID is not cleared here, only name and description. The device-object part repeats
        /// ClearDeviceObjectInformation.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;

            // Setting DataSource to null empties the lookup list, so a previously bound device
            // object no longer appears in it.
            powerSupplyDeviceObjectCommonCtrl1.lueDeviceObject.Properties.DataSource = null;
            powerSupplyDeviceObjectCommonCtrl1.txtDeviceObjectInfo.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtComment.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtIPAddress.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtRSAddress.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtDevice.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtType.Text = string.Empty;
        }

        public void ClearDeviceObjectInformation()
        {
            powerSupplyDeviceObjectCommonCtrl1.lueDeviceObject.Properties.DataSource = null;
            powerSupplyDeviceObjectCommonCtrl1.txtDeviceObjectInfo.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtComment.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtIPAddress.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtRSAddress.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtDevice.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl1.txtType.Text = string.Empty;
        }

        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // The type is filled whether or not a Device is attached.
            this.powerSupplyDeviceObjectCommonCtrl1.txtType.Text = deviceObject.DisplayType;
            // The lookup gets a one-item list so that setting EditValue to the object's ID can
            // resolve to that same object.
            var lDeviceObject = new List<DeviceObject>();
            lDeviceObject.Add(deviceObject);
            this.powerSupplyDeviceObjectCommonCtrl1.lueDeviceObject.Properties.DataSource = lDeviceObject;
            this.powerSupplyDeviceObjectCommonCtrl1.lueDeviceObject.EditValue = deviceObject.ID;
            // Without a Device, all five fields, including info and comment from the device object
            // itself, show UnknownValueText.
            if (deviceObject.Device != null)
            {
                this.powerSupplyDeviceObjectCommonCtrl1.txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                this.powerSupplyDeviceObjectCommonCtrl1.txtComment.Text = deviceObject.Comment;
                this.powerSupplyDeviceObjectCommonCtrl1.txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                this.powerSupplyDeviceObjectCommonCtrl1.txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                this.powerSupplyDeviceObjectCommonCtrl1.txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                this.powerSupplyDeviceObjectCommonCtrl1.txtDeviceObjectInfo.Text =
                    this.powerSupplyDeviceObjectCommonCtrl1.txtComment.Text =
                    this.powerSupplyDeviceObjectCommonCtrl1.txtIPAddress.Text =
                    this.powerSupplyDeviceObjectCommonCtrl1.txtRSAddress.Text =
                    this.powerSupplyDeviceObjectCommonCtrl1.txtDevice.Text = UnknownValueText;
            }
        }

        #endregion

        #region IPowerSupplyDetailsView interface implementation

        public string LabelDeviceObjectNullText
        {
            set
            {
                this.powerSupplyDeviceObjectCommonCtrl1.lueDeviceObject.Properties.NullText = value;
            }
        }
        /// <summary>
        /// Used as the placeholder text in FillDeviceObjectInformation. Set it before filling a
        /// device object that has no Device.
        /// </summary>
        public string UnknownValueText { get; set; }
        public IPowerSupplyDetailsViewEvents EventsHandler
        {
            // This is an explicit cast. If the base holds a handler of another type, the cast
            // throws InvalidCastException.
            get { return (IPowerSupplyDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion // IPowerSupplyDetailsView interface implementation

        #region IPowerSupplyDetailsView interface implementation

        public void FillControls(PowerSupply powerSupply)
        {
            UpdateViewFromEntity(powerSupply);
        }

        private void UpdateViewFromEntity(PowerSupply powerSupply)
        {
            // A null entity leaves the previous values on screen. Call ClearControls to blank
            // them.
            if (powerSupply != null)
            {
                // The ID is converted to text through a "{0}" format pattern.
                txtID.Text = "{0}".FormatWith(powerSupply.ID);
                txtName.Text = powerSupply.Name;
                txtDescription.Text = powerSupply.Description;
            }
        }
        #endregion

        #region DetailsView members implementation

        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ILocalizableTextElements

        public string LabelName
        {
            // The chained assignment gives the caption and the customization-form text the same
            // value.
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string LabelDeviceObjectInfo
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemDeviceObjectInfo.Text = this.powerSupplyDeviceObjectCommonCtrl1.itemDeviceObjectInfo.CustomizationFormText = value; }
        }

        public string LabelComment
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemComment.Text = this.powerSupplyDeviceObjectCommonCtrl1.itemComment.CustomizationFormText = value; }
        }

        public string LabelIPAddress
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemIPAddress.Text = this.powerSupplyDeviceObjectCommonCtrl1.itemIPAddress.CustomizationFormText = value; }
        }

        public string LabelRSAddress
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemRSAddress.Text = this.powerSupplyDeviceObjectCommonCtrl1.itemRSAddress.CustomizationFormText = value; }
        }

        public string LabelDevice
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemDevice.Text = this.powerSupplyDeviceObjectCommonCtrl1.itemDevice.CustomizationFormText = value; }
        }

        /// <summary>
        /// Unlike most label setters, this one sets only Text, so CustomizationFormText keeps its
        /// earlier value.
        /// </summary>
        public string LabelType
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemType.Text = value; }
        }

        /// <summary>
        /// As with LabelType, only Text is updated.
        /// </summary>
        public string LabelDeviceObject
        {
            set { this.powerSupplyDeviceObjectCommonCtrl1.itemDeviceObject.Text = value; }
        }

        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }

        public string GroupDeviceObjectText
        {
            // Renames the device-object group inside the embedded control, both its caption and
            // its customization-form text.
            set { this.powerSupplyDeviceObjectCommonCtrl1.groupDeviceObject.Text = this.powerSupplyDeviceObjectCommonCtrl1.groupDeviceObject.CustomizationFormText = value; }
        }

        #endregion
    }
}
