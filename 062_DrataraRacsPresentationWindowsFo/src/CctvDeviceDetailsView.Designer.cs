using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CctvDeviceDetailsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            DevExpress.XtraLayout.Utils.Padding padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceDetailsView));
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            txtName = new DevExpress.XtraEditors.TextEdit();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            txtProvider = new DevExpress.XtraEditors.TextEdit();
            itemProvider = new DevExpress.XtraLayout.LayoutControlItem();
            txtAddress = new DevExpress.XtraEditors.TextEdit();
            itemAddess = new DevExpress.XtraLayout.LayoutControlItem();
            spinPort = new DevExpress.XtraEditors.SpinEdit();
            itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            txtUser = new DevExpress.XtraEditors.TextEdit();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            groupAuthorizationInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            itemUser = new DevExpress.XtraLayout.LayoutControlItem();
            itemAuthentication = new DevExpress.XtraLayout.LayoutControlItem();
            CmbAuthentication = new DevExpress.XtraEditors.ImageComboBoxEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            txtAdditionalParameters = new DevExpress.XtraEditors.MemoEdit();
            itemAdditionalParameters = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            txtRtspAddress = new DevExpress.XtraEditors.MemoEdit();
            itemRtspAddress = new DevExpress.XtraLayout.LayoutControlItem();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemRtspPort = new DevExpress.XtraLayout.LayoutControlItem();
            spinRtspPort = new DevExpress.XtraEditors.SpinEdit();
            itemSsl = new DevExpress.XtraLayout.LayoutControlItem();
            chlSsl = new DevExpress.XtraEditors.CheckEdit();
            itemSdkPath = new DevExpress.XtraLayout.LayoutControlItem();
            txtSdkPath = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemAddess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupAuthorizationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmbAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAdditionalParameters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemAdditionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRtspAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRtspAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemRtspPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinRtspPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chlSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemSdkPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSdkPath.Properties)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(txtSdkPath);
            layoutControl1.Controls.Add(txtID);
            layoutControl1.Controls.Add(txtPassword);
            layoutControl1.Controls.Add(txtUser);
            layoutControl1.Controls.Add(spinPort);
            layoutControl1.Controls.Add(txtAddress);
            layoutControl1.Controls.Add(txtProvider);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.Controls.Add(CmbAuthentication);
            layoutControl1.Controls.Add(txtAdditionalParameters);
            layoutControl1.Controls.Add(txtRtspAddress);
            layoutControl1.Controls.Add(spinRtspPort);
            layoutControl1.Controls.Add(chlSsl);
            layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new Size(1700, 386);
            layoutControl1.Controls.SetChildIndex(chlSsl, 0);
            layoutControl1.Controls.SetChildIndex(spinRtspPort, 0);
            layoutControl1.Controls.SetChildIndex(txtRtspAddress, 0);
            layoutControl1.Controls.SetChildIndex(txtAdditionalParameters, 0);
            layoutControl1.Controls.SetChildIndex(CmbAuthentication, 0);
            layoutControl1.Controls.SetChildIndex(txtDescription, 0);
            layoutControl1.Controls.SetChildIndex(txtName, 0);
            layoutControl1.Controls.SetChildIndex(txtProvider, 0);
            layoutControl1.Controls.SetChildIndex(txtAddress, 0);
            layoutControl1.Controls.SetChildIndex(spinPort, 0);
            layoutControl1.Controls.SetChildIndex(txtUser, 0);
            layoutControl1.Controls.SetChildIndex(txtPassword, 0);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(txtID, 0);
            layoutControl1.Controls.SetChildIndex(txtSdkPath, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem3, groupAuthorizationInfo, emptySpaceItem4, groupGeneral });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(1700, 386);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 347);
            emptySpaceItem1.Size = new Size(1700, 39);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new Size(1696, 36);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new Size(1700, 40);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(1700, 20);
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new Point(125, 96);
            txtDescription.MaximumSize = new Size(0, 300);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(224, 21);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 4;
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            itemDescription.AppearanceItemCaption.Options.UseFont = true;
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new Point(0, 28);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = padding;
            itemDescription.Size = new Size(350, 29);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new Size(106, 13);
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new Point(125, 125);
            txtName.Name = "txtName";
            txtName.Size = new Size(224, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 5;
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.ControlAlignment = ContentAlignment.MiddleLeft;
            itemName.CustomizationFormText = "Object name:";
            itemName.Location = new Point(0, 57);
            itemName.Name = "itemName";
            itemName.Padding = padding;
            itemName.Size = new Size(350, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new Size(106, 13);
            // 
            // txtProvider
            // 
            controlIdExtender.SetControlId(txtProvider, null);
            txtProvider.Location = new Point(125, 153);
            txtProvider.Name = "txtProvider";
            txtProvider.Size = new Size(224, 20);
            txtProvider.StyleController = layoutControl1;
            txtProvider.TabIndex = 6;
            // 
            // itemProvider
            // 
            itemProvider.AppearanceItemCaption.Options.UseFont = true;
            itemProvider.Control = txtProvider;
            itemProvider.ControlAlignment = ContentAlignment.MiddleLeft;
            itemProvider.CustomizationFormText = "Driver:";
            itemProvider.Location = new Point(0, 85);
            itemProvider.Name = "itemProvider";
            itemProvider.Padding = padding;
            itemProvider.Size = new Size(350, 28);
            itemProvider.Text = "Driver:";
            itemProvider.TextSize = new Size(106, 13);
            // 
            // txtAddress
            // 
            controlIdExtender.SetControlId(txtAddress, null);
            txtAddress.Location = new Point(125, 181);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(88, 20);
            txtAddress.StyleController = layoutControl1;
            txtAddress.TabIndex = 7;
            // 
            // itemAddess
            // 
            itemAddess.AppearanceItemCaption.Options.UseFont = true;
            itemAddess.Control = txtAddress;
            itemAddess.ControlAlignment = ContentAlignment.MiddleLeft;
            itemAddess.CustomizationFormText = "Address:";
            itemAddess.Location = new Point(0, 113);
            itemAddess.Name = "itemAddess";
            itemAddess.Padding = padding;
            itemAddess.Size = new Size(214, 28);
            itemAddess.Text = "Address:";
            itemAddess.TextSize = new Size(106, 13);
            // 
            // spinPort
            // 
            controlIdExtender.SetControlId(spinPort, null);
            spinPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinPort.Location = new Point(250, 181);
            spinPort.Name = "spinPort";
            spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            spinPort.Size = new Size(99, 20);
            spinPort.StyleController = layoutControl1;
            spinPort.TabIndex = 8;
            // 
            // itemPort
            // 
            itemPort.Control = spinPort;
            itemPort.ControlAlignment = ContentAlignment.MiddleLeft;
            itemPort.CustomizationFormText = "Port:";
            itemPort.Location = new Point(214, 113);
            itemPort.Name = "itemPort";
            itemPort.Padding = padding;
            itemPort.Size = new Size(136, 28);
            itemPort.Text = "Port:";
            itemPort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            itemPort.TextSize = new Size(24, 13);
            itemPort.TextToControlDistance = 5;
            // 
            // txtUser
            // 
            controlIdExtender.SetControlId(txtUser, null);
            txtUser.Location = new Point(481, 96);
            txtUser.Name = "txtUser";
            txtUser.Size = new Size(230, 20);
            txtUser.StyleController = layoutControl1;
            txtUser.TabIndex = 9;
            // 
            // txtPassword
            // 
            controlIdExtender.SetControlId(txtPassword, null);
            txtPassword.Location = new Point(481, 124);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.UseSystemPasswordChar = true;
            txtPassword.Size = new Size(230, 20);
            txtPassword.StyleController = layoutControl1;
            txtPassword.TabIndex = 10;
            // 
            // groupAuthorizationInfo
            // 
            groupAuthorizationInfo.CustomizationFormText = "Log on to the device";
            groupAuthorizationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemPassword, itemUser, itemAuthentication });
            groupAuthorizationInfo.Location = new Point(356, 40);
            groupAuthorizationInfo.Name = "groupAuthorizationInfo";
            groupAuthorizationInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupAuthorizationInfo.Size = new Size(362, 111);
            groupAuthorizationInfo.Text = "Log on to the device";
            // 
            // itemPassword
            // 
            itemPassword.Control = txtPassword;
            itemPassword.ControlAlignment = ContentAlignment.MiddleLeft;
            itemPassword.CustomizationFormText = "Password:";
            itemPassword.Location = new Point(0, 56);
            itemPassword.Name = "itemPassword";
            itemPassword.Padding = padding;
            itemPassword.Size = new Size(356, 28);
            itemPassword.Text = "Password:";
            itemPassword.TextSize = new Size(106, 13);
            // 
            // itemUser
            // 
            itemUser.Control = txtUser;
            itemUser.ControlAlignment = ContentAlignment.MiddleLeft;
            itemUser.CustomizationFormText = "User:";
            itemUser.Location = new Point(0, 28);
            itemUser.Name = "itemUser";
            itemUser.Padding = padding;
            itemUser.Size = new Size(356, 28);
            itemUser.Text = "User:";
            itemUser.TextSize = new Size(106, 13);
            // 
            // itemAuthentication
            // 
            itemAuthentication.Control = CmbAuthentication;
            itemAuthentication.Location = new Point(0, 0);
            itemAuthentication.MaxSize = new Size(356, 28);
            itemAuthentication.MinSize = new Size(356, 28);
            itemAuthentication.Name = "itemAuthentication";
            itemAuthentication.Padding = padding;
            itemAuthentication.Size = new Size(356, 28);
            itemAuthentication.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemAuthentication.Text = "Authentication:";
            itemAuthentication.TextSize = new Size(106, 13);
            // 
            // CmbAuthentication
            // 
            controlIdExtender.SetControlId(CmbAuthentication, null);
            CmbAuthentication.Location = new Point(481, 68);
            CmbAuthentication.MinimumSize = new Size(224, 20);
            CmbAuthentication.Name = "CmbAuthentication";
            CmbAuthentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbAuthentication.Size = new Size(230, 20);
            CmbAuthentication.StyleController = layoutControl1;
            CmbAuthentication.TabIndex = 12;
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, null);
            txtID.Location = new Point(125, 68);
            txtID.MinimumSize = new Size(224, 20);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new Size(224, 20);
            txtID.StyleController = layoutControl1;
            txtID.TabIndex = 11;
            txtID.Tag = "ID";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = txtID;
            layoutControlItem1.CustomizationFormText = "ID:";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(350, 28);
            layoutControlItem1.MinSize = new Size(350, 28);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = padding;
            layoutControlItem1.Size = new Size(350, 28);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "ID:";
            layoutControlItem1.TextSize = new Size(106, 13);
            // 
            // txtAdditionalParameters
            // 
            controlIdExtender.SetControlId(txtAdditionalParameters, null);
            txtAdditionalParameters.Location = new Point(125, 265);
            txtAdditionalParameters.Name = "txtAdditionalParameters";
            txtAdditionalParameters.Size = new Size(224, 16);
            txtAdditionalParameters.StyleController = layoutControl1;
            txtAdditionalParameters.TabIndex = 5;
            txtAdditionalParameters.Tag = "AdditionalParameters";
            // 
            // itemAdditionalParameters
            // 
            itemAdditionalParameters.Control = txtAdditionalParameters;
            itemAdditionalParameters.ControlAlignment = ContentAlignment.MiddleLeft;
            itemAdditionalParameters.CustomizationFormText = "AdditionalParameters:";
            itemAdditionalParameters.Location = new Point(0, 197);
            itemAdditionalParameters.Name = "itemAdditionalParameters";
            itemAdditionalParameters.Padding = padding;
            itemAdditionalParameters.Size = new Size(350, 24);
            itemAdditionalParameters.Text = "AdditionalParameters:";
            itemAdditionalParameters.TextSize = new Size(106, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem3.Location = new Point(718, 40);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(982, 307);
            emptySpaceItem3.Text = "emptySpaceItem2";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem4.Location = new Point(356, 151);
            emptySpaceItem4.MaxSize = new Size(362, 196);
            emptySpaceItem4.MinSize = new Size(362, 196);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(362, 196);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.Text = "emptySpaceItem1";
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // txtRtspAddress
            // 
            controlIdExtender.SetControlId(txtRtspAddress, null);
            txtRtspAddress.Location = new Point(125, 289);
            txtRtspAddress.Name = "txtRtspAddress";
            txtRtspAddress.Size = new Size(224, 23);
            txtRtspAddress.StyleController = layoutControl1;
            txtRtspAddress.TabIndex = 5;
            txtRtspAddress.Tag = "RtspAddress";
            // 
            // itemRtspAddress
            // 
            itemRtspAddress.Control = txtRtspAddress;
            itemRtspAddress.ControlAlignment = ContentAlignment.MiddleLeft;
            itemRtspAddress.CustomizationFormText = "itemRtspAddress";
            itemRtspAddress.Location = new Point(0, 221);
            itemRtspAddress.Name = "itemRtspAddress";
            itemRtspAddress.Padding = padding;
            itemRtspAddress.Size = new Size(350, 31);
            itemRtspAddress.TextSize = new Size(106, 13);
            // 
            // groupGeneral
            // 
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, itemName, itemProvider, itemAddess, itemAdditionalParameters, itemRtspAddress, itemPort, itemRtspPort, itemSsl, itemDescription, itemSdkPath });
            groupGeneral.Location = new Point(0, 40);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new Size(356, 307);
            groupGeneral.Text = " General";
            // 
            // itemRtspPort
            // 
            itemRtspPort.Control = spinRtspPort;
            itemRtspPort.ControlAlignment = ContentAlignment.TopLeft;
            itemRtspPort.CustomizationFormText = "itemRtspPort";
            itemRtspPort.Location = new Point(0, 141);
            itemRtspPort.Name = "itemRtspPort";
            itemRtspPort.Padding = padding;
            itemRtspPort.Size = new Size(350, 28);
            itemRtspPort.TextSize = new Size(106, 13);
            // 
            // spinRtspPort
            // 
            controlIdExtender.SetControlId(spinRtspPort, null);
            spinRtspPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinRtspPort.Location = new Point(125, 209);
            spinRtspPort.MaximumSize = new Size(80, 0);
            spinRtspPort.Name = "spinRtspPort";
            spinRtspPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinRtspPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            spinRtspPort.Properties.IsFloatValue = false;
            spinRtspPort.Properties.MaskSettings.Set("mask", "N00");
            spinRtspPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            spinRtspPort.Size = new Size(80, 20);
            spinRtspPort.StyleController = layoutControl1;
            spinRtspPort.TabIndex = 15;
            spinRtspPort.Tag = "Port";
            // 
            // itemSsl
            // 
            itemSsl.Control = chlSsl;
            itemSsl.ControlAlignment = ContentAlignment.TopLeft;
            itemSsl.CustomizationFormText = "Enable SSL:";
            itemSsl.Location = new Point(0, 169);
            itemSsl.Name = "itemSsl";
            itemSsl.Padding = padding;
            itemSsl.Size = new Size(350, 28);
            itemSsl.Text = "Enable SSL:";
            itemSsl.TextSize = new Size(106, 13);
            // 
            // chlSsl
            // 
            controlIdExtender.SetControlId(chlSsl, null);
            chlSsl.Location = new Point(125, 237);
            chlSsl.Name = "chlSsl";
            chlSsl.Properties.Caption = "";
            chlSsl.Size = new Size(224, 20);
            chlSsl.StyleController = layoutControl1;
            chlSsl.TabIndex = 16;
            // 
            // itemSdkPath
            // 
            itemSdkPath.Control = txtSdkPath;
            itemSdkPath.Location = new Point(0, 252);
            itemSdkPath.Name = "itemSdkPath";
            itemSdkPath.Padding = padding;
            itemSdkPath.Size = new Size(350, 28);
            itemSdkPath.TextSize = new Size(106, 13);
            // 
            // txtSdkPath
            // 
            controlIdExtender.SetControlId(txtSdkPath, null);
            txtSdkPath.Location = new Point(125, 320);
            txtSdkPath.Name = "txtSdkPath";
            txtSdkPath.Size = new Size(224, 20);
            txtSdkPath.StyleController = layoutControl1;
            txtSdkPath.TabIndex = 17;
            // 
            // CctvDeviceDetailsView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "CctvDeviceDetailsView";
            Size = new Size(1700, 406);
            Load += CctvDeviceDetailControlLoad;
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemAddess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupAuthorizationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CmbAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAdditionalParameters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemAdditionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRtspAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRtspAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemRtspPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinRtspPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chlSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemSdkPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSdkPath.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtProvider;
        private DevExpress.XtraLayout.LayoutControlItem itemProvider;
        private DevExpress.XtraLayout.LayoutControlItem itemAddess;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthorizationInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemUser;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthentication;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAuthentication;
        private DevExpress.XtraEditors.MemoEdit txtAdditionalParameters;
        private DevExpress.XtraLayout.LayoutControlItem itemAdditionalParameters;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit txtRtspAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRtspAddress;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.SpinEdit spinRtspPort;
        private DevExpress.XtraLayout.LayoutControlItem itemRtspPort;
        private DevExpress.XtraEditors.CheckEdit chlSsl;
        private DevExpress.XtraLayout.LayoutControlItem itemSsl;
        private DevExpress.XtraEditors.TextEdit txtSdkPath;
        private DevExpress.XtraLayout.LayoutControlItem itemSdkPath;
    }
}
