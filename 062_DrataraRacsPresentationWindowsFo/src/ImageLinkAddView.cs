/*
 * Builds a DevExpress add form for an image link with a name, an object type and instance, a CCTV
 * device and channel, capture settings and a live preview panel. Editor events are passed to
 * EventsHandler. The handler fills the lookups through the Fill methods and reads the entries back
 * through the typed getters. The flag _isDeviceChanged holds back channel notifications from a
 * device change until FillDeviceChannels resets the channel list. Captions and null texts are
 * pushed in from outside through write-only properties.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ImageLinkAddView : AddView, IImageLinkAddView
    {
        /// <summary>
        /// Set by a device change and cleared only in FillDeviceChannels. While it is true, channel
        /// edits do not reach the handler. If FillDeviceChannels is never called after a device
        /// change, later channel picks stay unreported.
        /// </summary>
        private bool _isDeviceChanged;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lueDeviceChannel;
        private LookUpEdit lueObjectInstance;
        private ImageComboBoxEdit cmbObjectType;
        private LookUpEdit lueDevice;
        private TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup groupDevice;
        private LayoutControlItem itemDevice;
        private LayoutControlItem itemChannel;
        private SpinEdit spinIntervalBetweenImages;
        private SpinEdit spinImageCount;
        private LayoutControlGroup groupConfiguration;
        private LayoutControlItem itemImageCount;
        private LayoutControlItem itemInterwalBetweenImages;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlGroup groupObject;
        private LayoutControlItem itemObjectType;
        private LayoutControlItem itemObjectInstance;
        private LayoutControlGroup groupPreview;
        private TextEdit txtName;
        private LayoutControlGroup layoutControlGroupForGeneralAndObjectControlsAlignment;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemName;
        private SpinEdit spinBackOffset;
        private LayoutControlItem itemBackOffset;
        private EmptySpaceItem emptySpaceItem1;
        private CctvChannelPreview cctvChannelPreview1;
        private LayoutControlItem layoutControlItem1;

        public ImageLinkAddView()
        {
            InitializeComponent();
            // Color.Empty makes the preview take its parent's back color instead of a fixed one.
            this.cctvChannelPreview1.BackColor = System.Drawing.Color.Empty;
        }

        private void CmbObjectTypeSelectedIndexChanged(object sender, System.EventArgs e)
        {
            OnObjectTypeChanged();
        }

        private void LueDeviceEditValueChanged(object sender, System.EventArgs e)
        {
            _isDeviceChanged = true;
            OnDeviceChanged();
        }

        private void LueDeviceChannelEditValueChanged(object sender, System.EventArgs e)
        {
            // Swallows the EditValueChanged that FillDeviceChannels raises when it nulls the
            // channel, so only user picks are reported.
            if (_isDeviceChanged) return;

            OnDeviceChannelChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with CommandCode 1 never reach the base implementation, so this view leaves
            // their state unchanged.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Nulling lueDevice raises its EditValueChanged when it held a value. That sets
        /// _isDeviceChanged and notifies the handler, just like a user change.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            cmbObjectType.EditValue = null;
            lueObjectInstance.EditValue = null;
            lueDevice.EditValue = null;
            lueDeviceChannel.EditValue = null;
            spinImageCount.EditValue = null;
            spinIntervalBetweenImages.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these five editors are handed to ShowErrors.
            ShowErrors(validationResult, txtName, lueObjectInstance, lueDevice, lueDeviceChannel, spinBackOffset);
        }

        /// <summary>
        /// Hides the base property with the typed events interface. The getter's cast throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IImageLinkAddViewEvents EventsHandler {
            get { return (IImageLinkAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            // Item values are stored as short to match the ObjectType getter. Selecting index 0
            // can raise SelectedIndexChanged and so OnObjectTypeChanged.
            cmbObjectType.AddItemsFromListItems(types, typeof(short));
            cmbObjectType.SelectedIndex = 0;
        }

        public void FillObjectInstances(IList<NamedEntityBase> objects)
        {
            // The source is dropped first, so an empty list leaves the lookup with no rows.
            // EditValue is kept as it was in that case.
            lueObjectInstance.Properties.DataSource = null;
            if (objects.Any())
            {
                lueObjectInstance.Properties.DataSource = objects;
                // Preselects the first object by its ID, the lookup's value member.
                lueObjectInstance.EditValue = objects.First().ID;
            }
        }

        public void FillDevices(IList<CctvDevice> devices)
        {
            lueDevice.Properties.DataSource = null;
            // No device is preselected, so the user must choose one. That choice triggers the
            // device-changed path.
            if (devices.Any())
            {
                lueDevice.Properties.DataSource = devices;
            }
        }

        public void FillDeviceChannels(CctvDeviceChannel[] channels)
        {
            // Takes the array as given and clears the channel before resetting the flag. The order
            // matters: resetting the flag first would report the null as a user channel change.
            lueDeviceChannel.Properties.DataSource = channels;
            lueDeviceChannel.EditValue = null;
            _isDeviceChanged = false;
        }

        public void SetDefaultValues(ImageLink imageLink)
        {
            this.txtName.Text = imageLink.Name;
        }

        public string ImageLinkName {
            get { return this.txtName.Text; }
        }

        public int DeviceID {
            // Reads the value member "ID" of the selected device.
            get { return ((object) lueDevice.EditValue).AsIntValue(); }
        }

        public short ObjectType
        {
            get { return ((object)cmbObjectType.EditValue).AsShortValue(); }
        }

        public int ObjectID
        {
            get { return ((object)lueObjectInstance.EditValue).AsIntValue(); }
        }

        public string DeviceChannel
        {
            // Returns the selected ChannelID as text, or an empty string when none is chosen.
            get { return lueDeviceChannel.EditValue != null ? lueDeviceChannel.EditValue.ToString() : string.Empty; }
        }

        public string DeviceChannelDescription {
            // Returns the displayed channel Name, or an empty string when nothing is selected.
            get { return lueDeviceChannel.EditValue == null ? string.Empty : lueDeviceChannel.Text; }
        }

        public int ImageCount
        {
            get { return ((object)spinImageCount.EditValue).AsIntValue(); }
        }

        public int IntervalBetweenImages
        {
            get { return ((object)spinIntervalBetweenImages.EditValue).AsIntValue(); }
        }

        public int BackOffset {
            get { return ((object)spinBackOffset.EditValue).AsIntValue(); }
        }

        public System.IntPtr PlayWindowHandle {
            // Reading Handle creates the preview's window handle if it does not exist yet.
            // Playback can then draw into it.
            get { return this.cctvChannelPreview1.Handle; }
        }

        public string GroupPreviewText {
            set { this.groupPreview.Text = value; }
        }

        public void ChangeHeight(int height)
        {
            this.Height = height;
        }

        public void SetNoVideoImage() {

            this.cctvChannelPreview1.SetBackgroudNoVideoImage();
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnObjectTypeChanged() {
            EventsHandler?.OnObjectTypeChanged();
        }

        public void OnDeviceChanged() {
            EventsHandler?.OnDeviceChanged();
        }

        public void OnDeviceChannelChanged() {
            EventsHandler?.OnDeviceChannelChanged();
        }

        public string LabelName {
            // Sets Text and CustomizationFormText together so the label and the layout
            // customization list show the same caption. The other Label and Group setters below do
            // the same.
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelDevice {
            set { this.itemDevice.Text = this.itemDevice.CustomizationFormText = value; }
        }

        public string LabelObjectType {
            set { itemObjectType.Text = itemObjectType.CustomizationFormText = value; }
        }

        public string LabelObjectInstance {
            set { itemObjectInstance.Text = itemObjectInstance.CustomizationFormText = value; }
        }

        public string LabelDeviceChannel {
            set { itemChannel.Text = itemChannel.CustomizationFormText = value; }
        }

        public string LabelImageCount {
            set { this.itemImageCount.Text = this.itemImageCount.CustomizationFormText = value; }
        }

        public string LabelIntervalBetweenImages {
            set { this.itemInterwalBetweenImages.Text = this.itemInterwalBetweenImages.CustomizationFormText = value; }
        }

        public string LabelBackOffset {
            set { this.itemBackOffset.Text = this.itemBackOffset.CustomizationFormText = value; }
        }

        public string GroupGeneralText {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText= value; }
        }
        
        public string GroupObjectText {
            set { this.groupObject.Text = this.groupObject.CustomizationFormText = value; }
        }

        public string GroupDeviceText {
            set { this.groupDevice.Text = this.groupDevice.CustomizationFormText = value; }
        }

        public string GroupConfigurationText {
            set { this.groupConfiguration.Text = this.groupConfiguration.CustomizationFormText=value; }
        }

        public string ComboBoxObjectInstanceNullText {
            set { this.lueObjectInstance.Properties.NullText = value; }
        }

        public string ComboBoxDeviceNullText {
            set { this.lueDevice.Properties.NullText = value; }
        }

        public string ComboBoxDeviceChannelNullText {
            set { this.lueDeviceChannel.Properties.NullText = value; }
        }

        public string ComboBoxObjectInstanceColumnNameCaption {
            set {
                // Index 1 is the Name column that InitializeComponent adds after ID. The guard
                // skips the caption when the lookup has fewer than two columns.
                if (lueObjectInstance.Properties.Columns.Count>1) {
                    this.lueObjectInstance.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxDeviceColumnNameCaption {
            set {
                // Same rule as the object lookup: the caption goes to the second column only when
                // it exists.
                if (this.lueDevice.Properties.Columns.Count>1) {
                    this.lueDevice.Properties.Columns[1].Caption = value;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent. The null check covers disposal before
            // that runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. General and object groups sit above tabs for device with preview and
        /// for advanced configuration. Image count defaults to 5 with a max of 10, and interval
        /// defaults to 5 with a max of 60; both use a regex mask of up to two digits. Back offset
        /// defaults to 0 with a max of 999. Lookups use Name as display member, with ID or
        /// ChannelID as value member.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLinkAddView));
            this.layoutControl2 = new LayoutControl();
            this.cctvChannelPreview1 = new CctvChannelPreview();
            this.spinBackOffset = new SpinEdit();
            this.txtName = new TextEdit();
            this.spinIntervalBetweenImages = new SpinEdit();
            this.spinImageCount = new SpinEdit();
            this.lueDeviceChannel = new LookUpEdit();
            this.lueObjectInstance = new LookUpEdit();
            this.cmbObjectType = new ImageComboBoxEdit();
            this.lueDevice = new LookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.tabbedControlGroup2 = new TabbedControlGroup();
            this.groupDevice = new LayoutControlGroup();
            this.itemDevice = new LayoutControlItem();
            this.itemChannel = new LayoutControlItem();
            this.groupPreview = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.groupConfiguration = new LayoutControlGroup();
            this.itemImageCount = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.itemInterwalBetweenImages = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.itemBackOffset = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlGroupForGeneralAndObjectControlsAlignment = new LayoutControlGroup();
            this.groupGeneral = new LayoutControlGroup();
            this.itemName = new LayoutControlItem();
            this.groupObject = new LayoutControlGroup();
            this.itemObjectType = new LayoutControlItem();
            this.itemObjectInstance = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntervalBetweenImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinImageCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInterwalBetweenImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForGeneralAndObjectControlsAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 637);
            this.layoutControlBase.Size = new System.Drawing.Size(480, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.layoutControl2.Controls.Add(this.spinBackOffset);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.spinIntervalBetweenImages);
            this.layoutControl2.Controls.Add(this.spinImageCount);
            this.layoutControl2.Controls.Add(this.lueDeviceChannel);
            this.layoutControl2.Controls.Add(this.lueObjectInstance);
            this.layoutControl2.Controls.Add(this.cmbObjectType);
            this.layoutControl2.Controls.Add(this.lueDevice);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(522, 403, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(480, 617);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cctvChannelPreview1
            // 
            this.cctvChannelPreview1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.controlIdExtender.SetControlId(this.cctvChannelPreview1, null);
            this.cctvChannelPreview1.Location = new System.Drawing.Point(8, 246);
            this.cctvChannelPreview1.Name = "cctvChannelPreview1";
            this.cctvChannelPreview1.Size = new System.Drawing.Size(464, 363);
            this.cctvChannelPreview1.TabIndex = 14;
            // 
            // spinBackOffset
            // 
            this.controlIdExtender.SetControlId(this.spinBackOffset, null);
            this.spinBackOffset.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinBackOffset.Location = new System.Drawing.Point(142, 224);
            this.spinBackOffset.Name = "spinBackOffset";
            this.spinBackOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBackOffset.Properties.IsFloatValue = false;
            this.spinBackOffset.Properties.Mask.EditMask = "N00";
            this.spinBackOffset.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.spinBackOffset.Size = new System.Drawing.Size(156, 20);
            this.spinBackOffset.StyleController = this.layoutControl2;
            this.spinBackOffset.TabIndex = 13;
            this.spinBackOffset.Tag = "BackOffset";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(65, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(408, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 12;
            this.txtName.Tag = "Name";
            // 
            // spinIntervalBetweenImages
            // 
            this.controlIdExtender.SetControlId(this.spinIntervalBetweenImages, null);
            this.spinIntervalBetweenImages.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinIntervalBetweenImages.Location = new System.Drawing.Point(142, 196);
            this.spinIntervalBetweenImages.Name = "spinIntervalBetweenImages";
            this.spinIntervalBetweenImages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinIntervalBetweenImages.Properties.IsFloatValue = false;
            this.spinIntervalBetweenImages.Properties.Mask.EditMask = "\\d{0,2}";
            this.spinIntervalBetweenImages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinIntervalBetweenImages.Properties.MaxValue = new decimal(new int[] { 60, 0, 0, 0 });
            this.spinIntervalBetweenImages.Size = new System.Drawing.Size(156, 20);
            this.spinIntervalBetweenImages.StyleController = this.layoutControl2;
            this.spinIntervalBetweenImages.TabIndex = 10;
            // 
            // spinImageCount
            // 
            this.controlIdExtender.SetControlId(this.spinImageCount, null);
            this.spinImageCount.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinImageCount.Location = new System.Drawing.Point(142, 168);
            this.spinImageCount.Name = "spinImageCount";
            this.spinImageCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinImageCount.Properties.IsFloatValue = false;
            this.spinImageCount.Properties.Mask.EditMask = "\\d{0,2}";
            this.spinImageCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinImageCount.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.spinImageCount.Size = new System.Drawing.Size(156, 20);
            this.spinImageCount.StyleController = this.layoutControl2;
            this.spinImageCount.TabIndex = 9;
            // 
            // lueDeviceChannel
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceChannel, null);
            this.lueDeviceChannel.Location = new System.Drawing.Point(62, 196);
            this.lueDeviceChannel.Name = "lueDeviceChannel";
            this.lueDeviceChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDeviceChannel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueDeviceChannel.Properties.DisplayMember = "Name";
            this.lueDeviceChannel.Properties.ShowHeader = false;
            this.lueDeviceChannel.Properties.ValueMember = "ChannelID";
            this.lueDeviceChannel.Size = new System.Drawing.Size(411, 20);
            this.lueDeviceChannel.StyleController = this.layoutControl2;
            this.lueDeviceChannel.TabIndex = 7;
            this.lueDeviceChannel.Tag = "DeviceChannel";
            this.lueDeviceChannel.EditValueChanged += new System.EventHandler(this.LueDeviceChannelEditValueChanged);
            // 
            // lueObjectInstance
            // 
            this.controlIdExtender.SetControlId(this.lueObjectInstance, null);
            this.lueObjectInstance.Location = new System.Drawing.Point(65, 111);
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
            this.cmbObjectType.Location = new System.Drawing.Point(65, 83);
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
            this.lueDevice.Location = new System.Drawing.Point(62, 168);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDevice.Properties.DisplayMember = "Name";
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(411, 20);
            this.lueDevice.StyleController = this.layoutControl2;
            this.lueDevice.TabIndex = 4;
            this.lueDevice.Tag = "Device";
            this.lueDevice.EditValueChanged += new System.EventHandler(this.LueDeviceEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.tabbedControlGroup2,
                this.layoutControlGroupForGeneralAndObjectControlsAlignment});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 617);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 138);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup2.SelectedTabPage = this.groupDevice;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(480, 479);
            this.tabbedControlGroup2.TabPages.AddRange(new BaseLayoutItem[] {
                this.groupDevice,
                this.groupConfiguration});
            // 
            // groupDevice
            // 
            this.groupDevice.CustomizationFormText = "CCTV Device";
            this.groupDevice.Items.AddRange(new BaseLayoutItem[] {
                this.itemDevice,
                this.itemChannel,
                this.groupPreview});
            this.groupDevice.Location = new System.Drawing.Point(0, 0);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            this.groupDevice.Size = new System.Drawing.Size(474, 450);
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
            this.itemDevice.TextSize = new System.Drawing.Size(43, 13);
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
            this.itemChannel.TextSize = new System.Drawing.Size(43, 13);
            // 
            // groupPreview
            // 
            this.groupPreview.CaptionImageOptions.Image = Properties.Resources.video_preview_16x16;
            this.groupPreview.CustomizationFormText = "groupPreview";
            this.groupPreview.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1});
            this.groupPreview.Location = new System.Drawing.Point(0, 56);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPreview.Size = new System.Drawing.Size(474, 394);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cctvChannelPreview1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(468, 367);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "Advanced configuration";
            this.groupConfiguration.Items.AddRange(new BaseLayoutItem[] {
                this.itemImageCount,
                this.emptySpaceItem3,
                this.itemInterwalBetweenImages,
                this.emptySpaceItem4,
                this.emptySpaceItem5,
                this.itemBackOffset,
                this.emptySpaceItem1});
            this.groupConfiguration.Location = new System.Drawing.Point(0, 0);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Size = new System.Drawing.Size(474, 450);
            this.groupConfiguration.Text = "Advanced configuration";
            // 
            // itemImageCount
            // 
            this.itemImageCount.Control = this.spinImageCount;
            this.itemImageCount.CustomizationFormText = "Image count:";
            this.itemImageCount.Location = new System.Drawing.Point(0, 0);
            this.itemImageCount.Name = "itemImageCount";
            this.itemImageCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemImageCount.Size = new System.Drawing.Size(299, 28);
            this.itemImageCount.Text = "Image count:";
            this.itemImageCount.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(474, 366);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemInterwalBetweenImages
            // 
            this.itemInterwalBetweenImages.Control = this.spinIntervalBetweenImages;
            this.itemInterwalBetweenImages.CustomizationFormText = "Interval between images:";
            this.itemInterwalBetweenImages.Location = new System.Drawing.Point(0, 28);
            this.itemInterwalBetweenImages.Name = "itemInterwalBetweenImages";
            this.itemInterwalBetweenImages.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInterwalBetweenImages.Size = new System.Drawing.Size(299, 28);
            this.itemInterwalBetweenImages.Text = "Interval between images:";
            this.itemInterwalBetweenImages.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(299, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(175, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(299, 28);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(175, 28);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemBackOffset
            // 
            this.itemBackOffset.Control = this.spinBackOffset;
            this.itemBackOffset.CustomizationFormText = "Back offset:";
            this.itemBackOffset.Location = new System.Drawing.Point(0, 56);
            this.itemBackOffset.Name = "itemBackOffset";
            this.itemBackOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBackOffset.Size = new System.Drawing.Size(299, 28);
            this.itemBackOffset.Text = "Back offset:";
            this.itemBackOffset.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(299, 56);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(175, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupForGeneralAndObjectControlsAlignment
            // 
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.CustomizationFormText = "layoutControlGroupForGeneralAndObjectControlsAlignment";
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.GroupBordersVisible = false;
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Items.AddRange(new BaseLayoutItem[] {
                this.groupGeneral,
                this.groupObject});
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Name = "layoutControlGroupForGeneralAndObjectControlsAlignment";
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Size = new System.Drawing.Size(480, 138);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] {
                this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(480, 55);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(474, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(46, 13);
            // 
            // groupObject
            // 
            this.groupObject.CustomizationFormText = "Object";
            this.groupObject.Items.AddRange(new BaseLayoutItem[] {
                this.itemObjectType,
                this.itemObjectInstance});
            this.groupObject.Location = new System.Drawing.Point(0, 55);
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
            // ImageLinkAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ImageLinkAddView";
            this.ParentHeight = 665;
            this.ParentWidth = 480;
            this.Size = new System.Drawing.Size(480, 665);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinBackOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntervalBetweenImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinImageCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInterwalBetweenImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForGeneralAndObjectControlsAlignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
