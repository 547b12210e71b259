/*
 * Shows a credential data input record and its linked device object as a read-only DevExpress
 * layout panel. The left group holds the ID, name and description, and the right group holds the
 * device fields. FillControls writes only the record's own fields. FillDeviceObjectInformation and
 * ClearDeviceObjectInformation manage the device fields on their own, so callers can refresh
 * device data without rewriting the record. Captions arrive through write-only Label properties,
 * and UnknownValueText must be set before a device object without a Device is shown, or those
 * fields receive null.
 */
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CredentialDataInputDetailsView : DetailsView, ICredentialDataInputDetailsView
    {
        /// <summary>
        /// Owned container that Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraEditors.TextEdit txtFirmware;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtVersion;
        private DevExpress.XtraLayout.LayoutControlItem itemVersion;
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemFirmware;
        private DevExpress.XtraEditors.TextEdit txtDeviceObject;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        public CredentialDataInputDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so every child editor turns read-only once the
        /// view loads, overriding any editable state set before that.
        /// </summary>
        private void CredentialDataInputDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }
        
        /// <summary>
        /// Command code 1 is swallowed, so the base view never applies its state for it. Code 7
        /// hides the print button permanently, whatever commandState says. Every other code goes to
        /// the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Every field except txtID is emptied, so the last record's ID stays visible after
        /// clearing.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;

            txtDeviceObject.Text = string.Empty;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;

            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;

            txtVersion.Text = string.Empty;
            txtFirmware.Text = string.Empty;

            txtDescription.Text = string.Empty;
        }

        #region ICredentialDataInputDetailsView Members

        public ICredentialDataInputDetailsViewEvents EventsHandler
        {
            // A plain cast, so reading this throws InvalidCastException if the base holds a
            // handler that does not implement ICredentialDataInputDetailsViewEvents.
            get { return (ICredentialDataInputDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null record leaves the fields unchanged rather than clearing them. The device group
        /// fields other than the device object name are left for FillDeviceObjectInformation.
        /// </summary>
        public void FillControls(CredentialDataInput credentialDataInput)
        {
            if (credentialDataInput != null)
            {
                // The ID is turned into text through a "{0}" template, so an ID of 42 shows as
                // "42".
                this.txtID.Text = "{0}".FormatWith(credentialDataInput.ID);
                // A record with no linked device object writes null into the field instead of
                // leaving the old name.
                this.txtDeviceObject.Text = credentialDataInput.DeviceObject == null ? null : credentialDataInput.DeviceObject.DisplayName;
                this.txtName.Text = credentialDataInput.Name;
                this.txtDescription.Text = credentialDataInput.Description;
            }
        }

        /// <summary>
        /// txtDeviceObject is not cleared here, because FillControls owns it as part of the record.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;

            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;

            txtVersion.Text = string.Empty;
            txtFirmware.Text = string.Empty;

        }
        
        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // deviceObject itself is dereferenced without a check, so it must not be null. Only
            // its Device decides which branch runs.
            if (deviceObject.Device != null)
            {
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                txtComment.Text = deviceObject.Comment;

                txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                // InternalAddress is passed through ToString before being shown, unlike the other
                // fields, which are assigned as they are.
                txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                txtDevice.Text = deviceObject.Device.DisplayName;
    
                txtVersion.Text = deviceObject.Device.HardwareRevision;
                txtFirmware.Text = deviceObject.Device.FirmwareRevision;
            }
            else
            {
                // One chained assignment writes UnknownValueText into all seven device fields,
                // including the description and comment that come from the device object rather
                // than its Device.
                txtDeviceObjectInfo.Text = txtComment.Text = txtIPAddress.Text =
                    txtRSAddress.Text = txtDevice.Text = txtVersion.Text = txtFirmware.Text = UnknownValueText;
            }
        }

        public void OnTestCommand()
        {
            // Goes through the cast getter above, and nothing is raised when no handler is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region ICredentialDataInputDetailsViewLocalizableElements Members
        /// <summary>
        /// Read by FillDeviceObjectInformation for the no-Device case, and null until a caller sets
        /// it.
        /// </summary>
        public string UnknownValueText { get; set; }

        /// <summary>
        /// Unlike the other label setters, only the visible caption changes, and
        /// CustomizationFormText keeps the designer value.
        /// </summary>
        public string LabelDeviceObject
        {
            set
            {
                this.itemDeviceObject.Text = value;
            }
        }
        /// <summary>
        /// Caption and customization form text are assigned together so both show the same
        /// localized label.
        /// </summary>
        public string LabelName
        {
            set
            {
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        public string LabelDeviceObjectsInfo
        {
            set
            {
                this.itemDeviceObjectInfo.Text = this.itemDeviceObjectInfo.CustomizationFormText = value;
            }
        }

        public string LabelComment
        {
            set
            {
                this.itemComment.Text = this.itemComment.CustomizationFormText = value;
            }
        }

        public string LabelIPAddress
        {
            set
            {
                this.itemIPAddress.Text = this.itemIPAddress.CustomizationFormText = value;
            }
        }

        public string LabelRSAddress
        {
            set
            {
                this.itemRSAddress.Text = this.itemRSAddress.CustomizationFormText = value;
            }
        }

        public string LabelDevice
        {
            set
            {
                this.itemDevice.Text = this.itemDevice.CustomizationFormText = value;
            }
        }

        public string LabelVersion
        {
            set
            {
                this.itemVersion.Text = this.itemVersion.CustomizationFormText = value;
            }
        }

        public string LabelFirmware
        {
            set
            {
                this.itemFirmware.Text = this.itemFirmware.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Supplies the caption of groupDeviceObject, the right-hand group with the device fields.
        /// </summary>
        public string GroupDeviceTerminalText
        {
            set
            {
                this.groupDeviceObject.Text = this.groupDeviceObject.CustomizationFormText = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the general group at x 0 with width 300, the device group at x 300
        /// with width 358, and empty space filling the rest of the 1112 width. Only txtComment is
        /// made read-only here, and the rest rely on the load handler. itemIPAddress,
        /// itemRSAddress, itemDevice, itemDeviceObjectInfo, itemComment and both groups get no Text
        /// here, so their captions come only from the label setters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialDataInputDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtVersion = new DevExpress.XtraEditors.TextEdit();
            this.itemVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFirmware = new DevExpress.XtraEditors.TextEdit();
            this.itemFirmware = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeviceObject = new DevExpress.XtraEditors.TextEdit();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtDevice);
            this.layoutControl1.Controls.Add(this.txtRSAddress);
            this.layoutControl1.Controls.Add(this.txtDeviceObject);
            this.layoutControl1.Controls.Add(this.txtFirmware);
            this.layoutControl1.Controls.Add(this.txtIPAddress);
            this.layoutControl1.Controls.Add(this.txtVersion);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1112, 326);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceObjectInfo, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtVersion, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtIPAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFirmware, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceObject, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtRSAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDevice, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupDeviceObject,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1112, 326);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 142);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1108, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1112, 31);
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
            this.lblError.Size = new System.Drawing.Size(1112, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(123, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(294, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(123, 115);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(170, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(294, 70);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(123, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(170, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 6;
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(294, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtVersion
            // 
            this.controlIdExtender.SetControlId(this.txtVersion, "Version");
            this.txtVersion.Location = new System.Drawing.Point(423, 271);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(228, 20);
            this.txtVersion.StyleController = this.layoutControl1;
            this.txtVersion.TabIndex = 8;
            // 
            // itemVersion
            // 
            this.itemVersion.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemVersion.AppearanceItemCaption.Options.UseFont = true;
            this.itemVersion.Control = this.txtVersion;
            this.itemVersion.CustomizationFormText = "Version:";
            this.itemVersion.Location = new System.Drawing.Point(0, 212);
            this.itemVersion.Name = "itemVersion";
            this.itemVersion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemVersion.Size = new System.Drawing.Size(352, 28);
            this.itemVersion.Text = "Version:";
            this.itemVersion.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(423, 215);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(228, 20);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 9;
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemIPAddress.AppearanceItemCaption.Options.UseFont = true;
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 156);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(352, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtFirmware
            // 
            this.controlIdExtender.SetControlId(this.txtFirmware, "Firmware");
            this.txtFirmware.Location = new System.Drawing.Point(423, 299);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.Size = new System.Drawing.Size(228, 20);
            this.txtFirmware.StyleController = this.layoutControl1;
            this.txtFirmware.TabIndex = 10;
            // 
            // itemFirmware
            // 
            this.itemFirmware.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirmware.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirmware.Control = this.txtFirmware;
            this.itemFirmware.CustomizationFormText = "Firmware:";
            this.itemFirmware.Location = new System.Drawing.Point(0, 240);
            this.itemFirmware.Name = "itemFirmware";
            this.itemFirmware.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirmware.Size = new System.Drawing.Size(352, 28);
            this.itemFirmware.Text = "Firmware:";
            this.itemFirmware.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObject, "ValnerioDeviceObject");
            this.txtDeviceObject.Location = new System.Drawing.Point(423, 59);
            this.txtDeviceObject.Name = "txtDeviceObject";
            this.txtDeviceObject.Size = new System.Drawing.Size(228, 20);
            this.txtDeviceObject.StyleController = this.layoutControl1;
            this.txtDeviceObject.TabIndex = 11;
            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDeviceObject.AppearanceItemCaption.Options.UseFont = true;
            this.itemDeviceObject.Control = this.txtDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new System.Drawing.Size(352, 28);
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new System.Drawing.Point(423, 243);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Size = new System.Drawing.Size(228, 20);
            this.txtRSAddress.StyleController = this.layoutControl1;
            this.txtRSAddress.TabIndex = 12;
            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new System.Drawing.Point(0, 184);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new System.Drawing.Size(352, 28);
            this.itemRSAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new System.Drawing.Point(423, 87);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Size = new System.Drawing.Size(228, 20);
            this.txtDevice.StyleController = this.layoutControl1;
            this.txtDevice.TabIndex = 13;
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(352, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(104, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(300, 153);
            // 
            // groupDeviceObject
            // 
            this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDeviceObject,
            this.itemVersion,
            this.itemIPAddress,
            this.itemRSAddress,
            this.itemDeviceObjectInfo,
            this.itemFirmware,
            this.itemDevice,
            this.itemComment});
            this.groupDeviceObject.Location = new System.Drawing.Point(300, 31);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDeviceObject.Size = new System.Drawing.Size(358, 295);
            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new System.Drawing.Size(352, 28);
            this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(423, 115);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(228, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl1;
            this.txtDeviceObjectInfo.TabIndex = 14;
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 84);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(352, 72);
            this.itemComment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(423, 143);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(228, 64);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 15;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(658, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(454, 295);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CredentialDataInputDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CredentialDataInputDetailsView";
            this.Size = new System.Drawing.Size(1112, 346);
            this.Load += new System.EventHandler(this.CredentialDataInputDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
