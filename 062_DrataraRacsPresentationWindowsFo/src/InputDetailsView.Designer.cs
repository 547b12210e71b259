namespace Dratara.Racs.Presentation.WindowsForms.Views {
    partial class InputDetailsView {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDetailsView));
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtType = new DevExpress.XtraEditors.TextEdit();
            txtDeviceObject = new DevExpress.XtraEditors.TextEdit();
            txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            txtDevice = new DevExpress.XtraEditors.TextEdit();
            txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            txtComment = new DevExpress.XtraEditors.MemoEdit();
            txtActivitySchedule = new DevExpress.XtraEditors.TextEdit();
            txtBelongsTo = new DevExpress.XtraEditors.TextEdit();
            checkMultifunctionInput = new DevExpress.XtraEditors.CheckEdit();
            txtFunctionLimit = new DevExpress.XtraEditors.TextEdit();
            checkRegisterEventOnSwitchedOn = new DevExpress.XtraEditors.CheckEdit();
            txtSwitchedOnEvent = new DevExpress.XtraEditors.TextEdit();
            checkRegisterEventOnSwitchedOff = new DevExpress.XtraEditors.CheckEdit();
            txtSwitchedOffEvent = new DevExpress.XtraEditors.TextEdit();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            itemType = new DevExpress.XtraLayout.LayoutControlItem();
            itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            itemMultifunctionInput = new DevExpress.XtraLayout.LayoutControlItem();
            itemBelongsTo = new DevExpress.XtraLayout.LayoutControlItem();
            itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            itemRegisterEventOnSwitchedOn = new DevExpress.XtraLayout.LayoutControlItem();
            itemSwitchedOnEvent = new DevExpress.XtraLayout.LayoutControlItem();
            itemRegisterEventOnSwitchedOff = new DevExpress.XtraLayout.LayoutControlItem();
            itemSwitchedOffEvent = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();

            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBelongsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkMultifunctionInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSwitchedOnEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSwitchedOffEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemMultifunctionInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemBelongsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOnEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOffEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(cmbKeypadShortcut);
            layoutControl1.Controls.Add(txtLcdMessage);
            layoutControl1.Controls.Add(txtFunctionLimit);
            layoutControl1.Controls.Add(checkMultifunctionInput);
            layoutControl1.Controls.Add(txtBelongsTo);
            layoutControl1.Controls.Add(txtActivitySchedule);
            layoutControl1.Controls.Add(txtComment);
            layoutControl1.Controls.Add(txtDeviceObjectInfo);
            layoutControl1.Controls.Add(txtDevice);
            layoutControl1.Controls.Add(txtIPAddress);
            layoutControl1.Controls.Add(txtRSAddress);
            layoutControl1.Controls.Add(txtDeviceObject);
            layoutControl1.Controls.Add(txtID);
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(txtType);
            layoutControl1.Controls.Add(checkRegisterEventOnSwitchedOn);
            layoutControl1.Controls.Add(txtSwitchedOnEvent);
            layoutControl1.Controls.Add(checkRegisterEventOnSwitchedOff);
            layoutControl1.Controls.Add(txtSwitchedOffEvent);
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(737, 550, 650, 400);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new System.Drawing.Size(1379, 338);
            layoutControl1.Controls.SetChildIndex(txtSwitchedOffEvent, 0);
            layoutControl1.Controls.SetChildIndex(checkRegisterEventOnSwitchedOff, 0);
            layoutControl1.Controls.SetChildIndex(txtSwitchedOnEvent, 0);
            layoutControl1.Controls.SetChildIndex(checkRegisterEventOnSwitchedOn, 0);
            layoutControl1.Controls.SetChildIndex(txtType, 0);
            layoutControl1.Controls.SetChildIndex(txtName, 0);
            layoutControl1.Controls.SetChildIndex(txtDescription, 0);
            layoutControl1.Controls.SetChildIndex(txtID, 0);
            layoutControl1.Controls.SetChildIndex(txtDeviceObject, 0);
            layoutControl1.Controls.SetChildIndex(txtRSAddress, 0);
            layoutControl1.Controls.SetChildIndex(txtIPAddress, 0);
            layoutControl1.Controls.SetChildIndex(txtDevice, 0);
            layoutControl1.Controls.SetChildIndex(txtDeviceObjectInfo, 0);
            layoutControl1.Controls.SetChildIndex(txtComment, 0);
            layoutControl1.Controls.SetChildIndex(txtActivitySchedule, 0);
            layoutControl1.Controls.SetChildIndex(txtBelongsTo, 0);
            layoutControl1.Controls.SetChildIndex(checkMultifunctionInput, 0);
            layoutControl1.Controls.SetChildIndex(txtFunctionLimit, 0);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(txtLcdMessage, 0);
            layoutControl1.Controls.SetChildIndex(cmbKeypadShortcut, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupGeneral, groupDeviceObject, groupEventLog, groupAdditionalSettings, emptySpaceItem4, emptySpaceItem3, emptySpaceItem2, emptySpaceItem5 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1379, 338);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
            emptySpaceItem1.MinSize = new System.Drawing.Size(10, 1);
            emptySpaceItem1.Size = new System.Drawing.Size(1341, 2);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new System.Drawing.Size(1375, 27);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new System.Drawing.Size(1379, 31);
            // 
            // lblError
            // 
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
            lblError.Size = new System.Drawing.Size(1379, 20);
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, "Name");
            txtName.Location = new System.Drawing.Point(130, 91);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(308, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 4;
            txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(130, 175);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(308, 102);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 5;
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, null);
            txtID.Location = new System.Drawing.Point(130, 63);
            txtID.Name = "txtID";
            txtID.Size = new System.Drawing.Size(308, 20);
            txtID.StyleController = layoutControl1;
            txtID.TabIndex = 6;
            // 
            // txtType
            // 
            controlIdExtender.SetControlId(txtType, null);
            txtType.Location = new System.Drawing.Point(575, 213);
            txtType.Name = "txtType";
            txtType.Properties.ReadOnly = true;
            txtType.Size = new System.Drawing.Size(313, 20);
            txtType.StyleController = layoutControl1;
            txtType.TabIndex = 7;
            // 
            // txtDeviceObject
            // 
            controlIdExtender.SetControlId(txtDeviceObject, null);
            txtDeviceObject.Location = new System.Drawing.Point(575, 59);
            txtDeviceObject.Name = "txtDeviceObject";
            txtDeviceObject.Size = new System.Drawing.Size(313, 20);
            txtDeviceObject.StyleController = layoutControl1;
            txtDeviceObject.TabIndex = 8;
            // 
            // txtRSAddress
            // 
            controlIdExtender.SetControlId(txtRSAddress, null);
            txtRSAddress.Location = new System.Drawing.Point(575, 269);
            txtRSAddress.Name = "txtRSAddress";
            txtRSAddress.Properties.ReadOnly = true;
            txtRSAddress.Size = new System.Drawing.Size(313, 20);
            txtRSAddress.StyleController = layoutControl1;
            txtRSAddress.TabIndex = 9;
            // 
            // txtIPAddress
            // 
            controlIdExtender.SetControlId(txtIPAddress, null);
            txtIPAddress.Location = new System.Drawing.Point(575, 241);
            txtIPAddress.Name = "txtIPAddress";
            txtIPAddress.Properties.ReadOnly = true;
            txtIPAddress.Size = new System.Drawing.Size(313, 20);
            txtIPAddress.StyleController = layoutControl1;
            txtIPAddress.TabIndex = 10;
            // 
            // txtDevice
            // 
            controlIdExtender.SetControlId(txtDevice, null);
            txtDevice.Location = new System.Drawing.Point(575, 87);
            txtDevice.Name = "txtDevice";
            txtDevice.Properties.ReadOnly = true;
            txtDevice.Size = new System.Drawing.Size(313, 20);
            txtDevice.StyleController = layoutControl1;
            txtDevice.TabIndex = 11;
            // 
            // txtLcdMessage
            // 
            controlIdExtender.SetControlId(txtLcdMessage, null);
            txtLcdMessage.Location = new System.Drawing.Point(130, 119);
            txtLcdMessage.Name = "txtLcdMessage";
            txtLcdMessage.Properties.MaxLength = 32;
            txtLcdMessage.Size = new System.Drawing.Size(308, 20);
            txtLcdMessage.StyleController = layoutControl1;
            txtLcdMessage.TabIndex = 18;
            // 
            // cmbKeypadShortcut
            // 
            controlIdExtender.SetControlId(cmbKeypadShortcut, null);
            cmbKeypadShortcut.Location = new System.Drawing.Point(130, 147);
            cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbKeypadShortcut.Properties.DisplayMember = "Name";
            cmbKeypadShortcut.Properties.PopupSizeable = false;
            cmbKeypadShortcut.Properties.ShowHeader = false;
            cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbKeypadShortcut.Properties.ValueMember = "Value";
            cmbKeypadShortcut.Size = new System.Drawing.Size(308, 20);
            cmbKeypadShortcut.StyleController = layoutControl1;
            cmbKeypadShortcut.TabIndex = 19;
            cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtDeviceObjectInfo
            // 
            controlIdExtender.SetControlId(txtDeviceObjectInfo, null);
            txtDeviceObjectInfo.Location = new System.Drawing.Point(575, 115);
            txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            txtDeviceObjectInfo.Size = new System.Drawing.Size(313, 20);
            txtDeviceObjectInfo.StyleController = layoutControl1;
            txtDeviceObjectInfo.TabIndex = 12;
            // 
            // txtComment
            // 
            controlIdExtender.SetControlId(txtComment, null);
            txtComment.Location = new System.Drawing.Point(575, 143);
            txtComment.Name = "txtComment";
            txtComment.Size = new System.Drawing.Size(313, 62);
            txtComment.StyleController = layoutControl1;
            txtComment.TabIndex = 13;
            // 
            // txtActivitySchedule
            // 
            controlIdExtender.SetControlId(txtActivitySchedule, null);
            txtActivitySchedule.Location = new System.Drawing.Point(1021, 59);
            txtActivitySchedule.Name = "txtActivitySchedule";
            txtActivitySchedule.Size = new System.Drawing.Size(313, 20);
            txtActivitySchedule.StyleController = layoutControl1;
            txtActivitySchedule.TabIndex = 14;
            // 
            // txtBelongsTo
            // 
            controlIdExtender.SetControlId(txtBelongsTo, null);
            txtBelongsTo.Location = new System.Drawing.Point(1021, 87);
            txtBelongsTo.Name = "txtBelongsTo";
            txtBelongsTo.Size = new System.Drawing.Size(313, 20);
            txtBelongsTo.StyleController = layoutControl1;
            txtBelongsTo.TabIndex = 15;
            // 
            // checkMultifunctionInput
            // 
            checkMultifunctionInput.AutoSizeInLayoutControl = true;
            controlIdExtender.SetControlId(checkMultifunctionInput, null);
            checkMultifunctionInput.Location = new System.Drawing.Point(1021, 115);
            checkMultifunctionInput.Name = "checkMultifunctionInput";
            checkMultifunctionInput.Properties.Caption = "  ";
            checkMultifunctionInput.Size = new System.Drawing.Size(27, 18);
            checkMultifunctionInput.StyleController = layoutControl1;
            checkMultifunctionInput.TabIndex = 16;
            // 
            // txtFunctionLimit
            // 
            controlIdExtender.SetControlId(txtFunctionLimit, null);
            txtFunctionLimit.Location = new System.Drawing.Point(1021, 141);
            txtFunctionLimit.Name = "txtFunctionLimit";
            txtFunctionLimit.Size = new System.Drawing.Size(313, 20);
            txtFunctionLimit.StyleController = layoutControl1;
            txtFunctionLimit.TabIndex = 17;
            // 
            // checkRegisterEventOnSwitchedOn
            // 
            controlIdExtender.SetControlId(checkRegisterEventOnSwitchedOn, null);
            checkRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(1076, 196);
            checkRegisterEventOnSwitchedOn.Name = "checkRegisterEventOnSwitchedOn";
            checkRegisterEventOnSwitchedOn.Properties.Caption = "  ";
            checkRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(258, 18);
            checkRegisterEventOnSwitchedOn.StyleController = layoutControl1;
            checkRegisterEventOnSwitchedOn.TabIndex = 42;
            // 
            // txtSwitchedOnEvent
            // 
            controlIdExtender.SetControlId(txtSwitchedOnEvent, null);
            txtSwitchedOnEvent.Location = new System.Drawing.Point(902, 238);
            txtSwitchedOnEvent.Name = "txtSwitchedOnEvent";
            txtSwitchedOnEvent.Size = new System.Drawing.Size(432, 20);
            txtSwitchedOnEvent.StyleController = layoutControl1;
            txtSwitchedOnEvent.TabIndex = 43;
            // 
            // checkRegisterEventOnSwitchedOff
            // 
            controlIdExtender.SetControlId(checkRegisterEventOnSwitchedOff, null);
            checkRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(1076, 266);
            checkRegisterEventOnSwitchedOff.Name = "checkRegisterEventOnSwitchedOff";
            checkRegisterEventOnSwitchedOff.Properties.Caption = "  ";
            checkRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(258, 18);
            checkRegisterEventOnSwitchedOff.StyleController = layoutControl1;
            checkRegisterEventOnSwitchedOff.TabIndex = 44;
            // 
            // txtSwitchedOffEvent
            // 
            controlIdExtender.SetControlId(txtSwitchedOffEvent, null);
            txtSwitchedOffEvent.Location = new System.Drawing.Point(902, 308);
            txtSwitchedOffEvent.Name = "txtSwitchedOffEvent";
            txtSwitchedOffEvent.Size = new System.Drawing.Size(432, 20);
            txtSwitchedOffEvent.StyleController = layoutControl1;
            txtSwitchedOffEvent.TabIndex = 45;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(1341, 31);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(38, 307);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemID, itemName, itemDescription, itemLcdMessage, itemKeypadShortcut });
            groupGeneral.Location = new System.Drawing.Point(0, 31);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            groupGeneral.Size = new System.Drawing.Size(449, 257);
            // 
            // itemID
            // 
            itemID.AppearanceItemCaption.Options.UseFont = true;
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(0, 0);
            itemID.MaxSize = new System.Drawing.Size(435, 28);
            itemID.MinSize = new System.Drawing.Size(435, 28);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(435, 28);
            itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemID.Text = "ID:";
            itemID.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(435, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            itemDescription.AppearanceItemCaption.Options.UseFont = true;
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 112);
            itemDescription.MaxSize = new System.Drawing.Size(0, 110);
            itemDescription.MinSize = new System.Drawing.Size(129, 110);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(435, 110);
            itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemLcdMessage
            // 
            itemLcdMessage.Control = txtLcdMessage;
            itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            itemLcdMessage.Location = new System.Drawing.Point(0, 56);
            itemLcdMessage.Name = "itemLcdMessage";
            itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLcdMessage.Size = new System.Drawing.Size(435, 28);
            itemLcdMessage.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemKeypadShortcut
            // 
            itemKeypadShortcut.Control = cmbKeypadShortcut;
            itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            itemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            itemKeypadShortcut.Name = "itemKeypadShortcut";
            itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKeypadShortcut.Size = new System.Drawing.Size(435, 28);
            itemKeypadShortcut.TextSize = new System.Drawing.Size(107, 13);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 288);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 65);
            emptySpaceItem4.MinSize = new System.Drawing.Size(10, 1);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(449, 48);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupDeviceObject
            // 
            groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemDeviceObject, itemIPAddress, itemRSAddress, itemDeviceObjectInfo, itemComment, itemType, itemDevice });
            groupDeviceObject.Location = new System.Drawing.Point(449, 31);
            groupDeviceObject.Name = "groupDeviceObject";
            groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupDeviceObject.Size = new System.Drawing.Size(446, 265);
            // 
            // itemDeviceObject
            // 
            itemDeviceObject.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            itemDeviceObject.AppearanceItemCaption.Options.UseFont = true;
            itemDeviceObject.Control = txtDeviceObject;
            itemDeviceObject.CustomizationFormText = "Device Object:";
            itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            itemDeviceObject.MaxSize = new System.Drawing.Size(440, 28);
            itemDeviceObject.MinSize = new System.Drawing.Size(440, 28);
            itemDeviceObject.Name = "itemDeviceObject";
            itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDeviceObject.Size = new System.Drawing.Size(440, 28);
            itemDeviceObject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDeviceObject.Text = "Device Object:";
            itemDeviceObject.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemIPAddress
            // 
            itemIPAddress.Control = txtIPAddress;
            itemIPAddress.CustomizationFormText = "itemIPAddress";
            itemIPAddress.Location = new System.Drawing.Point(0, 182);
            itemIPAddress.Name = "itemIPAddress";
            itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemIPAddress.Size = new System.Drawing.Size(440, 28);
            itemIPAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemRSAddress
            // 
            itemRSAddress.Control = txtRSAddress;
            itemRSAddress.CustomizationFormText = "itemRSAddress";
            itemRSAddress.Location = new System.Drawing.Point(0, 210);
            itemRSAddress.Name = "itemRSAddress";
            itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRSAddress.Size = new System.Drawing.Size(440, 28);
            itemRSAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDeviceObjectInfo
            // 
            itemDeviceObjectInfo.Control = txtDeviceObjectInfo;
            itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDeviceObjectInfo.Size = new System.Drawing.Size(440, 28);
            itemDeviceObjectInfo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemComment
            // 
            itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
            itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemComment.Control = txtComment;
            itemComment.CustomizationFormText = "itemComment";
            itemComment.Location = new System.Drawing.Point(0, 84);
            itemComment.MaxSize = new System.Drawing.Size(0, 70);
            itemComment.MinSize = new System.Drawing.Size(129, 70);
            itemComment.Name = "itemComment";
            itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemComment.Size = new System.Drawing.Size(440, 70);
            itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemComment.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemType
            // 
            itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            itemType.AppearanceItemCaption.Options.UseFont = true;
            itemType.Control = txtType;
            itemType.CustomizationFormText = "itemType";
            itemType.Location = new System.Drawing.Point(0, 154);
            itemType.Name = "itemType";
            itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemType.Size = new System.Drawing.Size(440, 28);
            itemType.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDevice
            // 
            itemDevice.Control = txtDevice;
            itemDevice.CustomizationFormText = "itemDevice";
            itemDevice.Location = new System.Drawing.Point(0, 28);
            itemDevice.Name = "itemDevice";
            itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDevice.Size = new System.Drawing.Size(440, 28);
            itemDevice.TextSize = new System.Drawing.Size(107, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(449, 296);
            emptySpaceItem3.MinSize = new System.Drawing.Size(104, 1);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(446, 40);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupAdditionalSettings
            // 
            groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemFunctionLimit, itemMultifunctionInput, itemBelongsTo, itemActivitySchedule });
            groupAdditionalSettings.Location = new System.Drawing.Point(895, 31);
            groupAdditionalSettings.Name = "groupAdditionalSettings";
            groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupAdditionalSettings.Size = new System.Drawing.Size(446, 137);
            // 
            // itemFunctionLimit
            // 
            itemFunctionLimit.Control = txtFunctionLimit;
            itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            itemFunctionLimit.Location = new System.Drawing.Point(0, 82);
            itemFunctionLimit.Name = "itemFunctionLimit";
            itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFunctionLimit.Size = new System.Drawing.Size(440, 28);
            itemFunctionLimit.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemMultifunctionInput
            // 
            itemMultifunctionInput.Control = checkMultifunctionInput;
            itemMultifunctionInput.CustomizationFormText = "itemMultifunctionInput";
            itemMultifunctionInput.Location = new System.Drawing.Point(0, 56);
            itemMultifunctionInput.Name = "itemMultifunctionInput";
            itemMultifunctionInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemMultifunctionInput.Size = new System.Drawing.Size(440, 26);
            itemMultifunctionInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemBelongsTo
            // 
            itemBelongsTo.Control = txtBelongsTo;
            itemBelongsTo.CustomizationFormText = "itemBelongsTo";
            itemBelongsTo.Location = new System.Drawing.Point(0, 28);
            itemBelongsTo.Name = "itemBelongsTo";
            itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemBelongsTo.Size = new System.Drawing.Size(440, 28);
            itemBelongsTo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemActivitySchedule
            // 
            itemActivitySchedule.Control = txtActivitySchedule;
            itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            itemActivitySchedule.MaxSize = new System.Drawing.Size(440, 28);
            itemActivitySchedule.MinSize = new System.Drawing.Size(440, 28);
            itemActivitySchedule.Name = "itemActivitySchedule";
            itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemActivitySchedule.Size = new System.Drawing.Size(440, 28);
            itemActivitySchedule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemActivitySchedule.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupEventLog
            // 
            groupEventLog.CustomizationFormText = "groupEventLog";
            groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemRegisterEventOnSwitchedOn, itemSwitchedOnEvent, itemRegisterEventOnSwitchedOff, itemSwitchedOffEvent });
            groupEventLog.Location = new System.Drawing.Point(895, 168);
            groupEventLog.Name = "groupEventLog";
            groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupEventLog.Size = new System.Drawing.Size(446, 167);
            // 
            // itemRegisterEventOnSwitchedOn
            // 
            itemRegisterEventOnSwitchedOn.Control = checkRegisterEventOnSwitchedOn;
            itemRegisterEventOnSwitchedOn.CustomizationFormText = "itemRegisterEventOnSwitchedOn";
            itemRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(0, 0);
            itemRegisterEventOnSwitchedOn.Name = "itemRegisterEventOnSwitchedOn";
            itemRegisterEventOnSwitchedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(440, 26);
            itemRegisterEventOnSwitchedOn.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOnEvent
            // 
            itemSwitchedOnEvent.Control = txtSwitchedOnEvent;
            itemSwitchedOnEvent.CustomizationFormText = "itemSwitchedOnEvent";
            itemSwitchedOnEvent.Location = new System.Drawing.Point(0, 26);
            itemSwitchedOnEvent.Name = "itemSwitchedOnEvent";
            itemSwitchedOnEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSwitchedOnEvent.Size = new System.Drawing.Size(440, 44);
            itemSwitchedOnEvent.TextLocation = DevExpress.Utils.Locations.Top;
            itemSwitchedOnEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemRegisterEventOnSwitchedOff
            // 
            itemRegisterEventOnSwitchedOff.Control = checkRegisterEventOnSwitchedOff;
            itemRegisterEventOnSwitchedOff.CustomizationFormText = "itemRegisterEventOnSwitchedOff";
            itemRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(0, 70);
            itemRegisterEventOnSwitchedOff.Name = "itemRegisterEventOnSwitchedOff";
            itemRegisterEventOnSwitchedOff.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(440, 26);
            itemRegisterEventOnSwitchedOff.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOffEvent
            // 
            itemSwitchedOffEvent.Control = txtSwitchedOffEvent;
            itemSwitchedOffEvent.CustomizationFormText = "itemSwitchedOffEvent";
            itemSwitchedOffEvent.Location = new System.Drawing.Point(0, 96);
            itemSwitchedOffEvent.Name = "itemSwitchedOffEvent";
            itemSwitchedOffEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSwitchedOffEvent.Size = new System.Drawing.Size(440, 44);
            itemSwitchedOffEvent.TextLocation = DevExpress.Utils.Locations.Top;
            itemSwitchedOffEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(895, 335);
            emptySpaceItem2.MinSize = new System.Drawing.Size(104, 1);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(446, 1);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // InputDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "InputDetailsView";
            Size = new System.Drawing.Size(1379, 358);
            Load += InputDetailControlLoad;
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBelongsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkMultifunctionInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSwitchedOnEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkRegisterEventOnSwitchedOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSwitchedOffEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemMultifunctionInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemBelongsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOnEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRegisterEventOnSwitchedOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSwitchedOffEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.TextEdit txtDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
        private DevExpress.XtraEditors.TextEdit txtType;
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraEditors.TextEdit txtFunctionLimit;
        private DevExpress.XtraEditors.CheckEdit checkMultifunctionInput;
        private DevExpress.XtraEditors.TextEdit txtBelongsTo;
        private DevExpress.XtraEditors.TextEdit txtActivitySchedule;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOn;
        private DevExpress.XtraEditors.TextEdit txtSwitchedOnEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOff;
        private DevExpress.XtraEditors.TextEdit txtSwitchedOffEvent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        protected DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        protected DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
        protected DevExpress.XtraLayout.LayoutControlItem itemMultifunctionInput;
        private DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
        private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        protected DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOnEvent;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOff;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOffEvent;
        protected DevExpress.XtraLayout.LayoutControlItem itemID;
        protected DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        protected DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
