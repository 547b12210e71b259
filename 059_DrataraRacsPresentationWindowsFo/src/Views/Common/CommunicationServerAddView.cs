/*
 * Declares and builds the view's controls. A "General" group holds the name, address, port,
 * security mode, unique ID, schedule lookup and description editors, with a discovery button
 * beside the address. The test connection button sits in the inherited bottom layout next to OK
 * and Cancel. The address mask accepts four dot-separated numbers from 0 to 255, and the port spin
 * accepts whole numbers from 1 to 65535. The schedule lookup stores ID, shows Name and wires its
 * Delete button to the clearing handler. Dispose releases the components container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    partial class CommunicationServerAddView
    {
        /// <summary>
        /// Container that Dispose releases; it is created at the start of InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Inner layout that fills the view and hosts the editors and the discovery button; the
        /// test connection button goes into the inherited layoutControlBase instead.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        /// <summary>
        /// Security mode picker; its items come from FillSecurityModes at runtime.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecurityMode;
        private DevExpress.XtraLayout.LayoutControlItem itemSecurityMode;
        private DevExpress.XtraEditors.SimpleButton btnDiscovery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private DevExpress.XtraEditors.TextEdit txtUniqueID;
        private DevExpress.XtraLayout.LayoutControlItem itemUniqueID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Optional schedule picker with Combo and Delete buttons; AllowNullInput lets its value be
        /// null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueAutomaticSyncSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemAutomaticSyncSchedule;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal and only if the container exists;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationServerAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueAutomaticSyncSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtUniqueID = new DevExpress.XtraEditors.TextEdit();
            this.btnDiscovery = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSecurityMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSecurityMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUniqueID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAutomaticSyncSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAutomaticSyncSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUniqueID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticSyncSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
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
            this.layoutControlBase.Controls.Add(this.btnTestConnection);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 295);
            this.layoutControlBase.Size = new System.Drawing.Size(480, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTestConnection, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(300, 28);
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
            this.lblError.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(480, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueAutomaticSyncSchedule);
            this.layoutControl2.Controls.Add(this.txtUniqueID);
            this.layoutControl2.Controls.Add(this.btnDiscovery);
            this.layoutControl2.Controls.Add(this.cmbSecurityMode);
            this.layoutControl2.Controls.Add(this.spinPort);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(480, 275);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";

            // 
            // lueAutomaticSyncSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueAutomaticSyncSchedule, null);
            this.lueAutomaticSyncSchedule.EditValue = "";
            this.lueAutomaticSyncSchedule.Location = new System.Drawing.Point(192, 168);
            this.lueAutomaticSyncSchedule.Name = "lueAutomaticSyncSchedule";
            this.lueAutomaticSyncSchedule.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueAutomaticSyncSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueAutomaticSyncSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAutomaticSyncSchedule.Properties.DisplayMember = "Name";
            this.lueAutomaticSyncSchedule.Properties.NullText = "None";
            this.lueAutomaticSyncSchedule.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.lueAutomaticSyncSchedule.Properties.ValueMember = "ID";
            this.lueAutomaticSyncSchedule.Size = new System.Drawing.Size(281, 20);
            this.lueAutomaticSyncSchedule.StyleController = this.layoutControl2;
            this.lueAutomaticSyncSchedule.TabIndex = 27;
            this.lueAutomaticSyncSchedule.Tag = "AutomaticSyncScheduleID";
            this.lueAutomaticSyncSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueAutomaticSyncSchedule_ButtonClick);
            // 
            // txtUniqueID
            // 
            this.controlIdExtender.SetControlId(this.txtUniqueID, null);
            this.txtUniqueID.Location = new System.Drawing.Point(192, 140);
            this.txtUniqueID.Name = "txtUniqueID";
            this.txtUniqueID.Size = new System.Drawing.Size(281, 20);
            this.txtUniqueID.StyleController = this.layoutControl2;
            this.txtUniqueID.TabIndex = 26;
            // 
            // btnDiscovery
            // 
            this.controlIdExtender.SetControlId(this.btnDiscovery, null);
            this.btnDiscovery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscovery.ImageOptions.Image")));
            this.btnDiscovery.Location = new System.Drawing.Point(381, 55);
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.Size = new System.Drawing.Size(93, 22);
            this.btnDiscovery.StyleController = this.layoutControl2;
            this.btnDiscovery.TabIndex = 25;
            this.btnDiscovery.Text = "Discovery";
            this.btnDiscovery.Click += new System.EventHandler(this.BtnDiscovery_Click);
            // 
            // cmbSecurityMode
            // 
            this.controlIdExtender.SetControlId(this.cmbSecurityMode, null);
            this.cmbSecurityMode.Location = new System.Drawing.Point(192, 112);
            this.cmbSecurityMode.Name = "cmbSecurityMode";
            this.cmbSecurityMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSecurityMode.Properties.PopupSizeable = true;
            this.cmbSecurityMode.Size = new System.Drawing.Size(281, 20);
            this.cmbSecurityMode.StyleController = this.layoutControl2;
            this.cmbSecurityMode.TabIndex = 7;
            // 
            // spinPort
            // 
            this.controlIdExtender.SetControlId(this.spinPort, null);
            this.spinPort.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPort.Location = new System.Drawing.Point(192, 84);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.MaskSettings.Set("mask", "d");
            this.spinPort.Properties.MaskSettings.Set("autoHideDecimalSeparator", null);
            this.spinPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPort.Size = new System.Drawing.Size(281, 20);
            this.spinPort.StyleController = this.layoutControl2;
            this.spinPort.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(192, 196);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(281, 72);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(192, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(281, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // txtAddress
            // 
            this.txtAddress.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(192, 56);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Mask.BeepOnError = true;
            this.txtAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtAddress.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25" +
        "[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.txtAddress.Size = new System.Drawing.Size(182, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 4;
            this.txtAddress.Tag = "Address";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 275);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemAddress,
            this.itemPort,
            this.itemSecurityMode,
            this.itemDescription,
            this.layoutControlItem1,
            this.itemUniqueID,
            this.itemAutomaticSyncSchedule});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(480, 275);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(474, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(173, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAddress.CustomizationFormText = "Name:";
            this.itemAddress.Location = new System.Drawing.Point(0, 28);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(375, 28);
            this.itemAddress.Text = "Address:";
            this.itemAddress.TextSize = new System.Drawing.Size(173, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.Location = new System.Drawing.Point(0, 56);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(474, 28);
            this.itemPort.Text = "Port:";
            this.itemPort.TextSize = new System.Drawing.Size(173, 13);
            // 
            // itemSecurityMode
            // 
            this.itemSecurityMode.Control = this.cmbSecurityMode;
            this.itemSecurityMode.Location = new System.Drawing.Point(0, 84);
            this.itemSecurityMode.Name = "itemSecurityMode";
            this.itemSecurityMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecurityMode.Size = new System.Drawing.Size(474, 28);
            this.itemSecurityMode.Text = "Security mode:";
            this.itemSecurityMode.TextSize = new System.Drawing.Size(173, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 168);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(474, 80);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(173, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnDiscovery;
            this.layoutControlItem1.Location = new System.Drawing.Point(375, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(99, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemUniqueID
            // 
            this.itemUniqueID.Control = this.txtUniqueID;
            this.itemUniqueID.Location = new System.Drawing.Point(0, 112);
            this.itemUniqueID.Name = "itemUniqueID";
            this.itemUniqueID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUniqueID.Size = new System.Drawing.Size(474, 28);
            this.itemUniqueID.Text = "Unique ID:";
            this.itemUniqueID.TextSize = new System.Drawing.Size(173, 13);
            // 
            // itemAutomaticSyncSchedule
            // 
            this.itemAutomaticSyncSchedule.Control = this.lueAutomaticSyncSchedule;
            this.itemAutomaticSyncSchedule.Location = new System.Drawing.Point(0, 140);
            this.itemAutomaticSyncSchedule.Name = "itemAutomaticSyncSchedule";
            this.itemAutomaticSyncSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutomaticSyncSchedule.Size = new System.Drawing.Size(474, 28);
            this.itemAutomaticSyncSchedule.Tag = "AutomaticSynchronizationScheduleID";
            this.itemAutomaticSyncSchedule.Text = "Automatic Synchronization Schedule";
            this.itemAutomaticSyncSchedule.TextSize = new System.Drawing.Size(173, 13);
            // 
            // btnTestConnection
            // 
            this.controlIdExtender.SetControlId(this.btnTestConnection, null);
            this.btnTestConnection.Location = new System.Drawing.Point(2, 2);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(96, 22);
            this.btnTestConnection.StyleController = this.layoutControlBase;
            this.btnTestConnection.TabIndex = 6;
            this.btnTestConnection.Text = "Test connection";
            this.btnTestConnection.Click += new System.EventHandler(this.BtnTestConnection_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTestConnection;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // CommunicationServerAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CommunicationServerAddView";
            this.ParentHeight = 323;
            this.ParentWidth = 480;
            this.Size = new System.Drawing.Size(480, 323);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueAutomaticSyncSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUniqueID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticSyncSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
