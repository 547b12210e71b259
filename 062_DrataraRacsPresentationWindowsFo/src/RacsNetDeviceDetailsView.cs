/*
 * Shows one network device's details in a read-only DevExpress layout form and passes its commands
 * to an events handler. A caller pushes a Device through FillControls, which copies its fields
 * into text and spin editors, and ClearControls blanks the text fields again. Localized captions
 * arrive through write-only Label and Group properties, which set the text of layout items or
 * groups. SetCommandState filters toolbar commands before it hands the rest to the base
 * DetailsView. The Load event asks a helper to lock the child editors, so the view only displays
 * data.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Dratara.Application.Commands;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Domain.Common.Entities;
    using Device = Dratara.Racs.Domain.MainModule.Entities.Device;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Details view of a network device.
    /// </summary>
    public class RacsNetDeviceDetailsView : DetailsView, IRacsNetDeviceDetailsView
    {
        #region Fields
        /// <summary>
        /// Command code that SetCommandState handles by doing nothing at all.
        /// </summary>
        private const short SuppressedCommandCode = 1;
        /// <summary>
        /// Command code for which SetCommandState hides the print button instead of applying the
        /// requested state.
        /// </summary>
        private const short ShowPrintPreviewCommandCode = 7;

        /// <summary>
        /// Designer component container, released in Dispose when managed cleanup runs.
        /// </summary>
        private IContainer components;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem3;
        private TextEdit txtFirmwareRevision;
        private TextEdit txtHardwareRevision;
        private TextEdit txtIPAddress;
        private LayoutControlItem itemHardwareRevision;
        private LayoutControlItem itemSignature;
        private LayoutControlItem itemIPAddress;
        private LayoutControlItem itemFirmwareRevision;
        private LayoutControlItem itemComment;
        private TextEdit txtDescription;
        private TextEdit txtName;
        private LayoutControlGroup groupDeviceInfo;
        private LayoutControlItem itemDescription;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemName;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit txtComment;
        private TextEdit txtSignature;
        /// <summary>
        /// Spin editor that FillControls loads from the device's InternalAddress; the designer
        /// gives it a digits-only regex mask.
        /// </summary>
        private SpinEdit spinIPPort;
        private LayoutControlItem itemIPPort;
        private SpinEdit spinCommunicationTimeout;
        /// <summary>
        /// Password text box; the designer turns on the system password character, so its content
        /// shows masked.
        /// </summary>
        private TextEdit txtCommunicationPassword;
        private LayoutControlItem itemCommunicationPassword;
        private LayoutControlItem itemCommunicationTimeout;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Instantiate new view
        /// </summary>
        public RacsNetDeviceDetailsView()
        {
            // Creates and lays out all editors and attaches DeviceDetailControlLoad to the Load
            // event.
            InitializeComponent();
        }
        #endregion Constructors

        #region GUI event handlers
        /// <summary>
        /// Runs on Load, after InitializeComponent has created the child editors, so the helper
        /// sees all of them.
        /// </summary>
        private void DeviceDetailControlLoad(object sender, EventArgs e) => SetControlsEditMode();

        private void SetControlsEditMode()
        {
            // Asks the helper to mark the children of this view read-only, which leaves the view
            // for display only.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }
        #endregion GUI event handlers

        #region Protected methods
        /// <summary>
        /// Set state of command
        /// </summary>
        /// <param name="command">Command to set</param>
        /// <param name="commandState">State to set</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Chooses by numeric command code; any code not matched below falls through to the
            // base handling.
            switch (command.CommandCode)
            {
                case SuppressedCommandCode:
                    {
                        // Leaving without calling base means commandState is dropped for this
                        // command.
                        break;
                    }
                case ShowPrintPreviewCommandCode:
                    {
                        // The button is hidden whatever commandState asks for, and no branch in
                        // this method shows it again.
                        this.DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                        break;
                    }
                default:
                    {
                        // Every other command gets the standard DetailsView treatment with the
                        // requested state.
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        /// <inheritdoc/>
        public override void ClearControls()
        {
            // Resets the eight text boxes listed here; the two spin editors and the password box
            // keep their current values.
            this.txtID.Text = String.Empty;
            this.txtName.Text = String.Empty;
            this.txtComment.Text = String.Empty;
            this.txtIPAddress.Text = String.Empty;
            this.txtHardwareRevision.Text = String.Empty;
            this.txtFirmwareRevision.Text = String.Empty;
            this.txtSignature.Text = String.Empty;
            this.txtDescription.Text = String.Empty;
        }
        #endregion Protected methods

        #region IDeviceDetailsView Members
        /// <inheritdoc />
        public new IRacsNetDeviceDetailsViewEvents EventsHandler
        {
            // Narrows the stored base handler to the RACS events type; if the base holds a handler
            // of another type, this getter throws InvalidCastException.
            get => (IRacsNetDeviceDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Explicit implementation, so callers that use the generic device view interface read and
        /// write the same handler storage.
        /// </summary>
        IDeviceDetailsViewEvents IDeviceDetailsView.EventsHandler
        {
            get => EventsHandler;
            // The cast means a handler that implements only IDeviceDetailsViewEvents fails here
            // with InvalidCastException.
            set => EventsHandler = (IRacsNetDeviceDetailsViewEvents)value;
        }

        /// <inheritdoc />
        public void FillControls(Device device)
        {
            // A null device returns at once, so the controls keep whatever they showed before.
            if (device == null) return;
            // The ID is shown as its ToString text.
            txtID.Text = device.ID.ToString();
            txtName.Text = device.DisplayName;
            txtComment.Text = device.Comment;
            txtIPAddress.Text = device.ExternalAddress;
            // Spin editors take the value through EditValue rather than Text.
            spinIPPort.EditValue = device.InternalAddress;
            txtCommunicationPassword.Text = device.CommunicationKey;
            spinCommunicationTimeout.EditValue = device.CommunicationTimeout;
            txtDescription.Text = device.Description;
            txtHardwareRevision.Text = device.HardwareRevision;
            txtFirmwareRevision.Text = device.FirmwareRevision;
            txtSignature.Text = device.Signature;
        }
        /// <summary>
        /// Test command
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion IDeviceDetailsView Members

        #region IDetailsViewLocalizableElements members
        /// <inheritdoc />
        public string LabelDevice
        {
            set
            {
                // The chained assignment puts the same caption in the layout item and in its
                // customization form text.
                this.itemName.Text =
                    this.itemName.CustomizationFormText = value;
            }
        }
        /// <inheritdoc />
        public string LabelComment
        {
            set
            {
                this.itemComment.Text =
                    this.itemComment.CustomizationFormText = value;
            }
        }
        /// <inheritdoc />
        public string LabelIPAddress
        {
            set
            {
                this.itemIPAddress.Text =
                    this.itemIPAddress.CustomizationFormText = value;
            }
        }
        /// <inheritdoc />
        public string LabelIPPort
        {
            set
            {
                // Only the visible caption is set for this item; its customization form text stays
                // as set by the designer.
                this.itemIPPort.Text = value;
            }
        }
        /// <inheritdoc />
        public string LabelRSAddress
        {
            set
            {
            }
        }
        /// <inheritdoc />
        public string LabelHardwareRevision
        {
            set
            {
                this.itemHardwareRevision.Text =
                    this.itemHardwareRevision.CustomizationFormText = value;
            }
        }
        /// <inheritdoc />
        public string LabelFirmwareRevision
        {
            set
            {
                this.itemFirmwareRevision.Text =
                    this.itemFirmwareRevision.CustomizationFormText = value;
            }
        }
        /// <inheritdoc />
        public string LabelSignature
        {
            set
            {
                this.itemSignature.Text
                    = this.itemSignature.CustomizationFormText = value;
            }
        }
        /// <inheritdoc />
        public string LabelDescription
        {
            // Sets only the visible caption of the description item.
            set => this.itemDescription.Text = value;
        }
        /// <inheritdoc />
        public string GroupGeneralText
        {
            // Caption of the group that holds ID, name, address, port, password and timeout.
            set => this.groupGeneral.Text = value;
        }
        /// <inheritdoc />
        public string GroupDeviceInfoText
        {
            // Caption of the group that holds comment, revisions, signature and description.
            set => this.groupDeviceInfo.Text = value;
        }
        /// <inheritdoc />
        public string LabelCommunicationPassword
        {
            set => this.itemCommunicationPassword.Text = value;
        }
        /// <inheritdoc />
        public string LabelCommunicationTimeout
        {
            set => this.itemCommunicationTimeout.Text = value;
        }
        #endregion IDetailsViewLocalizableElements members

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup of the designer container happens only when disposing is true and
            // the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RacsNetDeviceDetailsView));
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtHardwareRevision = new DevExpress.XtraEditors.TextEdit();
            this.itemHardwareRevision = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFirmwareRevision = new DevExpress.XtraEditors.TextEdit();
            this.itemFirmwareRevision = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSignature = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSignature = new DevExpress.XtraEditors.TextEdit();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDeviceInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemIPPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinIPPort = new DevExpress.XtraEditors.SpinEdit();
            this.itemCommunicationPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCommunicationPassword = new DevExpress.XtraEditors.TextEdit();
            this.itemCommunicationTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinCommunicationTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareRevision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHardwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmwareRevision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIPPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCommunicationTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.spinCommunicationTimeout);
            this.layoutControl1.Controls.Add(this.txtCommunicationPassword);
            this.layoutControl1.Controls.Add(this.spinIPPort);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtFirmwareRevision);
            this.layoutControl1.Controls.Add(this.txtHardwareRevision);
            this.layoutControl1.Controls.Add(this.txtIPAddress);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtSignature);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1700, 467);
            this.layoutControl1.Controls.SetChildIndex(this.txtSignature, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtIPAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtHardwareRevision, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFirmwareRevision, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinIPPort, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCommunicationPassword, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinCommunicationTimeout, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral,
            this.groupDeviceInfo});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 467);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1700, 237);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 31);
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
            this.lblError.Size = new System.Drawing.Size(1700, 20);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(159, 61);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(273, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 13;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtID;
            this.layoutControlItem3.CustomizationFormText = "ID:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(431, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(431, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(431, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "ID:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(159, 117);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(273, 20);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 14;
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemIPAddress.AppearanceItemCaption.Options.UseFont = true;
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 56);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(431, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtHardwareRevision
            // 
            this.controlIdExtender.SetControlId(this.txtHardwareRevision, null);
            this.txtHardwareRevision.Location = new System.Drawing.Point(600, 117);
            this.txtHardwareRevision.Name = "txtHardwareRevision";
            this.txtHardwareRevision.Size = new System.Drawing.Size(273, 20);
            this.txtHardwareRevision.StyleController = this.layoutControl1;
            this.txtHardwareRevision.TabIndex = 15;
            // 
            // itemHardwareRevision
            // 
            this.itemHardwareRevision.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemHardwareRevision.AppearanceItemCaption.Options.UseFont = true;
            this.itemHardwareRevision.Control = this.txtHardwareRevision;
            this.itemHardwareRevision.CustomizationFormText = "Hardware revision:";
            this.itemHardwareRevision.Location = new System.Drawing.Point(0, 56);
            this.itemHardwareRevision.Name = "itemHardwareRevision";
            this.itemHardwareRevision.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHardwareRevision.Size = new System.Drawing.Size(431, 28);
            this.itemHardwareRevision.Text = "Hardware revision:";
            this.itemHardwareRevision.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtFirmwareRevision
            // 
            this.controlIdExtender.SetControlId(this.txtFirmwareRevision, null);
            this.txtFirmwareRevision.Location = new System.Drawing.Point(600, 145);
            this.txtFirmwareRevision.Name = "txtFirmwareRevision";
            this.txtFirmwareRevision.Size = new System.Drawing.Size(273, 20);
            this.txtFirmwareRevision.StyleController = this.layoutControl1;
            this.txtFirmwareRevision.TabIndex = 16;
            // 
            // itemFirmwareRevision
            // 
            this.itemFirmwareRevision.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirmwareRevision.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirmwareRevision.Control = this.txtFirmwareRevision;
            this.itemFirmwareRevision.CustomizationFormText = "Firmware revision:";
            this.itemFirmwareRevision.Location = new System.Drawing.Point(0, 84);
            this.itemFirmwareRevision.Name = "itemFirmwareRevision";
            this.itemFirmwareRevision.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirmwareRevision.Size = new System.Drawing.Size(431, 28);
            this.itemFirmwareRevision.Text = "Firmware revision:";
            this.itemFirmwareRevision.TextSize = new System.Drawing.Size(138, 13);
            // 
            // itemSignature
            // 
            this.itemSignature.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemSignature.AppearanceItemCaption.Options.UseFont = true;
            this.itemSignature.Control = this.txtSignature;
            this.itemSignature.CustomizationFormText = "Signature:";
            this.itemSignature.Location = new System.Drawing.Point(0, 112);
            this.itemSignature.Name = "itemSignature";
            this.itemSignature.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSignature.Size = new System.Drawing.Size(431, 56);
            this.itemSignature.Text = "Signature:";
            this.itemSignature.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtSignature
            // 
            this.controlIdExtender.SetControlId(this.txtSignature, null);
            this.txtSignature.Location = new System.Drawing.Point(600, 173);
            this.txtSignature.Name = "txtSignature";
            this.txtSignature.Size = new System.Drawing.Size(273, 20);
            this.txtSignature.StyleController = this.layoutControl1;
            this.txtSignature.TabIndex = 17;
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 28);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(431, 28);
            this.itemComment.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(600, 89);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(273, 20);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 19;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(159, 89);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(273, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 20;
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(431, 28);
            this.itemName.TextSize = new System.Drawing.Size(138, 13);
            // 
            // groupDeviceInfo
            // 
            this.groupDeviceInfo.CustomizationFormText = "groupDeviceInfo";
            this.groupDeviceInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemComment,
            this.itemHardwareRevision,
            this.itemFirmwareRevision,
            this.itemSignature,
            this.itemDescription});
            this.groupDeviceInfo.Location = new System.Drawing.Point(441, 31);
            this.groupDeviceInfo.Name = "groupDeviceInfo";
            this.groupDeviceInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupDeviceInfo.Size = new System.Drawing.Size(441, 199);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 0);
            this.itemDescription.MaxSize = new System.Drawing.Size(431, 28);
            this.itemDescription.MinSize = new System.Drawing.Size(431, 28);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(431, 28);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(600, 61);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(273, 20);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 21;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemName,
            this.itemIPAddress,
            this.itemIPPort,
            this.itemCommunicationPassword,
            this.itemCommunicationTimeout});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(441, 199);
            // 
            // itemIPPort
            // 
            this.itemIPPort.Control = this.spinIPPort;
            this.itemIPPort.CustomizationFormText = "itemIPPort";
            this.itemIPPort.Location = new System.Drawing.Point(0, 84);
            this.itemIPPort.Name = "itemIPPort";
            this.itemIPPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPPort.Size = new System.Drawing.Size(431, 28);
            this.itemIPPort.TextSize = new System.Drawing.Size(138, 13);
            // 
            // spinIPPort
            // 
            this.controlIdExtender.SetControlId(this.spinIPPort, null);
            this.spinIPPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIPPort.Location = new System.Drawing.Point(159, 145);
            this.spinIPPort.Name = "spinIPPort";
            this.spinIPPort.Properties.Mask.EditMask = "\\d+";
            this.spinIPPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinIPPort.Size = new System.Drawing.Size(273, 20);
            this.spinIPPort.StyleController = this.layoutControl1;
            this.spinIPPort.TabIndex = 22;
            // 
            // itemCommunicationPassword
            // 
            this.itemCommunicationPassword.Control = this.txtCommunicationPassword;
            this.itemCommunicationPassword.CustomizationFormText = "itemCommunicationPassword";
            this.itemCommunicationPassword.Location = new System.Drawing.Point(0, 112);
            this.itemCommunicationPassword.Name = "itemCommunicationPassword";
            this.itemCommunicationPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationPassword.Size = new System.Drawing.Size(431, 28);
            this.itemCommunicationPassword.TextSize = new System.Drawing.Size(138, 13);
            // 
            // txtCommunicationPassword
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationPassword, null);
            this.txtCommunicationPassword.Location = new System.Drawing.Point(159, 173);
            this.txtCommunicationPassword.Name = "txtCommunicationPassword";
            this.txtCommunicationPassword.Properties.UseSystemPasswordChar = true;
            this.txtCommunicationPassword.Size = new System.Drawing.Size(273, 20);
            this.txtCommunicationPassword.StyleController = this.layoutControl1;
            this.txtCommunicationPassword.TabIndex = 23;
            // 
            // itemCommunicationTimeout
            // 
            this.itemCommunicationTimeout.Control = this.spinCommunicationTimeout;
            this.itemCommunicationTimeout.CustomizationFormText = "itemCommunicationTimeout";
            this.itemCommunicationTimeout.Location = new System.Drawing.Point(0, 140);
            this.itemCommunicationTimeout.Name = "itemCommunicationTimeout";
            this.itemCommunicationTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationTimeout.Size = new System.Drawing.Size(431, 28);
            this.itemCommunicationTimeout.TextSize = new System.Drawing.Size(138, 13);
            // 
            // spinCommunicationTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinCommunicationTimeout, null);
            this.spinCommunicationTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCommunicationTimeout.Location = new System.Drawing.Point(159, 201);
            this.spinCommunicationTimeout.Name = "spinCommunicationTimeout";
            this.spinCommunicationTimeout.Properties.IsFloatValue = false;
            this.spinCommunicationTimeout.Properties.Mask.EditMask = "\\d+";
            this.spinCommunicationTimeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinCommunicationTimeout.Size = new System.Drawing.Size(273, 20);
            this.spinCommunicationTimeout.StyleController = this.layoutControl1;
            this.spinCommunicationTimeout.TabIndex = 24;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(882, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(818, 199);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RacsNetDeviceDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "RacsNetDeviceDetailsView";
            this.Size = new System.Drawing.Size(1700, 487);
            this.Load += new System.EventHandler(this.DeviceDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareRevision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHardwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmwareRevision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIPPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCommunicationTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
