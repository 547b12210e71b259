/*
 * Implements an edit form for a video link record, copying a VideoLink into DevExpress editors and
 * reading each field back through typed properties. An events handler assigned through
 * EventsHandler fills the lookups (object types, instances, devices, channels, presets). User
 * changes to object type, device, channel or preset are passed back to that handler. The flags
 * _isDeviceChanged and _isChannelChanged hold back channel and preset notifications while a device
 * change is in progress. FillDeviceChannels is what clears _isDeviceChanged, so until it runs,
 * channel and preset edits raise nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core.WindowsForms.Extensions;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class VideoLinkEditView : EditView, IVideoLinkEditView
    {
        /// <summary>
        /// Set by every device edit and cleared only in FillDeviceChannels; while true, channel and
        /// preset value changes are swallowed.
        /// </summary>
        private bool _isDeviceChanged;
        /// <summary>
        /// Checked alongside _isDeviceChanged to hold back preset notifications; FillChannelPresets
        /// resets it when it loads a non-empty list.
        /// </summary>
        private bool _isChannelChanged;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lueDeviceChannel;
        private DevExpress.XtraEditors.LookUpEdit lueObjectInstance;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.LookUpEdit lueDevice;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup groupDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemChannel;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraEditors.SpinEdit spinForwardOffset;
        private DevExpress.XtraEditors.SpinEdit spinBackOffset;
        private DevExpress.XtraLayout.LayoutControlItem itemBackOffset;
        private DevExpress.XtraLayout.LayoutControlItem itemForwardOffset;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup groupObject;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectInstance;
        private DevExpress.XtraLayout.LayoutControlGroup groupPreview;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupForGeneralAndObjectControlsAlignment;
        private Dratara.Presentation.Components.CctvChannelPreview cctvChannelPreview1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lueChannelPreset;
        private DevExpress.XtraLayout.LayoutControlItem itemPresetID;
        /// <summary>
        /// One shared comparer instance, reused each time FillChannelPresets orders a preset list.
        /// </summary>
        private readonly NaturalStringComparer _naturalStringComparer = new NaturalStringComparer();

        public VideoLinkEditView()
        {
            // The designer wires the device, channel and object type handlers; the preset handlers
            // are attached below instead.
            InitializeComponent();
            cctvChannelPreview1.BackColor = Color.Empty;
            lueChannelPreset.EditValueChanged += LueChannelPresetEditValueChanged;
            // Lets the preset editor's Delete button clear the selection.
            lueChannelPreset.ButtonPressed += OnLueChannelPresetButtonPressed;
        }

        private void CmbObjectTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnObjectTypeChanged();
        }

        private void LueDeviceEditValueChanged(object sender, EventArgs e)
        {
            // Raised before the notification so the channel and preset edits it triggers are
            // ignored.
            _isDeviceChanged = true;
            OnDeviceChanged();
        }

        private void LueDeviceChannelEditValueChanged(object sender, EventArgs e)
        {
            // FillDeviceChannels sets the channel to null before it clears the flag, so that reset
            // raises no OnDeviceChannelChanged.
            if (_isDeviceChanged) return;
            OnDeviceChannelChanged();
        }

        private void LueChannelPresetEditValueChanged(object sender, EventArgs e)
        {
            if (_isDeviceChanged || _isChannelChanged) return;
            OnPresetChanged();
        }

        private void OnLueChannelPresetButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button acts; the Combo button keeps its default dropdown behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Setting null raises EditValueChanged, which reaches OnPresetChanged unless a
                // flag is set.
                lueChannelPreset.EditValue = null;
            }
        }

        /// <summary>
        /// Command code 1 is ignored entirely and never reaches the base. Code 4 is handled by the
        /// base and then forces the ID box read-only.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets every editor, the spin offsets included, to null rather than to 0. The lookup
        /// data sources are left loaded.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtID.Text = string.Empty;
            cmbObjectType.EditValue = null;
            lueObjectInstance.EditValue = null;
            lueDevice.EditValue = null;
            lueDeviceChannel.EditValue = null;
            spinBackOffset.EditValue = null;
            spinForwardOffset.EditValue = null;
            lueChannelPreset.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these six editors can show validation errors; the object type, ID and preset
            // editors get none.
            ShowErrors(validationResult, txtName, lueObjectInstance, lueDevice, lueDeviceChannel, spinBackOffset, spinForwardOffset);
        }

        /// <summary>
        /// Hides the base property with a typed view; the getter's cast throws InvalidCastException
        /// if the base holds a handler of another type.
        /// </summary>
        public new IVideoLinkEditViewEvents EventsHandler
        {
            get { return (IVideoLinkEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(VideoLink videoLink)
        {
            txtName.Text = videoLink.Name;
            // Formats the ID for display only; nothing reads txtID back.
            txtID.Text = string.Format("{0}", videoLink.ID);
            // Assignments run top to bottom. If the device value changes, its handler sets
            // _isDeviceChanged, so the channel assignment that follows is not reported.
            cmbObjectType.EditValue = videoLink.ObjectType;
            lueObjectInstance.EditValue = videoLink.ObjectID;
            lueDevice.EditValue = videoLink.DeviceID;
            lueDeviceChannel.EditValue = videoLink.DeviceChannel;
            spinBackOffset.EditValue = videoLink.BackOffset;
            spinForwardOffset.EditValue = videoLink.ForwardOffset;
            lueChannelPreset.EditValue = videoLink.PresetID;
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            cmbObjectType.AddItemsFromListItems(types, typeof(short), false);
            // Selects the first type, which can raise SelectedIndexChanged and so
            // OnObjectTypeChanged.
            cmbObjectType.SelectedIndex = 0;
        }

        public void FillObjectInstances(IList<NamedEntityBase> objects)
        {
            // Cleared first so an empty list leaves no stale rows. EditValue is kept in that case.
            lueObjectInstance.Properties.DataSource = null;
            if (objects.Any())
            {
                lueObjectInstance.Properties.DataSource = objects;
                // Auto-selects the first object's ID; with no objects the previous value stays.
                lueObjectInstance.EditValue = objects.First().ID;
            }
        }

        public void FillDevices(IList<CctvDevice> devices)
        {
            // Unlike FillObjectInstances, no device is preselected.
            lueDevice.Properties.DataSource = null;
            if (devices.Any())
            {
                lueDevice.Properties.DataSource = devices;
            }
        }

        public void FillDeviceChannels(CctvDeviceChannel[] channels)
        {
            lueDeviceChannel.Properties.DataSource = channels;
            // Runs while _isDeviceChanged is still true, so this reset is not reported as a
            // channel change.
            lueDeviceChannel.EditValue = null;
            // Re-enables channel notifications; preset notifications stay blocked while
            // _isChannelChanged is set.
            _isDeviceChanged = false;
        }

        public void FillChannelPresets(IList<CctvDeviceChannelPreset> presets)
        {
            // Clears the value before the source, so an empty list leaves the editor blank.
            ClearChannelPresets();
            if (presets.Any())
            {
                // The data source is a deferred LINQ query, sorted by PresetName with the shared
                // comparer when the editor enumerates it.
                lueChannelPreset.Properties.DataSource = presets.OrderBy(p => p.PresetName, _naturalStringComparer);
                _isChannelChanged = false;
            }
        }

        public void ClearChannelPresets()
        {
            lueChannelPreset.EditValue = null;
            lueChannelPreset.Properties.DataSource = null;
        }

        public String VideoLinkName
        {
            get { return txtName.Text; }
        }

        public Int32 DeviceID
        {
            // The lookup's ValueMember is "ID", so this is the selected device's ID.
            get { return lueDevice.EditValue.AsIntValue(); }
        }

        public Int16 ObjectType
        {
            get { return cmbObjectType.EditValue.AsShortValue(); }
        }

        public Int32 ObjectID
        {
            get { return lueObjectInstance.EditValue.AsIntValue(); }
        }

        public String DeviceChannel
        {
            // Returns the ChannelID value member as text, or an empty string when no channel is
            // selected.
            get { return (lueDeviceChannel.EditValue != null) ? lueDeviceChannel.EditValue.ToString() : String.Empty; }
        }

        public String DeviceChannelDescription
        {
            // Returns the displayed channel Name rather than its ChannelID.
            get { return (lueDeviceChannel.EditValue != null) ? lueDeviceChannel.Text : String.Empty; }
        }

        public Int32? PresetID
        {
            // Returns the preset row's "ID" value member, which can be null when nothing is
            // selected.
            get { return lueChannelPreset.EditValue.AsNullableIntValue(); }
        }

        public Int32 BackOffset
        {
            // The spin editor allows whole numbers only, with a maximum of 999.
            get { return spinBackOffset.EditValue.AsIntValue(); }
        }

        public Int32 ForwardOffset
        {
            get { return spinForwardOffset.EditValue.AsIntValue(); }
        }

        public System.IntPtr PlayWindowHandle
        {
            // Reading Handle creates the preview control's window if it does not exist yet.
            get { return cctvChannelPreview1.Handle; }
        }

        public String ChannelPreset
        {
            // Reads the PresetID column of the selected row, which differs from the PresetID
            // property (the row's "ID" member). Example: a row with ID 7 and PresetID 3 gives "3"
            // here and 7 there.
            get { return lueChannelPreset.GetColumnValue("PresetID") != null ? lueChannelPreset.GetColumnValue("PresetID").ToString() : String.Empty; }
        }

        public String GroupPreviewText
        {
            set { groupPreview.Text = value; }
        }

        public void SetNoVideoImage()
        {
            cctvChannelPreview1.SetBackgroudNoVideoImage();
        }

        public void ChangeHeight(int height)
        {
            Height = height;
        }

        /// <summary>
        /// Each On* method forwards to the handler and does nothing when no handler is assigned.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        public void OnObjectTypeChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnObjectTypeChanged();
            }
        }

        /// <summary>
        /// Called from LueDeviceEditValueChanged after _isDeviceChanged is set.
        /// </summary>
        public void OnDeviceChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnDeviceChanged();
            }
        }

        public void OnDeviceChannelChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnDeviceChannelChanged();
            }
        }

        public void OnPresetChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnPresetChanged();
            }
        }
        #region IVideoLinkEditViewLocalizableElements implementation

        public String LabelName
        {
            // Sets both the visible caption and the layout customization caption to the same text.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public String LabelDevice
        {
            set { itemDevice.Text = itemDevice.CustomizationFormText = value; }
        }

        public String LabelObjectType
        {
            set { itemObjectType.Text = itemObjectType.CustomizationFormText = value; }
        }

        public String LabelObjectInstance
        {
            set { itemObjectInstance.Text = itemObjectInstance.CustomizationFormText = value; }
        }

        public String LabelDeviceChannel
        {
            set { itemChannel.Text = itemChannel.CustomizationFormText = value; }
        }

        public String LabelForwardOffset
        {
            set { itemForwardOffset.Text = itemForwardOffset.CustomizationFormText = value; }
        }

        public String LabelBackOffset
        {
            set { itemBackOffset.Text = itemBackOffset.CustomizationFormText = value; }
        }

        public String LabelPresetID
        {
            set { itemPresetID.Text = itemPresetID.CustomizationFormText = value; }
        }

        public String GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public String GroupObjectText
        {
            set { groupObject.Text = groupObject.CustomizationFormText = value; }
        }

        public String GroupDeviceText
        {
            set { groupDevice.Text = groupDevice.CustomizationFormText = value; }
        }

        public String GroupConfigurationText
        {
            set { groupConfiguration.Text = groupConfiguration.CustomizationFormText = value; }
        }

        public String ComboBoxObjectInstanceNullText
        {
            set { lueObjectInstance.Properties.NullText = value; }
        }

        public String ComboBoxDeviceNullText
        {
            set { lueDevice.Properties.NullText = value; }
        }

        public String ComboBoxDeviceChannelNullText
        {
            set { lueDeviceChannel.Properties.NullText = value; }
        }

        public String ComboBoxDevicePresetNullText
        {
            set { lueChannelPreset.Properties.NullText = value; }
        }

        public String ComboBoxObjectInstanceColumnNameCaption
        {
            // Column 1 is the Name column added in InitializeComponent, after ID at index 0. With
            // fewer columns the caption is not set.
            set { if (lueObjectInstance.Properties.Columns.Count > 1) lueObjectInstance.Properties.Columns[1].Caption = value; }
        }

        public String ComboBoxDeviceColumnNameCaption
        {
            // Same rule as the object instance lookup: index 1 is Name.
            set { if (lueDevice.Properties.Columns.Count > 1) lueDevice.Properties.Columns[1].Caption = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on explicit disposal, then lets the
            // base dispose its own parts.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: General and Object groups on top, and a tab group with Device
        /// (device, channel, preset, hidden preview) and Advanced configuration (offset spinners)
        /// pages. It also sets the button and error label positions inherited from the base.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoLinkEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cctvChannelPreview1 = new Dratara.Presentation.Components.CctvChannelPreview();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.spinForwardOffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinBackOffset = new DevExpress.XtraEditors.SpinEdit();
            this.lueDeviceChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.lueObjectInstance = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueDevice = new DevExpress.XtraEditors.LookUpEdit();
            this.lueChannelPreset = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPresetID = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemBackOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemForwardOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupForGeneralAndObjectControlsAlignment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectInstance = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinForwardOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChannelPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPresetID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForwardOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForGeneralAndObjectControlsAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(302, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(392, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 661);
            this.layoutControlBase.Size = new System.Drawing.Size(480, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(480, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(300, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(300, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(390, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(480, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cctvChannelPreview1);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.spinForwardOffset);
            this.layoutControl2.Controls.Add(this.spinBackOffset);
            this.layoutControl2.Controls.Add(this.lueDeviceChannel);
            this.layoutControl2.Controls.Add(this.lueObjectInstance);
            this.layoutControl2.Controls.Add(this.cmbObjectType);
            this.layoutControl2.Controls.Add(this.lueDevice);
            this.layoutControl2.Controls.Add(this.lueChannelPreset);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(480, 641);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cctvChannelPreview1
            // 
            this.cctvChannelPreview1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.cctvChannelPreview1.Appearance.Options.UseBackColor = true;
            this.cctvChannelPreview1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cctvChannelPreview1.BackgroundImage")));
            this.cctvChannelPreview1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.controlIdExtender.SetControlId(this.cctvChannelPreview1, null);
            this.cctvChannelPreview1.Location = new System.Drawing.Point(8, 296);
            this.cctvChannelPreview1.Name = "cctvChannelPreview1";
            this.cctvChannelPreview1.Size = new System.Drawing.Size(464, 337);
            this.cctvChannelPreview1.TabIndex = 14;
            this.cctvChannelPreview1.Visible = false;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(63, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(412, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 13;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(63, 26);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(412, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 12;
            this.txtID.Tag = "ID";
            // 
            // spinForwardOffset
            // 
            this.controlIdExtender.SetControlId(this.spinForwardOffset, null);
            this.spinForwardOffset.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinForwardOffset.Location = new System.Drawing.Point(95, 218);
            this.spinForwardOffset.Name = "spinForwardOffset";
            this.spinForwardOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinForwardOffset.Properties.IsFloatValue = false;
            this.spinForwardOffset.Properties.MaskSettings.Set("mask", "N00");
            this.spinForwardOffset.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.spinForwardOffset.Size = new System.Drawing.Size(204, 20);
            this.spinForwardOffset.StyleController = this.layoutControl2;
            this.spinForwardOffset.TabIndex = 10;
            this.spinForwardOffset.Tag = "ForwardOffset";
            // 
            // spinBackOffset
            // 
            this.controlIdExtender.SetControlId(this.spinBackOffset, null);
            this.spinBackOffset.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinBackOffset.Location = new System.Drawing.Point(95, 190);
            this.spinBackOffset.Name = "spinBackOffset";
            this.spinBackOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBackOffset.Properties.IsFloatValue = false;
            this.spinBackOffset.Properties.MaskSettings.Set("mask", "N00");
            this.spinBackOffset.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.spinBackOffset.Size = new System.Drawing.Size(204, 20);
            this.spinBackOffset.StyleController = this.layoutControl2;
            this.spinBackOffset.TabIndex = 9;
            this.spinBackOffset.Tag = "BackOffset";
            // 
            // lueDeviceChannel
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceChannel, null);
            this.lueDeviceChannel.Location = new System.Drawing.Point(81, 218);
            this.lueDeviceChannel.Name = "lueDeviceChannel";
            this.lueDeviceChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDeviceChannel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueDeviceChannel.Properties.DisplayMember = "Name";
            this.lueDeviceChannel.Properties.ShowHeader = false;
            this.lueDeviceChannel.Properties.ValueMember = "ChannelID";
            this.lueDeviceChannel.Size = new System.Drawing.Size(392, 20);
            this.lueDeviceChannel.StyleController = this.layoutControl2;
            this.lueDeviceChannel.TabIndex = 7;
            this.lueDeviceChannel.Tag = "DeviceChannel";
            this.lueDeviceChannel.EditValueChanged += new System.EventHandler(this.LueDeviceChannelEditValueChanged);
            // 
            // lueObjectInstance
            // 
            this.controlIdExtender.SetControlId(this.lueObjectInstance, null);
            this.lueObjectInstance.Location = new System.Drawing.Point(65, 135);
            this.lueObjectInstance.Name = "lueObjectInstance";
            this.lueObjectInstance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueObjectInstance.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueObjectInstance.Properties.DisplayMember = "Name";
            this.lueObjectInstance.Properties.ValueMember = "ID";
            this.lueObjectInstance.Size = new System.Drawing.Size(408, 20);
            this.lueObjectInstance.StyleController = this.layoutControl2;
            this.lueObjectInstance.TabIndex = 6;
            this.lueObjectInstance.Tag = "ObjectID";
            // 
            // cmbObjectType
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            this.cmbObjectType.Location = new System.Drawing.Point(65, 107);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbObjectType.Size = new System.Drawing.Size(408, 20);
            this.cmbObjectType.StyleController = this.layoutControl2;
            this.cmbObjectType.TabIndex = 5;
            this.cmbObjectType.SelectedIndexChanged += new System.EventHandler(this.CmbObjectTypeSelectedIndexChanged);
            // 
            // lueDevice
            // 
            this.controlIdExtender.SetControlId(this.lueDevice, null);
            this.lueDevice.Location = new System.Drawing.Point(81, 190);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDevice.Properties.DisplayMember = "Name";
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(392, 20);
            this.lueDevice.StyleController = this.layoutControl2;
            this.lueDevice.TabIndex = 4;
            this.lueDevice.Tag = "Device";
            this.lueDevice.EditValueChanged += new System.EventHandler(this.LueDeviceEditValueChanged);
            // 
            // lueChannelPreset
            // 
            this.controlIdExtender.SetControlId(this.lueChannelPreset, null);
            this.lueChannelPreset.Location = new System.Drawing.Point(81, 246);
            this.lueChannelPreset.Name = "lueChannelPreset";
            this.lueChannelPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueChannelPreset.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PresetID", "PresetID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueChannelPreset.Properties.DisplayMember = "Name";
            this.lueChannelPreset.Properties.ValueMember = "ID";
            this.lueChannelPreset.Size = new System.Drawing.Size(392, 20);
            this.lueChannelPreset.StyleController = this.layoutControl2;
            this.lueChannelPreset.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.tabbedControlGroup2,
                this.layoutControlGroupForGeneralAndObjectControlsAlignment});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 641);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 162);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup2.SelectedTabPage = this.groupDevice;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(480, 479);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.groupDevice,
                this.groupConfiguration});
            // 
            // groupDevice
            // 
            this.groupDevice.CustomizationFormText = "CCTV Device";
            this.groupDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.itemDevice,
                this.itemChannel,
                this.groupPreview,
                this.itemPresetID});
            this.groupDevice.Location = new System.Drawing.Point(0, 0);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDevice.Size = new System.Drawing.Size(474, 452);
            this.groupDevice.Text = "CCTV Device";
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lueDevice;
            this.itemDevice.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDevice.CustomizationFormText = "Device:";
            this.itemDevice.Location = new System.Drawing.Point(0, 0);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(474, 28);
            this.itemDevice.Text = "Device:";
            this.itemDevice.TextSize = new System.Drawing.Size(62, 13);
            // 
            // itemChannel
            // 
            this.itemChannel.Control = this.lueDeviceChannel;
            this.itemChannel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemChannel.CustomizationFormText = "Channel:";
            this.itemChannel.Location = new System.Drawing.Point(0, 28);
            this.itemChannel.Name = "itemChannel";
            this.itemChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChannel.Size = new System.Drawing.Size(474, 28);
            this.itemChannel.Text = "Channel:";
            this.itemChannel.TextSize = new System.Drawing.Size(62, 13);
            // 
            // groupPreview
            // 
            this.groupPreview.CaptionImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.video_preview_16x16;
            this.groupPreview.CustomizationFormText = "groupPreview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1});
            this.groupPreview.Location = new System.Drawing.Point(0, 84);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPreview.Size = new System.Drawing.Size(474, 368);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cctvChannelPreview1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(468, 341);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemPresetID
            // 
            this.itemPresetID.Control = this.lueChannelPreset;
            this.itemPresetID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPresetID.CustomizationFormText = "itemPresetID";
            this.itemPresetID.Location = new System.Drawing.Point(0, 56);
            this.itemPresetID.Name = "itemPresetID";
            this.itemPresetID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPresetID.Size = new System.Drawing.Size(474, 28);
            this.itemPresetID.TextSize = new System.Drawing.Size(62, 13);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "Advanced configuration";
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.itemBackOffset,
                this.emptySpaceItem3,
                this.itemForwardOffset,
                this.emptySpaceItem4});
            this.groupConfiguration.Location = new System.Drawing.Point(0, 0);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Size = new System.Drawing.Size(474, 452);
            this.groupConfiguration.Text = "Advanced configuration";
            // 
            // itemBackOffset
            // 
            this.itemBackOffset.Control = this.spinBackOffset;
            this.itemBackOffset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemBackOffset.CustomizationFormText = "Back offset:";
            this.itemBackOffset.Location = new System.Drawing.Point(0, 0);
            this.itemBackOffset.Name = "itemBackOffset";
            this.itemBackOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBackOffset.Size = new System.Drawing.Size(300, 28);
            this.itemBackOffset.Text = "Back offset:";
            this.itemBackOffset.TextSize = new System.Drawing.Size(76, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(474, 396);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemForwardOffset
            // 
            this.itemForwardOffset.Control = this.spinForwardOffset;
            this.itemForwardOffset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemForwardOffset.CustomizationFormText = "Forward offset:";
            this.itemForwardOffset.Location = new System.Drawing.Point(0, 28);
            this.itemForwardOffset.Name = "itemForwardOffset";
            this.itemForwardOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemForwardOffset.Size = new System.Drawing.Size(300, 28);
            this.itemForwardOffset.Text = "Forward offset:";
            this.itemForwardOffset.TextSize = new System.Drawing.Size(76, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(300, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(174, 56);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupForGeneralAndObjectControlsAlignment
            // 
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.CustomizationFormText = "layoutControlGroupForGeneralAndObjectControlsAlignment";
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.GroupBordersVisible = false;
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.groupGeneral,
                this.groupObject});
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Name = "layoutControlGroupForGeneralAndObjectControlsAlignment";
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Size = new System.Drawing.Size(480, 162);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2,
                this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(480, 79);
            this.groupGeneral.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Text = "General";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtID;
            this.layoutControlItem2.CustomizationFormText = "ID:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(478, 28);
            this.layoutControlItem2.Text = "ID:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(46, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(478, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(46, 13);
            // 
            // groupObject
            // 
            this.groupObject.CustomizationFormText = "Object";
            this.groupObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.itemObjectType,
                this.itemObjectInstance});
            this.groupObject.Location = new System.Drawing.Point(0, 79);
            this.groupObject.Name = "groupObject";
            this.groupObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupObject.Size = new System.Drawing.Size(480, 83);
            this.groupObject.Text = "Object";
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectType;
            this.itemObjectType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemObjectType.CustomizationFormText = "Type:";
            this.itemObjectType.Location = new System.Drawing.Point(0, 0);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(474, 28);
            this.itemObjectType.Text = "Type:";
            this.itemObjectType.TextSize = new System.Drawing.Size(46, 13);
            // 
            // itemObjectInstance
            // 
            this.itemObjectInstance.Control = this.lueObjectInstance;
            this.itemObjectInstance.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemObjectInstance.CustomizationFormText = "Instance:";
            this.itemObjectInstance.Location = new System.Drawing.Point(0, 28);
            this.itemObjectInstance.Name = "itemObjectInstance";
            this.itemObjectInstance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectInstance.Size = new System.Drawing.Size(474, 28);
            this.itemObjectInstance.Text = "Instance:";
            this.itemObjectInstance.TextSize = new System.Drawing.Size(46, 13);
            // 
            // VideoLinkEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "VideoLinkEditView";
            this.ParentHeight = 689;
            this.ParentWidth = 480;
            this.Size = new System.Drawing.Size(480, 689);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinForwardOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChannelPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPresetID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForwardOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForGeneralAndObjectControlsAlignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
