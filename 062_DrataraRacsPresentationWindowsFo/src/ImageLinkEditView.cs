/*
 * Provides a WinForms edit form for an image link: an object type and instance, a CCTV device and
 * channel with a live preview, and image capture settings. An external handler, reached through
 * EventsHandler, loads data into the form with the Fill methods and reads user input back through
 * the read-only properties. Changes the user makes to the object type, device or channel are
 * forwarded to that handler. The _isDeviceChanged flag links the device and channel lookups: a
 * device change sets it, which mutes channel-change events until FillDeviceChannels loads the new
 * channel list and clears the flag. Captions, null texts and column headers are set from outside
 * through setter-only properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Presentation.Components;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class ImageLinkEditView : EditView, IImageLinkEditView
	{
		/// <summary>
		/// Command codes checked in SetCommandState; any other code goes straight to the base
		/// behaviour.
		/// </summary>
		private const short CreateCommandCode = 1;
		private const short EditCommandCode = 4;

		/// <summary>
		/// Set when the device lookup changes and cleared by FillDeviceChannels; while set, channel
		/// edits raise no OnDeviceChannelChanged.
		/// </summary>
		private bool _isDeviceChanged = false;

		#region IImageLinkEditView

		/// <summary>
		/// Keeps the handler in the base class, typed as IImageLinkEditViewEvents for the event
		/// forwarders below.
		/// </summary>
		public IImageLinkEditViewEvents EventsHandler
		{
			get => (IImageLinkEditViewEvents)(base.EventsHandler);
			set => base.EventsHandler = (IImageLinkEditViewEvents)(value);
		}
		/// <summary>
		/// The device is assigned before the channel. If the device value changes,
		/// LueDevice_EditValueChanged sets _isDeviceChanged, so the channel assignment that follows
		/// raises no OnDeviceChannelChanged.
		/// </summary>
		public void FillControls(ImageLink imageLink)
		{
			txtID.Text = $"{imageLink.ID}";
			txtName.Text = imageLink.Name;
			cmbObjectType.EditValue = imageLink.ObjectType;
			lueObjectInstance.EditValue = imageLink.ObjectID;
			lueDevice.EditValue = imageLink.DeviceID;
			lueDeviceChannel.EditValue = imageLink.DeviceChannel;
			spinImageCount.EditValue = imageLink.ImageCount;
			spinIntervalBetweenImages.EditValue = imageLink.IntervalBetweenImages;
			spinBackOffset.EditValue = imageLink.BackOffset;
		}
		public void FillObjectTypes(IList<ListItem> types)
		{
			cmbObjectType.AddItemsFromListItems(types, typeof(short), false);
			// Choosing the first entry can raise SelectedIndexChanged, which forwards
			// OnObjectTypeChanged to the handler.
			cmbObjectType.SelectedIndex = 0;
		}
		public void FillObjectInstances(IList<NamedEntityBase> objects)
		{
			// The data source is cleared first so an empty list leaves no stale items; in that
			// case EditValue keeps whatever value it had.
			lueObjectInstance.Properties.DataSource = null;
			if (objects.Any())
			{
				lueObjectInstance.Properties.DataSource = objects;
				// A non-empty list always starts with its first object selected, by ID.
				lueObjectInstance.EditValue = objects.First().ID;
			}
		}
		public void FillDevices(IList<CctvDevice> devices)
		{
			lueDevice.Properties.DataSource = null;
			if (devices.Any())
			{
				lueDevice.Properties.DataSource = devices;
				// Choosing the first device can raise LueDevice_EditValueChanged, which sets
				// _isDeviceChanged and forwards OnDeviceChanged.
				lueDevice.EditValue = devices.First().ID;
			}
		}
		public void FillDeviceChannels(CctvDeviceChannel[] channels)
		{
			lueDeviceChannel.Properties.DataSource = channels;
			// The selection is cleared while _isDeviceChanged is still set, so this reset is not
			// reported as a channel change. Lowering the flag afterwards lets later user choices
			// through.
			lueDeviceChannel.EditValue = null;
			_isDeviceChanged = false;
		}

		#endregion

		#region ImageLinkEditView

		public string ImageLinkName => txtName.Text;
		public int DeviceID => lueDevice.EditValue.AsIntValue();
		public short ObjectType => cmbObjectType.EditValue.AsShortValue();
		public int ObjectID => lueObjectInstance.EditValue.AsIntValue();
		/// <summary>
		/// Returns the ChannelID value member as text, or an empty string when no channel is
		/// selected.
		/// </summary>
		public string DeviceChannel
		{
			get
			{
				if (lueDeviceChannel.EditValue != null)
				{
					return lueDeviceChannel.EditValue.ToString();
				}

				return string.Empty;
			}
		}
		/// <summary>
		/// Returns the displayed Name of the selected channel, or an empty string when none is
		/// selected.
		/// </summary>
		public string DeviceChannelDescription
		{
			get
			{
				if (lueDeviceChannel.EditValue == null)
				{
					return string.Empty;
				}

				return lueDeviceChannel.Text;
			}
		}
		public int ImageCount => spinImageCount.EditValue.AsIntValue();
		public int IntervalBetweenImages => spinIntervalBetweenImages.EditValue.AsIntValue();
		public int BackOffset => spinBackOffset.EditValue.AsIntValue();
		/// <summary>
		/// Native handle of the preview control, exposed so video can be drawn into it.
		/// </summary>
		public IntPtr PlayWindowHandle => cctvChannelPreview1.Handle;
		public string GroupPreviewText { set => groupPreview.Text = value; }
		#endregion

		public ImageLinkEditView()
		{
			InitializeComponent();
			cctvChannelPreview1.BackColor = System.Drawing.Color.Empty;
		}

		private void cmbObjectType_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnObjectTypeChanged();
		}

		public void ChangeHeight(int height)
		{
			Height = height;
		}

		public void SetNoVideoImage()
		{
			cctvChannelPreview1.SetBackgroudNoVideoImage();
		}

		#region IEditView

		/// <summary>
		/// For Create the base is not called, so that command's state leaves the controls
		/// unchanged. For Edit the base state is applied and the ID box is then forced read-only.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case CreateCommandCode:
				{
					break;
				}
				case EditCommandCode:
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
		/// Setting the device to null can raise LueDevice_EditValueChanged, which sets
		/// _isDeviceChanged; the channel reset that follows is then muted.
		/// </summary>
		public override void ClearControls()
		{
			txtName.Text = string.Empty;
			txtID.Text = string.Empty;
			cmbObjectType.EditValue = null;
			lueObjectInstance.EditValue = null;
			lueDevice.EditValue = null;
			lueDeviceChannel.EditValue = null;
			spinImageCount.EditValue = null;
			spinIntervalBetweenImages.EditValue = null;
		}
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only these five editors are handed to ShowErrors; the object type, image count and
			// interval editors are not passed.
			ShowErrors(validationResult, txtName, lueObjectInstance, lueDevice,
				lueDeviceChannel, spinBackOffset);
		}

		#endregion

		#region Events

		/// <summary>
		/// Each forwarder uses a null-conditional call, so nothing happens when no handler is
		/// attached.
		/// </summary>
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

		#endregion

		/// <summary>
		/// Raises the flag before notifying the handler, so any channel value change made while the
		/// device change is processed is muted.
		/// </summary>
		private void LueDevice_EditValueChanged(object sender, EventArgs e)
		{
			_isDeviceChanged = true;
			OnDeviceChanged();
		}
		private void LueDeviceChannel_EditValueChanged(object sender, EventArgs e)
		{
			// Muted until FillDeviceChannels clears the flag after a device change.
			if (_isDeviceChanged)
			{
				return;
			}

			OnDeviceChannelChanged();
		}

		#region ILabelable

		/// <summary>
		/// Each label setter writes one value to both the visible caption and the customization
		/// form text.
		/// </summary>
		public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
		public string LabelDevice { set => itemDevice.Text = itemDevice.CustomizationFormText = value; }
		public string LabelObjectType { set => itemObjectType.Text = itemObjectType.CustomizationFormText = value; }
		public string LabelObjectInstance
		{
			set => itemObjectInstance.Text = itemObjectInstance.CustomizationFormText = value;
		}
		public string LabelDeviceChannel { set => itemChannel.Text = itemChannel.CustomizationFormText = value; }
		public string LabelImageCount
		{
			set => itemImageCount.Text = itemImageCount.CustomizationFormText = value;
		}
		public string LabelIntervalBetweenImages
		{
			set => itemIntervalBetweenImages.Text = itemIntervalBetweenImages.CustomizationFormText = value;
		}
		public string LabelBackOffset
		{
			set => itemBackOffset.Text = itemBackOffset.CustomizationFormText = value;
		}

		#endregion

		#region IGroupable

		public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
		public string GroupObjectText { set => groupObject.Text = groupObject.CustomizationFormText = value; }
		public string GroupDeviceText { set => groupDevice.Text = groupDevice.CustomizationFormText = value; }
		public string GroupConfigurationText { set => groupConfiguration.Text = groupConfiguration.CustomizationFormText = value; }

		#endregion

		#region INullTextable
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

		#endregion

		#region Column captions

		/// <summary>
		/// Column 1 is the Name column, added after ID in InitializeComponent. The count check
		/// stops an out-of-range index when fewer columns exist.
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

		#endregion

		#region Component Designer generated code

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
		private DevExpress.XtraEditors.SpinEdit spinIntervalBetweenImages;
		private DevExpress.XtraEditors.SpinEdit spinImageCount;
		private DevExpress.XtraLayout.LayoutControlItem itemImageCount;
		private DevExpress.XtraLayout.LayoutControlItem itemIntervalBetweenImages;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlGroup groupObject;
		private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
		private DevExpress.XtraLayout.LayoutControlItem itemObjectInstance;
		private DevExpress.XtraLayout.LayoutControlGroup groupPreview;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem itemID;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupForGeneralAndObjectControlsAlignment;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraEditors.SpinEdit spinBackOffset;
		private DevExpress.XtraLayout.LayoutControlItem itemBackOffset;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private CctvChannelPreview cctvChannelPreview1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: General (ID, Name) and Object (type, instance) groups sit on top,
		/// above tabs for the CCTV device (device, channel, preview) and the advanced
		/// configuration. Spinner limits are 10 for image count, 60 for interval and 999 for back
		/// offset. The device, channel and object type change handlers are also attached here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLinkEditView));
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			cctvChannelPreview1 = new CctvChannelPreview();
			spinBackOffset = new DevExpress.XtraEditors.SpinEdit();
			txtName = new DevExpress.XtraEditors.TextEdit();
			txtID = new DevExpress.XtraEditors.TextEdit();
			spinIntervalBetweenImages = new DevExpress.XtraEditors.SpinEdit();
			spinImageCount = new DevExpress.XtraEditors.SpinEdit();
			lueDeviceChannel = new DevExpress.XtraEditors.LookUpEdit();
			lueObjectInstance = new DevExpress.XtraEditors.LookUpEdit();
			cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
			lueDevice = new DevExpress.XtraEditors.LookUpEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
			groupDevice = new DevExpress.XtraLayout.LayoutControlGroup();
			itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
			itemChannel = new DevExpress.XtraLayout.LayoutControlItem();
			groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
			itemImageCount = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			itemIntervalBetweenImages = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			itemBackOffset = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlGroupForGeneralAndObjectControlsAlignment = new DevExpress.XtraLayout.LayoutControlGroup();
			groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			itemID = new DevExpress.XtraLayout.LayoutControlItem();
			itemName = new DevExpress.XtraLayout.LayoutControlItem();
			groupObject = new DevExpress.XtraLayout.LayoutControlGroup();
			itemObjectInstance = new DevExpress.XtraLayout.LayoutControlItem();
			itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(layoutControlBase)).BeginInit();
			layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(spinBackOffset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spinIntervalBetweenImages.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spinImageCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lueDeviceChannel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lueObjectInstance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cmbObjectType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lueDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tabbedControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemChannel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemImageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemIntervalBetweenImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemBackOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupForGeneralAndObjectControlsAlignment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupObject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemObjectInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(itemObjectType)).BeginInit();
			SuspendLayout();

			btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			btnOK.Appearance.Options.UseBackColor = true;
			controlIdExtender.SetControlId(btnOK, null);
			btnOK.Location = new System.Drawing.Point(302, 2);

			controlIdExtender.SetControlId(btnCancel, null);
			btnCancel.Location = new System.Drawing.Point(392, 2);

			layoutControlBase.AllowCustomization = false;
			controlIdExtender.SetControlId(layoutControlBase, null);
			layoutControlBase.Location = new System.Drawing.Point(0, 665);
			layoutControlBase.Size = new System.Drawing.Size(480, 28);
			layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
			layoutControlBase.Controls.SetChildIndex(btnOK, 0);

			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Appearance.ImageIndex = 0;
			lblError.Appearance.Options.UseBackColor = true;
			lblError.Appearance.Options.UseForeColor = true;
			lblError.Appearance.Options.UseImageAlign = true;
			lblError.Appearance.Options.UseImageIndex = true;
			lblError.Appearance.Options.UseImageList = true;
			lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
			lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			lblError.Size = new System.Drawing.Size(480, 20);

			controlIdExtender.SetControlId(layoutControl2, null);
			layoutControl2.Controls.Add(cctvChannelPreview1);
			layoutControl2.Controls.Add(spinBackOffset);
			layoutControl2.Controls.Add(txtName);
			layoutControl2.Controls.Add(txtID);
			layoutControl2.Controls.Add(spinIntervalBetweenImages);
			layoutControl2.Controls.Add(spinImageCount);
			layoutControl2.Controls.Add(lueDeviceChannel);
			layoutControl2.Controls.Add(lueObjectInstance);
			layoutControl2.Controls.Add(cmbObjectType);
			layoutControl2.Controls.Add(lueDevice);
			layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl2.Location = new System.Drawing.Point(0, 20);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(843, 456, 250, 350);
			layoutControl2.Root = layoutControlGroup1;
			layoutControl2.Size = new System.Drawing.Size(480, 645);
			layoutControl2.TabIndex = 1;
			layoutControl2.Text = "layoutControl2";

			cctvChannelPreview1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			controlIdExtender.SetControlId(cctvChannelPreview1, null);
			cctvChannelPreview1.Location = new System.Drawing.Point(8, 274);
			cctvChannelPreview1.Name = "cctvChannelPreview1";
			cctvChannelPreview1.Size = new System.Drawing.Size(464, 363);
			cctvChannelPreview1.TabIndex = 15;

			controlIdExtender.SetControlId(spinBackOffset, null);
			spinBackOffset.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinBackOffset.Location = new System.Drawing.Point(142, 252);
			spinBackOffset.Name = "spinBackOffset";
			spinBackOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			spinBackOffset.Properties.IsFloatValue = false;
			spinBackOffset.Properties.Mask.EditMask = "N00";
			spinBackOffset.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			spinBackOffset.Size = new System.Drawing.Size(158, 20);
			spinBackOffset.StyleController = layoutControl2;
			spinBackOffset.TabIndex = 14;
			spinBackOffset.Tag = "BackOffset";

			controlIdExtender.SetControlId(txtName, null);
			txtName.Location = new System.Drawing.Point(65, 56);
			txtName.Name = "txtName";
			txtName.Size = new System.Drawing.Size(408, 20);
			txtName.StyleController = layoutControl2;
			txtName.TabIndex = 13;
			txtName.Tag = "Name";

			controlIdExtender.SetControlId(txtID, "ID");
			txtID.Location = new System.Drawing.Point(65, 28);
			txtID.Name = "txtID";
			txtID.Properties.ReadOnly = true;
			txtID.Size = new System.Drawing.Size(408, 20);
			txtID.StyleController = layoutControl2;
			txtID.TabIndex = 12;
			txtID.Tag = "ID";

			controlIdExtender.SetControlId(spinIntervalBetweenImages, null);
			spinIntervalBetweenImages.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinIntervalBetweenImages.Location = new System.Drawing.Point(142, 224);
			spinIntervalBetweenImages.Name = "spinIntervalBetweenImages";
			spinIntervalBetweenImages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			spinIntervalBetweenImages.Properties.Mask.EditMask = "\\d{0,2}";
			spinIntervalBetweenImages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			spinIntervalBetweenImages.Properties.MaxValue = new decimal(new int[] { 60, 0, 0, 0 });
			spinIntervalBetweenImages.Size = new System.Drawing.Size(158, 20);
			spinIntervalBetweenImages.StyleController = layoutControl2;
			spinIntervalBetweenImages.TabIndex = 10;

			controlIdExtender.SetControlId(spinImageCount, null);
			spinImageCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinImageCount.Location = new System.Drawing.Point(142, 196);
			spinImageCount.Name = "spinImageCount";
			spinImageCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			spinImageCount.Properties.IsFloatValue = false;
			spinImageCount.Properties.Mask.EditMask = "\\d{0,2}";
			spinImageCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			spinImageCount.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
			spinImageCount.Size = new System.Drawing.Size(158, 20);
			spinImageCount.StyleController = layoutControl2;
			spinImageCount.TabIndex = 9;

			controlIdExtender.SetControlId(lueDeviceChannel, null);
			lueDeviceChannel.Location = new System.Drawing.Point(62, 224);
			lueDeviceChannel.Name = "lueDeviceChannel";
			lueDeviceChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			lueDeviceChannel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
			lueDeviceChannel.Properties.DisplayMember = "Name";
			lueDeviceChannel.Properties.ShowHeader = false;
			lueDeviceChannel.Properties.ValueMember = "ChannelID";
			lueDeviceChannel.Size = new System.Drawing.Size(411, 20);
			lueDeviceChannel.StyleController = layoutControl2;
			lueDeviceChannel.TabIndex = 7;
			lueDeviceChannel.Tag = "DeviceChannel";
			lueDeviceChannel.EditValueChanged += new System.EventHandler(LueDeviceChannel_EditValueChanged);

			controlIdExtender.SetControlId(lueObjectInstance, null);
			lueObjectInstance.Location = new System.Drawing.Point(65, 139);
			lueObjectInstance.Name = "lueObjectInstance";
			lueObjectInstance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			lueObjectInstance.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			lueObjectInstance.Properties.DisplayMember = "Name";
			lueObjectInstance.Properties.ValueMember = "ID";
			lueObjectInstance.Size = new System.Drawing.Size(408, 20);
			lueObjectInstance.StyleController = layoutControl2;
			lueObjectInstance.TabIndex = 6;
			lueObjectInstance.Tag = "ObjectID";

			controlIdExtender.SetControlId(cmbObjectType, null);
			cmbObjectType.Location = new System.Drawing.Point(65, 111);
			cmbObjectType.Name = "cmbObjectType";
			cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cmbObjectType.Size = new System.Drawing.Size(408, 20);
			cmbObjectType.StyleController = layoutControl2;
			cmbObjectType.TabIndex = 5;
			cmbObjectType.SelectedIndexChanged += new System.EventHandler(cmbObjectType_SelectedIndexChanged);

			controlIdExtender.SetControlId(lueDevice, null);
			lueDevice.Location = new System.Drawing.Point(62, 196);
			lueDevice.Name = "lueDevice";
			lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			lueDevice.Properties.DisplayMember = "Name";
			lueDevice.Properties.ValueMember = "ID";
			lueDevice.Size = new System.Drawing.Size(411, 20);
			lueDevice.StyleController = layoutControl2;
			lueDevice.TabIndex = 4;
			lueDevice.Tag = "Device";
			lueDevice.EditValueChanged += new System.EventHandler(LueDevice_EditValueChanged);

			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				tabbedControlGroup2,
				layoutControlGroupForGeneralAndObjectControlsAlignment});
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(480, 645);
			layoutControlGroup1.TextVisible = false;

			tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
			tabbedControlGroup2.Location = new System.Drawing.Point(0, 166);
			tabbedControlGroup2.Name = "tabbedControlGroup2";
			tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			tabbedControlGroup2.SelectedTabPage = groupDevice;
			tabbedControlGroup2.Size = new System.Drawing.Size(480, 479);
			tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				groupDevice,
				groupConfiguration});

			groupDevice.CustomizationFormText = "CCTV Device";
			groupDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				itemDevice,
				itemChannel,
				groupPreview});
			groupDevice.Location = new System.Drawing.Point(0, 0);
			groupDevice.Name = "groupDevice";
			groupDevice.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			groupDevice.Size = new System.Drawing.Size(474, 450);
			groupDevice.Text = "CCTV Device";

			itemDevice.Control = lueDevice;
			itemDevice.CustomizationFormText = "Device:";
			itemDevice.Location = new System.Drawing.Point(0, 0);
			itemDevice.Name = "itemDevice";
			itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemDevice.Size = new System.Drawing.Size(474, 28);
			itemDevice.Text = "Device:";
			itemDevice.TextSize = new System.Drawing.Size(43, 13);

			itemChannel.Control = lueDeviceChannel;
			itemChannel.CustomizationFormText = "Channel:";
			itemChannel.Location = new System.Drawing.Point(0, 28);
			itemChannel.Name = "itemChannel";
			itemChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemChannel.Size = new System.Drawing.Size(474, 28);
			itemChannel.Text = "Channel:";
			itemChannel.TextSize = new System.Drawing.Size(43, 13);

			groupPreview.CaptionImageOptions.Image = Resources.video_preview_16x16;
			groupPreview.CustomizationFormText = "groupPreview";
			groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem1});
			groupPreview.Location = new System.Drawing.Point(0, 56);
			groupPreview.Name = "groupPreview";
			groupPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			groupPreview.Size = new System.Drawing.Size(474, 394);

			layoutControlItem1.Control = cctvChannelPreview1;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(468, 367);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;

			groupConfiguration.CustomizationFormText = "Advanced configuration:";
			groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				itemImageCount,
				emptySpaceItem3,
				itemIntervalBetweenImages,
				emptySpaceItem4,
				emptySpaceItem5,
				itemBackOffset,
				emptySpaceItem1});
			groupConfiguration.Location = new System.Drawing.Point(0, 0);
			groupConfiguration.Name = "groupConfiguration";
			groupConfiguration.Size = new System.Drawing.Size(474, 450);
			groupConfiguration.Text = "Advanced configuration:";

			itemImageCount.Control = spinImageCount;
			itemImageCount.CustomizationFormText = "Image count:";
			itemImageCount.Location = new System.Drawing.Point(0, 0);
			itemImageCount.Name = "itemImageCount";
			itemImageCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemImageCount.Size = new System.Drawing.Size(301, 28);
			itemImageCount.Text = "Image count:";
			itemImageCount.TextSize = new System.Drawing.Size(123, 13);

			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			emptySpaceItem3.Location = new System.Drawing.Point(0, 84);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(474, 366);
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

			itemIntervalBetweenImages.Control = spinIntervalBetweenImages;
			itemIntervalBetweenImages.CustomizationFormText = "Interval between images:";
			itemIntervalBetweenImages.Location = new System.Drawing.Point(0, 28);
			itemIntervalBetweenImages.Name = "itemIntervalBetweenImages";
			itemIntervalBetweenImages.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemIntervalBetweenImages.Size = new System.Drawing.Size(301, 28);
			itemIntervalBetweenImages.Text = "Interval between images:";
			itemIntervalBetweenImages.TextSize = new System.Drawing.Size(123, 13);

			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem4.Location = new System.Drawing.Point(301, 0);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new System.Drawing.Size(173, 28);
			emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			emptySpaceItem5.Location = new System.Drawing.Point(301, 28);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new System.Drawing.Size(173, 28);
			emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);

			itemBackOffset.Control = spinBackOffset;
			itemBackOffset.CustomizationFormText = "Back offset:";
			itemBackOffset.Location = new System.Drawing.Point(0, 56);
			itemBackOffset.Name = "itemBackOffset";
			itemBackOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemBackOffset.Size = new System.Drawing.Size(301, 28);
			itemBackOffset.Text = "Back offset:";
			itemBackOffset.TextSize = new System.Drawing.Size(123, 13);

			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(301, 56);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(173, 28);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

			layoutControlGroupForGeneralAndObjectControlsAlignment.CustomizationFormText = "layoutControlGroupForGeneralAndObjectControlsAlignment";
			layoutControlGroupForGeneralAndObjectControlsAlignment.GroupBordersVisible = false;
			layoutControlGroupForGeneralAndObjectControlsAlignment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				groupGeneral,
				groupObject});
			layoutControlGroupForGeneralAndObjectControlsAlignment.Location = new System.Drawing.Point(0, 0);
			layoutControlGroupForGeneralAndObjectControlsAlignment.Name = "layoutControlGroupForGeneralAndObjectControlsAlignment";
			layoutControlGroupForGeneralAndObjectControlsAlignment.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
			layoutControlGroupForGeneralAndObjectControlsAlignment.Size = new System.Drawing.Size(480, 166);

			groupGeneral.CustomizationFormText = "General";
			groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				itemID,
				itemName});
			groupGeneral.Location = new System.Drawing.Point(0, 0);
			groupGeneral.Name = "groupGeneral";
			groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			groupGeneral.Size = new System.Drawing.Size(480, 83);
			groupGeneral.Text = "General";

			itemID.AppearanceItemCaption.Options.UseFont = true;
			itemID.Control = txtID;
			itemID.CustomizationFormText = "ID:";
			itemID.Location = new System.Drawing.Point(0, 0);
			itemID.Name = "itemID";
			itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemID.Size = new System.Drawing.Size(474, 28);
			itemID.Text = "ID:";
			itemID.TextSize = new System.Drawing.Size(46, 13);

			itemName.Control = txtName;
			itemName.CustomizationFormText = "Name:";
			itemName.Location = new System.Drawing.Point(0, 28);
			itemName.Name = "itemName";
			itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemName.Size = new System.Drawing.Size(474, 28);
			itemName.Text = "Name:";
			itemName.TextSize = new System.Drawing.Size(46, 13);

			groupObject.CustomizationFormText = "Object";
			groupObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				itemObjectInstance,
				itemObjectType});
			groupObject.Location = new System.Drawing.Point(0, 83);
			groupObject.Name = "groupObject";
			groupObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			groupObject.Size = new System.Drawing.Size(480, 83);
			groupObject.Text = "Object";

			itemObjectInstance.Control = lueObjectInstance;
			itemObjectInstance.CustomizationFormText = "Instance:";
			itemObjectInstance.Location = new System.Drawing.Point(0, 28);
			itemObjectInstance.Name = "itemObjectInstance";
			itemObjectInstance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemObjectInstance.Size = new System.Drawing.Size(474, 28);
			itemObjectInstance.Text = "Instance:";
			itemObjectInstance.TextSize = new System.Drawing.Size(46, 13);

			itemObjectType.Control = cmbObjectType;
			itemObjectType.CustomizationFormText = "Type:";
			itemObjectType.Location = new System.Drawing.Point(0, 0);
			itemObjectType.Name = "itemObjectType";
			itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemObjectType.Size = new System.Drawing.Size(474, 28);
			itemObjectType.Text = "Type:";
			itemObjectType.TextSize = new System.Drawing.Size(46, 13);

			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl2);
			Name = "ImageLinkEditView";
			ParentHeight = 693;
			ParentWidth = 480;
			Size = new System.Drawing.Size(480, 693);
			Controls.SetChildIndex(layoutControlBase, 0);
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(layoutControlBase)).EndInit();
			layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(spinBackOffset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spinIntervalBetweenImages.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spinImageCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lueDeviceChannel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lueObjectInstance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cmbObjectType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lueDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tabbedControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemChannel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupConfiguration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemImageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemIntervalBetweenImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemBackOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupForGeneralAndObjectControlsAlignment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupObject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemObjectInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(itemObjectType)).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
