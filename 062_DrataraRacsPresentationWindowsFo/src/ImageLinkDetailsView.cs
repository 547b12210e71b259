/*
 * Presents one image link record in a DevExpress layout form split into General, Object, CCTV
 * Device and Advanced configuration groups. The host fills it through FillObjectTypes,
 * FillDevices, FillControls and FillObjectInstanceName, and sets the captions through the Label
 * and Group setters. When the control loads, it passes true to
 * ControlPropertiesHelper.SetChildrenReadOnly for all its children. Its SetCommandState override
 * never calls the base for Edit or Print, so the base class cannot move the form into edit mode.
 */
using System;
using System.Collections.Generic;

using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ImageLinkDetailsView : DetailsView, IImageLinkDetailsView
    {
        public ImageLinkDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs when the control is first loaded.
        /// </summary>
        void ImageLinkDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.Save:
                    base.SetCommandState(command, commandState);
                    // Set after the base call so that the ID box stays read-only whatever state
                    // the base call applied.
                    txtID.Properties.ReadOnly = true;
                    break;
                case CommandCode.Print:
                    // Hides the print button whatever commandState asks for, and the base is not
                    // called for Print.
                    DetailControlToolbar.btnPrint.Visibility = 
                        DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case CommandCode.Edit:
                    // Do not set state to edit mode
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Text boxes are cleared with empty strings, while the combo, the lookup and the value
        /// boxes get a null EditValue.
        /// </summary>
        public override void ClearControls()
        {
            this.txtID.Text = string.Empty;
            this.txtName.Text = string.Empty;

            this.cmbObjectType.EditValue = null;
            this.txtObjectInstance.Text = string.Empty;
            this.lueDevice.EditValue = null;
            this.txtDeviceChannel.EditValue = null;
            this.txtImageCount.EditValue = null;
            this.txtIntervalBetweenImages.EditValue = null;
            this.txtBackOffset.EditValue = null;
        }

        public new IImageLinkDetailsViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the stored handler does not
            // implement IImageLinkDetailsViewEvents; a null handler comes back as null.
            get { return (IImageLinkDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IDetailsViewEvents)value; }
        }

        public void FillControls(ImageLink imageLink)
        {
            // Format turns the ID into text, for example 42 becomes "42", and a null argument
            // gives an empty string.
            this.txtID.Text = string.Format("{0}", imageLink.ID);
            this.txtName.Text = imageLink.Name;
            // The combo only shows a caption when this value equals one of the item values added
            // by FillObjectTypes.
            this.cmbObjectType.EditValue = imageLink.ObjectType;
            // The lookup matches this against the ID column (ValueMember) and shows Name, so a
            // device name appears only once FillDevices has supplied a list containing that ID.
            this.lueDevice.EditValue = imageLink.DeviceID;
            this.txtDeviceChannel.Text = imageLink.DeviceChannelDescription;
            this.txtImageCount.EditValue = imageLink.ImageCount;
            this.txtIntervalBetweenImages.EditValue = imageLink.IntervalBetweenImages;
            this.txtBackOffset.EditValue = imageLink.BackOffset;
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            cmbObjectType.AddItemsFromListItems(types, typeof(short), false);
        }

        public void FillObjectInstanceName(string objectInstanceName)
        {
            this.txtObjectInstance.Text = objectInstanceName;
        }

        public void FillDevices(IList<CctvDevice> devices)
        {
            // Each device must expose ID and Name, the columns declared for this lookup.
            lueDevice.Properties.DataSource = devices;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been set.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Each setter writes one string to both Text and CustomizationFormText, so the caption and
        /// the customization name stay the same.
        /// </summary>
        public string LabelName { set { this.itemName.Text = this.itemName.CustomizationFormText = value; } }
        public string LabelDevice { set { this.itemDevice.Text = this.itemDevice.CustomizationFormText = value; } }
        public string LabelObjectType { set { this.itemType.Text = this.itemType.CustomizationFormText = value; } }
        public string LabelObjectInstance { set { this.itemInstance.Text = this.itemInstance.CustomizationFormText = value; } }
        public string LabelDeviceChannel { set { this.itemChannel.Text = this.itemChannel.CustomizationFormText = value; } }
        public string LabelImageCount { set { this.itemImageCount.Text = this.itemImageCount.CustomizationFormText = value; } }
        public string LabelIntervalBetweenImages { set { this.itemIntervalBetweenImages.Text = this.itemIntervalBetweenImages.CustomizationFormText = value; } }
        public string LabelBackOffset { set { this.itemBackOffset.Text = this.itemBackOffset.CustomizationFormText = value; } }
        public string GroupGeneralText { set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; } }
        public string GroupObjectText { set { this.groupObject.Text = this.groupObject.CustomizationFormText = value; } }
        public string GroupDeviceText { set { this.groupDevice.Text = this.groupDevice.CustomizationFormText = value; } }
        public string GroupConfigurationText { set { this.groupConfiguration.Text = this.groupConfiguration.CustomizationFormText = value; } }
    }
}
