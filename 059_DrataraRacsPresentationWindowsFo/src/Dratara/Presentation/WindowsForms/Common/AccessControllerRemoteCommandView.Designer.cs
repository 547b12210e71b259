namespace Dratara.Presentation.WindowsForms.Common
{
    partial class AccessControllerRemoteCommandView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerRemoteCommandView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSetOrClearDefault = new DevExpress.XtraEditors.SimpleButton();
            this.checkIsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.lueFunctionParameter2Value = new DevExpress.XtraEditors.LookUpEdit();
            this.checkRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
            this.txtLinkedPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtLoggedUser = new DevExpress.XtraEditors.TextEdit();
            this.lueCredential = new DevExpress.XtraEditors.LookUpEdit();
            this.lueFunctionParameterValue = new DevExpress.XtraEditors.LookUpEdit();
            this.txtObjectName = new DevExpress.XtraEditors.TextEdit();
            this.txtObjectTypeName = new DevExpress.XtraEditors.TextEdit();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.lblInformation = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemLabelInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFunctionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionParameter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnSetOrClearDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupAuthorization = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemCredential = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLoggedUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkedPerson = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameter2Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkedPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameterValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLabelInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFunctionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnSetOrClearDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAuthorization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCredential)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoggedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkedPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(512, 2);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(422, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 320);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(600, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(600, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnSetOrClearDefault);
            this.layoutControl1.Controls.Add(this.checkIsDefault);
            this.layoutControl1.Controls.Add(this.lueFunctionParameter2Value);
            this.layoutControl1.Controls.Add(this.checkRaiseEvents);
            this.layoutControl1.Controls.Add(this.txtLinkedPerson);
            this.layoutControl1.Controls.Add(this.txtLoggedUser);
            this.layoutControl1.Controls.Add(this.lueCredential);
            this.layoutControl1.Controls.Add(this.lueFunctionParameterValue);
            this.layoutControl1.Controls.Add(this.txtObjectName);
            this.layoutControl1.Controls.Add(this.txtObjectTypeName);
            this.layoutControl1.Controls.Add(this.lueFunction);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 300);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSetOrClearDefault
            // 
            this.controlIdExtender.SetControlId(this.btnSetOrClearDefault, null);
            this.btnSetOrClearDefault.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.save_16x16;
            this.btnSetOrClearDefault.Location = new System.Drawing.Point(454, 333);
            this.btnSetOrClearDefault.Name = "btnSetOrClearDefault";
            this.btnSetOrClearDefault.Size = new System.Drawing.Size(122, 22);
            this.btnSetOrClearDefault.StyleController = this.layoutControl1;
            this.btnSetOrClearDefault.TabIndex = 26;
            this.btnSetOrClearDefault.Text = "Set or Clear default";
            this.btnSetOrClearDefault.Click += new System.EventHandler(this.BtnUseAsDefaultClick);
            // 
            // checkIsDefault
            // 
            this.controlIdExtender.SetControlId(this.checkIsDefault, null);
            this.checkIsDefault.Enabled = false;
            this.checkIsDefault.Location = new System.Drawing.Point(138, 335);
            this.checkIsDefault.Name = "checkIsDefault";
            this.checkIsDefault.Properties.Caption = "";
            this.checkIsDefault.Properties.ReadOnly = true;
            this.checkIsDefault.Size = new System.Drawing.Size(310, 18);
            this.checkIsDefault.StyleController = this.layoutControl1;
            this.checkIsDefault.TabIndex = 25;
            this.checkIsDefault.CheckedChanged += new System.EventHandler(this.CheckIsDefaultCheckedChanged);
            // 
            // lueFunctionParameter2Value
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionParameter2Value, "ParameterValue2");
            this.lueFunctionParameter2Value.Location = new System.Drawing.Point(138, 281);
            this.lueFunctionParameter2Value.Name = "lueFunctionParameter2Value";
            this.lueFunctionParameter2Value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunctionParameter2Value.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFunctionParameter2Value.Properties.DisplayMember = "Name";
            this.lueFunctionParameter2Value.Properties.NullText = " ";
            this.lueFunctionParameter2Value.Properties.ShowHeader = false;
            this.lueFunctionParameter2Value.Properties.ValueMember = "Value";
            this.lueFunctionParameter2Value.Size = new System.Drawing.Size(436, 20);
            this.lueFunctionParameter2Value.StyleController = this.layoutControl1;
            this.lueFunctionParameter2Value.TabIndex = 24;
            this.lueFunctionParameter2Value.EditValueChanged += new System.EventHandler(this.LueFunctionParameter2ValueEditValueChanged);
            // 
            // checkRaiseEvents
            // 
            this.controlIdExtender.SetControlId(this.checkRaiseEvents, null);
            this.checkRaiseEvents.EditValue = true;
            this.checkRaiseEvents.Location = new System.Drawing.Point(138, 309);
            this.checkRaiseEvents.Name = "checkRaiseEvents";
            this.checkRaiseEvents.Properties.Caption = " ";
            this.checkRaiseEvents.Size = new System.Drawing.Size(436, 18);
            this.checkRaiseEvents.StyleController = this.layoutControl1;
            this.checkRaiseEvents.TabIndex = 20;
            this.checkRaiseEvents.CheckedChanged += new System.EventHandler(this.CheckRaiseEventsCheckedChanged);
            // 
            // txtLinkedPerson
            // 
            this.controlIdExtender.SetControlId(this.txtLinkedPerson, null);
            this.txtLinkedPerson.Enabled = false;
            this.txtLinkedPerson.Location = new System.Drawing.Point(104, 82);
            this.txtLinkedPerson.Name = "txtLinkedPerson";
            this.txtLinkedPerson.Size = new System.Drawing.Size(470, 20);
            this.txtLinkedPerson.StyleController = this.layoutControl1;
            this.txtLinkedPerson.TabIndex = 19;
            this.txtLinkedPerson.Tag = "LinkedPerson";
            // 
            // txtLoggedUser
            // 
            this.controlIdExtender.SetControlId(this.txtLoggedUser, null);
            this.txtLoggedUser.Enabled = false;
            this.txtLoggedUser.Location = new System.Drawing.Point(104, 54);
            this.txtLoggedUser.Name = "txtLoggedUser";
            this.txtLoggedUser.Size = new System.Drawing.Size(470, 20);
            this.txtLoggedUser.StyleController = this.layoutControl1;
            this.txtLoggedUser.TabIndex = 18;
            // 
            // lueCredential
            // 
            this.controlIdExtender.SetControlId(this.lueCredential, null);
            this.lueCredential.Location = new System.Drawing.Point(104, 110);
            this.lueCredential.Name = "lueCredential";
            this.lueCredential.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCredential.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueCredential.Properties.DisplayMember = "Name";
            this.lueCredential.Properties.NullText = " ";
            this.lueCredential.Properties.ShowHeader = false;
            this.lueCredential.Properties.ValueMember = "ID";
            this.lueCredential.Size = new System.Drawing.Size(470, 20);
            this.lueCredential.StyleController = this.layoutControl1;
            this.lueCredential.TabIndex = 17;
            this.lueCredential.Tag = "Credential";
            // 
            // lueFunctionParameterValue
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionParameterValue, "ParameterValue");
            this.lueFunctionParameterValue.Location = new System.Drawing.Point(138, 253);
            this.lueFunctionParameterValue.Name = "lueFunctionParameterValue";
            this.lueFunctionParameterValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunctionParameterValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFunctionParameterValue.Properties.DisplayMember = "Name";
            this.lueFunctionParameterValue.Properties.NullText = " ";
            this.lueFunctionParameterValue.Properties.ShowHeader = false;
            this.lueFunctionParameterValue.Properties.ValueMember = "Value";
            this.lueFunctionParameterValue.Size = new System.Drawing.Size(436, 20);
            this.lueFunctionParameterValue.StyleController = this.layoutControl1;
            this.lueFunctionParameterValue.TabIndex = 16;
            this.lueFunctionParameterValue.Tag = "ParameterValue";
            this.lueFunctionParameterValue.EditValueChanged += new System.EventHandler(this.LueFunctionParameterValueEditValueChanged);
            // 
            // txtObjectName
            // 
            this.controlIdExtender.SetControlId(this.txtObjectName, null);
            this.txtObjectName.Location = new System.Drawing.Point(138, 197);
            this.txtObjectName.Name = "txtObjectName";
            this.txtObjectName.Properties.ReadOnly = true;
            this.txtObjectName.Size = new System.Drawing.Size(436, 20);
            this.txtObjectName.StyleController = this.layoutControl1;
            this.txtObjectName.TabIndex = 15;
            // 
            // txtObjectTypeName
            // 
            this.controlIdExtender.SetControlId(this.txtObjectTypeName, null);
            this.txtObjectTypeName.Location = new System.Drawing.Point(138, 169);
            this.txtObjectTypeName.Name = "txtObjectTypeName";
            this.txtObjectTypeName.Properties.ReadOnly = true;
            this.txtObjectTypeName.Size = new System.Drawing.Size(436, 20);
            this.txtObjectTypeName.StyleController = this.layoutControl1;
            this.txtObjectTypeName.TabIndex = 14;
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, null);
            this.lueFunction.Location = new System.Drawing.Point(138, 225);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = " ";
            this.lueFunction.Properties.ShowHeader = false;
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(436, 20);
            this.lueFunction.StyleController = this.layoutControl1;
            this.lueFunction.TabIndex = 13;
            this.lueFunction.EditValueChanged += new System.EventHandler(this.LueFunctionEditValueChanged);
            // 
            // lblInformation
            // 
            this.lblInformation.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblInformation.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblInformation.Appearance.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.about_24x24;
            this.lblInformation.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInformation.Appearance.Options.UseBackColor = true;
            this.lblInformation.Appearance.Options.UseForeColor = true;
            this.lblInformation.Appearance.Options.UseImage = true;
            this.lblInformation.Appearance.Options.UseImageAlign = true;
            this.lblInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblInformation, null);
            this.lblInformation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblInformation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblInformation.ImageOptions.Image")));
            this.lblInformation.Location = new System.Drawing.Point(2, 2);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(579, 20);
            this.lblInformation.StyleController = this.layoutControl1;
            this.lblInformation.TabIndex = 5;
            this.lblInformation.Text = "lblInformation";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemLabelInformation,
            this.groupFunctionSettings,
            this.GroupAuthorization});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(583, 362);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ItemLabelInformation
            // 
            this.ItemLabelInformation.Control = this.lblInformation;
            this.ItemLabelInformation.CustomizationFormText = "layoutControlItem2";
            this.ItemLabelInformation.Location = new System.Drawing.Point(0, 0);
            this.ItemLabelInformation.Name = "ItemLabelInformation";
            this.ItemLabelInformation.Size = new System.Drawing.Size(583, 24);
            this.ItemLabelInformation.TextSize = new System.Drawing.Size(0, 0);
            this.ItemLabelInformation.TextVisible = false;
            // 
            // groupFunctionSettings
            // 
            this.groupFunctionSettings.CustomizationFormText = "groupFunctionSettings";
            this.groupFunctionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFunction,
            this.itemFunctionParameter,
            this.itemObjectType,
            this.itemObjectName,
            this.itemRaiseEvents,
            this.itemFunctionParameter2,
            this.itemIsDefault,
            this.itemBtnSetOrClearDefault});
            this.groupFunctionSettings.Location = new System.Drawing.Point(0, 139);
            this.groupFunctionSettings.Name = "groupFunctionSettings";
            this.groupFunctionSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupFunctionSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupFunctionSettings.Size = new System.Drawing.Size(583, 223);
            // 
            // itemFunction
            // 
            this.itemFunction.Control = this.lueFunction;
            this.itemFunction.CustomizationFormText = "itemFunction";
            this.itemFunction.Location = new System.Drawing.Point(0, 56);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new System.Drawing.Size(573, 28);
            this.itemFunction.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemFunctionParameter
            // 
            this.itemFunctionParameter.Control = this.lueFunctionParameterValue;
            this.itemFunctionParameter.CustomizationFormText = "itemFunctionParameter";
            this.itemFunctionParameter.Location = new System.Drawing.Point(0, 84);
            this.itemFunctionParameter.Name = "itemFunctionParameter";
            this.itemFunctionParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionParameter.Size = new System.Drawing.Size(573, 28);
            this.itemFunctionParameter.TextSize = new System.Drawing.Size(117, 13);
            this.itemFunctionParameter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.txtObjectTypeName;
            this.itemObjectType.CustomizationFormText = "itemObjectType";
            this.itemObjectType.Location = new System.Drawing.Point(0, 0);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(573, 28);
            this.itemObjectType.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.txtObjectName;
            this.itemObjectName.CustomizationFormText = "itemObjectName";
            this.itemObjectName.Location = new System.Drawing.Point(0, 28);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectName.Size = new System.Drawing.Size(573, 28);
            this.itemObjectName.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemRaiseEvents
            // 
            this.itemRaiseEvents.Control = this.checkRaiseEvents;
            this.itemRaiseEvents.CustomizationFormText = "itemRaiseEvents";
            this.itemRaiseEvents.Location = new System.Drawing.Point(0, 140);
            this.itemRaiseEvents.Name = "itemRaiseEvents";
            this.itemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRaiseEvents.Size = new System.Drawing.Size(573, 26);
            this.itemRaiseEvents.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemFunctionParameter2
            // 
            this.itemFunctionParameter2.Control = this.lueFunctionParameter2Value;
            this.itemFunctionParameter2.CustomizationFormText = "itemFunctionParameter2";
            this.itemFunctionParameter2.Location = new System.Drawing.Point(0, 112);
            this.itemFunctionParameter2.Name = "itemFunctionParameter2";
            this.itemFunctionParameter2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionParameter2.Size = new System.Drawing.Size(573, 28);
            this.itemFunctionParameter2.TextSize = new System.Drawing.Size(117, 13);
            this.itemFunctionParameter2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemIsDefault
            // 
            this.itemIsDefault.Control = this.checkIsDefault;
            this.itemIsDefault.Location = new System.Drawing.Point(0, 166);
            this.itemIsDefault.Name = "itemIsDefault";
            this.itemIsDefault.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsDefault.Size = new System.Drawing.Size(447, 26);
            this.itemIsDefault.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemBtnSetOrClearDefault
            // 
            this.itemBtnSetOrClearDefault.Control = this.btnSetOrClearDefault;
            this.itemBtnSetOrClearDefault.Location = new System.Drawing.Point(447, 166);
            this.itemBtnSetOrClearDefault.Name = "itemBtnSetOrClearDefault";
            this.itemBtnSetOrClearDefault.Size = new System.Drawing.Size(126, 26);
            this.itemBtnSetOrClearDefault.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnSetOrClearDefault.TextVisible = false;
            // 
            // GroupAuthorization
            // 
            this.GroupAuthorization.CustomizationFormText = "groupAuthorization";
            this.GroupAuthorization.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemCredential,
            this.itemLoggedUser,
            this.itemLinkedPerson});
            this.GroupAuthorization.Location = new System.Drawing.Point(0, 24);
            this.GroupAuthorization.Name = "GroupAuthorization";
            this.GroupAuthorization.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GroupAuthorization.Size = new System.Drawing.Size(583, 115);
            // 
            // ItemCredential
            // 
            this.ItemCredential.Control = this.lueCredential;
            this.ItemCredential.CustomizationFormText = "itemCredentials";
            this.ItemCredential.Location = new System.Drawing.Point(0, 56);
            this.ItemCredential.Name = "ItemCredential";
            this.ItemCredential.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemCredential.Size = new System.Drawing.Size(573, 28);
            this.ItemCredential.Text = "itemCredentials";
            this.ItemCredential.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemLoggedUser
            // 
            this.itemLoggedUser.Control = this.txtLoggedUser;
            this.itemLoggedUser.CustomizationFormText = "itemLoggedUser";
            this.itemLoggedUser.Location = new System.Drawing.Point(0, 0);
            this.itemLoggedUser.Name = "itemLoggedUser";
            this.itemLoggedUser.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLoggedUser.Size = new System.Drawing.Size(573, 28);
            this.itemLoggedUser.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemLinkedPerson
            // 
            this.itemLinkedPerson.Control = this.txtLinkedPerson;
            this.itemLinkedPerson.CustomizationFormText = "itemLinkedPerson";
            this.itemLinkedPerson.Location = new System.Drawing.Point(0, 28);
            this.itemLinkedPerson.Name = "itemLinkedPerson";
            this.itemLinkedPerson.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLinkedPerson.Size = new System.Drawing.Size(573, 28);
            this.itemLinkedPerson.TextSize = new System.Drawing.Size(83, 13);
            // 
            // AccessControllerRemoteCommandView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerRemoteCommandView";
            this.ParentHeight = 348;
            this.ParentWidth = 600;
            this.Size = new System.Drawing.Size(600, 348);
            this.Load += new System.EventHandler(this.ViewLoad);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameter2Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkedPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameterValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLabelInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFunctionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnSetOrClearDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupAuthorization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCredential)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoggedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkedPerson)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        protected DevExpress.XtraLayout.LayoutControlItem ItemLabelInformation;
        private DevExpress.XtraLayout.LayoutControlGroup groupFunctionSettings;
        private DevExpress.XtraEditors.LookUpEdit lueFunction;
        private DevExpress.XtraLayout.LayoutControlItem itemFunction;
        private DevExpress.XtraEditors.LookUpEdit lueFunctionParameterValue;
        private DevExpress.XtraEditors.TextEdit txtObjectName;
        private DevExpress.XtraEditors.TextEdit txtObjectTypeName;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionParameter;
        private DevExpress.XtraEditors.TextEdit txtLoggedUser;
        private DevExpress.XtraEditors.LookUpEdit lueCredential;
        protected DevExpress.XtraLayout.LayoutControlGroup GroupAuthorization;
        private DevExpress.XtraLayout.LayoutControlItem itemLoggedUser;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkedPerson;
        private DevExpress.XtraEditors.TextEdit txtLinkedPerson;
        private DevExpress.XtraEditors.CheckEdit checkRaiseEvents;
        private DevExpress.XtraLayout.LayoutControlItem itemRaiseEvents;
        private DevExpress.XtraEditors.LookUpEdit lueFunctionParameter2Value;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionParameter2;
        private DevExpress.XtraEditors.SimpleButton btnSetOrClearDefault;
        private DevExpress.XtraEditors.CheckEdit checkIsDefault;
        private DevExpress.XtraLayout.LayoutControlItem itemIsDefault;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnSetOrClearDefault;
        protected DevExpress.XtraLayout.LayoutControlItem ItemCredential;
    }
}
