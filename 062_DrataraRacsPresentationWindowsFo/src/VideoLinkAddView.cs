/*
 * Provides an add form that collects a name, an object type and instance, a CCTV device, a
 * channel, an optional preset and back and forward offsets, and exposes them as typed read-only
 * properties. The events handler drives the form: it fills the lookups through the Fill methods,
 * sets captions through the write-only label properties, and receives a callback whenever the user
 * changes the object type, device, channel or preset. Two flags suppress the cascading channel and
 * preset notifications while a device or channel change is still waiting for its dependent list to
 * be refilled.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using Dratara.Application.Commands;
    using Dratara.Domain.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Cctv.Persistance;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;

    public partial class VideoLinkAddView : AddView, IVideoLinkAddView
    {
        private readonly NaturalStringComparer _naturalStringComparer = new NaturalStringComparer();
        /// <summary>
        /// Set when the device changes and cleared only by FillDeviceChannels; while it is true,
        /// channel and preset edits are not forwarded.
        /// </summary>
        private bool _isDeviceChanged;
        /// <summary>
        /// Set when the channel changes and cleared only when FillChannelPresets receives a
        /// non-empty list; while it is true, preset edits are not forwarded.
        /// </summary>
        private bool _isChannelChanged;

        public VideoLinkAddView()
        {
            InitializeComponent();
            // Color.Empty lets the preview take its back colour from its parent instead of the
            // designer value.
            cctvChannelPreview1.BackColor = System.Drawing.Color.Empty;
            lueChannelPreset.EditValueChanged += LueChannelPresetEditValueChanged;
            lueChannelPreset.ButtonPressed += OnLueChannelPresetButtonPressed;
        }

        /// <summary>
        /// Fires for user selections and also when FillObjectTypes selects index 0.
        /// </summary>
        private void CmbObjectTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnObjectTypeChanged();
        }
        
        private void LueDeviceEditValueChanged(object sender, EventArgs e)
        {
            _isDeviceChanged = true;
            OnDeviceChanged();
        }

        /// <summary>
        /// Ignored until FillDeviceChannels resets _isDeviceChanged, so clearing the channel after
        /// a device switch does not raise a separate channel notification.
        /// </summary>
        private void LueDeviceChannelEditValueChanged(object sender, EventArgs e)
        {
            if (_isDeviceChanged)
            {
                return;
            }
            _isChannelChanged = true;
            OnDeviceChannelChanged();
        }

        /// <summary>
        /// Any preset change, including the clearing done by ClearChannelPresets or the Delete
        /// button, is forwarded only when no device or channel change is pending. If a channel's
        /// preset list comes back empty, _isChannelChanged stays true and preset changes stay muted
        /// until a later fill succeeds.
        /// </summary>
        private void LueChannelPresetEditValueChanged(object sender, EventArgs e)
        {
            if (_isDeviceChanged || _isChannelChanged)
            {
                return;
            }
            OnPresetChanged();
        }


        /// <summary>
        /// The Delete button only nulls the value; the resulting EditValueChanged then goes through
        /// the usual flag check.
        /// </summary>
        private void OnLueChannelPresetButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueChannelPreset.EditValue = null;
            }
        }

        #region overrides
        /// <summary>
        /// Commands whose CommandCode is 1 are left in their current state; every other command
        /// goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (1 != command.CommandCode)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            txtName.Text = String.Empty;
            cmbObjectType.EditValue = null;
            lueObjectInstance.EditValue = null;
            lueDevice.EditValue = null;
            lueDeviceChannel.EditValue = null;
            spinBackOffset.EditValue = null;
            spinForwardOffset.EditValue = null;
            lueChannelPreset.EditValue = null;
        }

        /// <summary>
        /// Only these six editors can show a validation error; cmbObjectType and lueChannelPreset
        /// are not passed.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtName, lueObjectInstance, lueDevice, lueDeviceChannel, spinBackOffset, spinForwardOffset);
        }
        #endregion overrides
        
        /// <summary>
        /// Hides the base property with the typed interface; the getter casts, so a handler of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IVideoLinkAddViewEvents EventsHandler
        {
            get { return (IVideoLinkAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            // Values are stored as short so that ObjectType can read them back with AsShortValue.
            cmbObjectType.AddItemsFromListItems(types, typeof(short));
            // Selecting the first entry raises SelectedIndexChanged, so the handler is told about
            // the object type straight away.
            cmbObjectType.SelectedIndex = 0;
        }

        /// <summary>
        /// An empty list leaves the lookup with no data source; otherwise the first entity is
        /// preselected by its ID.
        /// </summary>
        public void FillObjectInstances(IList<NamedEntityBase> objects)
        {
            lueObjectInstance.Properties.DataSource = null;
            if (objects.Any())
            {
                lueObjectInstance.Properties.DataSource = objects;
                lueObjectInstance.EditValue = objects.First().ID;
            }
        }
        
        /// <summary>
        /// Unlike the object instances, no device is preselected, so DeviceID stays unset until the
        /// user chooses one.
        /// </summary>
        public void FillDevices(IList<CctvDevice> devices)
        {
            lueDevice.Properties.DataSource = null;
            if (devices.Any())
            {
                lueDevice.Properties.DataSource = devices;
            }
        }

        /// <summary>
        /// Nulling the channel while _isDeviceChanged is still true keeps that change silent; the
        /// flag is reset only afterwards.
        /// </summary>
        public void FillDeviceChannels(CctvDeviceChannel[] channels)
        {
            lueDeviceChannel.Properties.DataSource = channels;
            lueDeviceChannel.EditValue = null;
            _isDeviceChanged = false;
        }

        public void FillChannelPresets(IList<CctvDeviceChannelPreset> presets)
        {
            ClearChannelPresets();
            if (presets.Any())
            {
                // Presets are ordered by PresetName with the shared comparer instead of in the
                // order received.
                lueChannelPreset.Properties.DataSource = presets.OrderBy(p => p.PresetName, _naturalStringComparer);
                _isChannelChanged = false;
            }
        }

        /// <summary>
        /// Clears the value before the source, so any EditValueChanged fires while the old list is
        /// still bound.
        /// </summary>
        public void ClearChannelPresets()
        {
            lueChannelPreset.EditValue = null;
            lueChannelPreset.Properties.DataSource = null;
        }

        public void SetDefaultValues(VideoLink videoLink)
        {
            txtName.Text = videoLink.Name;
        }

        public string VideoLinkName => txtName.Text;
        public int DeviceID => lueDevice.EditValue.AsIntValue();
        public short ObjectType => cmbObjectType.EditValue.AsShortValue();
        public int ObjectID => lueObjectInstance.EditValue.AsIntValue();
        /// <summary>
        /// Reads the lookup's value member, ID, whereas ChannelPreset below reads the PresetID
        /// column of the selected row.
        /// </summary>
        public int? PresetID => lueChannelPreset.EditValue.AsNullableIntValue();
        /// <summary>
        /// Returns the ChannelID value member as text, or an empty string when no channel is
        /// chosen.
        /// </summary>
        public string DeviceChannel => lueDeviceChannel.EditValue != null ? lueDeviceChannel.EditValue.ToString() : String.Empty;
        public string ChannelPreset => lueChannelPreset.GetColumnValue("PresetID") != null ? lueChannelPreset.GetColumnValue("PresetID").ToString() : String.Empty;
        /// <summary>
        /// Returns the displayed Name of the selected channel instead of its ID.
        /// </summary>
        public string DeviceChannelDescription => lueDeviceChannel.EditValue != null ? lueDeviceChannel.Text : String.Empty;
        public int BackOffset => spinBackOffset.EditValue.AsIntValue();
        public int ForwardOffset => spinForwardOffset.EditValue.AsIntValue();
        /// <summary>
        /// Reading Handle creates the preview's native window if it does not exist yet, so callers
        /// get a live surface for playback.
        /// </summary>
        public IntPtr PlayWindowHandle => cctvChannelPreview1.Handle;

        public string GroupPreviewText
        {
            set => groupPreview.Text = value;
        }

        public void SetNoVideoImage()
        {
            cctvChannelPreview1.SetBackgroudNoVideoImage();
        }
        
        public void ChangeHeight(int height)
        {
            Height = height;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnObjectTypeChanged()
        {
            EventsHandler?.OnObjectTypeChanged();
        }

        public void OnDeviceChanged()
        {
            EventsHandler?.OnDeviceChanged();
        }

        public void OnDeviceChannelChanged()
        {
            EventsHandler?.OnDeviceChannelChanged();
        }

        public void OnPresetChanged()
        {
            EventsHandler?.OnPresetChanged();
        }

        public string LabelName
        {
            // Chained assignment keeps the caption and the customization-form text identical; the
            // other label and group setters below follow the same pattern.
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelDevice
        {
            set => itemDevice.Text = itemDevice.CustomizationFormText = value;
        }

        public string LabelObjectType
        {
            set => itemObjectType.Text = itemObjectType.CustomizationFormText = value;
        }

        public string LabelObjectInstance
        {
            set => itemObjectInstance.Text = itemObjectInstance.CustomizationFormText = value;
        }

        public string LabelDeviceChannel
        {
            set => itemChannel.Text = itemChannel.CustomizationFormText = value;
        }

        public string LabelForwardOffset
        {
            set => itemForwardOffset.Text= itemForwardOffset.CustomizationFormText = value;
        }

        public string LabelBackOffset
        {
            set => itemBackOffset.Text = itemBackOffset.CustomizationFormText = value;
        }

        public string LabelPresetID
        {
            set => itemPresetID.Text = itemPresetID.CustomizationFormText = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        public string GroupObjectText
        {
            set => groupObject.Text = groupObject.CustomizationFormText = value;
        }

        public string GroupDeviceText
        {
            set => groupDevice.Text = groupDevice.CustomizationFormText = value;
        }
        
        public string GroupConfigurationText
        {
            set => groupConfiguration.Text = groupConfiguration.CustomizationFormText = value;
        }

        public string ComboBoxObjectInstanceNullText
        {
            set => lueObjectInstance.Properties.NullText = value;
        }

        public string ComboBoxDeviceNullText
        {
            set => lueDevice.Properties.NullText = value;
        }

        public string ComboBoxDeviceChannelNullText
        {
            set => lueDeviceChannel.Properties.NullText = value;
        }

        public string ComboBoxDevicePresetNullText
        {
            set => lueChannelPreset.Properties.NullText = value;
        }

        /// <summary>
        /// Column 1 is the Name column defined in the designer; the count check avoids an index
        /// error if the columns were changed.
        /// </summary>
        public string ComboBoxObjectInstanceColumnNameCaption
        {
            set
            {
                if (lueObjectInstance.Properties.Columns.Count > 1)
                {
                    lueObjectInstance.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxDeviceColumnNameCaption
        {
            set
            {
                if (lueDevice.Properties.Columns.Count > 1)
                {
                    lueDevice.Properties.Columns[1].Caption = value;
                }
            }
        }
    }
}
