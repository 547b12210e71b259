/*
 * Edit form for a video link record with read-only ID and name, object type and instance, CCTV
 * device, channel and preset, and back and forward offsets. A presenter fills the choice lists and
 * the record through the Fill methods and sets every caption through write-only properties. The
 * form starts read-only when it loads, and SetCommandState changes editability and toolbar buttons
 * per command code. User actions reach the presenter through the typed EventsHandler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VideoLinkDetailsView : DetailsView, IVideoLinkDetailsView
    {
        public VideoLinkDetailsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load in the designer, so the form always opens in read-only mode until a
        /// command state changes it.
        /// </summary>
        private void VideoLinkDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Code 4 runs the base handling, then sets txtID back to read-only whatever the base set.
        /// Code 7 only hides the print button, and code 1 is ignored, so neither reaches the base.
        /// Any other code goes to the base as is.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }



        /// <summary>
        /// Text boxes get empty text and the other editors get null. An empty lookup then shows its
        /// NullText, which is an empty string unless PresetNullText has changed it for the preset
        /// lookup.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            cmbObjectType.EditValue = null;
            txtObjectInstance.Text = null;
            lueDevice.EditValue = null;
            txtDeviceChannel.EditValue = null;
            txtBackOffset.EditValue = null;
            txtForwardOffset.EditValue = null;
            luePresetID.EditValue = null;
        }



        /// <summary>
        /// Hides the base property with a typed view of the same object. Reading it casts, so a
        /// handler that does not implement IVideoLinkDetailsViewEvents throws InvalidCastException.
        /// </summary>
        public new IVideoLinkDetailsViewEvents EventsHandler
        {
            get { return (IVideoLinkDetailsViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The device and preset lookups match these IDs against the ID column of the lists from
        /// FillDevices and FillPresetIDs and display their Name. The object instance is not set
        /// here; FillObjectInstanceName sets it.
        /// </summary>
        public void FillControls(VideoLink videoLink)
        {
            txtID.Text = $"{videoLink.ID}";
            txtName.Text = videoLink.Name;
            cmbObjectType.EditValue = videoLink.ObjectType;
            lueDevice.EditValue = videoLink.DeviceID;
            txtDeviceChannel.Text = videoLink.DeviceChannelDescription;
            txtBackOffset.EditValue = videoLink.BackOffset;
            txtForwardOffset.EditValue = videoLink.ForwardOffset;
            luePresetID.EditValue = videoLink.PresetID;
        }

        /// <summary>
        /// Item values are added as short, so ObjectType must box as short to select an entry in
        /// FillControls.
        /// </summary>
        public void FillObjectTypes(IList<ListItem> types)
        {
            cmbObjectType.AddItemsFromListItems(types, typeof(short), false);
        }

        public void FillObjectInstanceName(string objectInstanceName)
        {
            txtObjectInstance.Text = objectInstanceName;
        }


        public void FillDevices(IList<CctvDevice> devices)
        {
            lueDevice.Properties.DataSource = devices;
        }

        public void FillPresetIDs(IList<CctvDeviceChannelPreset> presets)
        {
            luePresetID.Properties.DataSource = presets;
        }

        #region Commands

        /// <summary>
        /// With no handler assigned, the null-conditional call makes this do nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IVideoLinkDetailsViewLocalizableElements

        /// <summary>
        /// Each label setter writes the caption and the customization-form text, so the two always
        /// show the same text.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelDevice { set => itemDevice.Text = itemDevice.CustomizationFormText = value; }

        public string LabelObjectType { set => itemType.Text = itemType.CustomizationFormText = value; }

        public string LabelObjectInstance { set => itemInstance.Text = itemInstance.CustomizationFormText = value; }

        public string LabelDeviceChannel { set => itemChannel.Text = itemChannel.CustomizationFormText = value; }

        public string LabelForwardOffset { set => itemForwardOffset.Text = itemForwardOffset.CustomizationFormText = value; }

        public string LabelBackOffset { set => itemBackOffset.Text = itemBackOffset.CustomizationFormText = value; }

        public string PresetNullText { set => luePresetID.Properties.NullText = value; }

        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        public string GroupObjectText { set => groupObject.Text = groupObject.CustomizationFormText = value; }

        public string GroupDeviceText { set => groupDevice.Text = groupDevice.CustomizationFormText = value; }

        public string GroupConfigurationText { set => groupConfiguration.Text = groupConfiguration.CustomizationFormText = value; }

        public string LabelPresetID { set => itemPresetID.Text = itemPresetID.CustomizationFormText = value; }

        #endregion
    }
}
