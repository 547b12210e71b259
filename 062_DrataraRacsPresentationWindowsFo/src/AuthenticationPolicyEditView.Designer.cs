namespace Dratara.Racs.Presentation.WindowsForms.Views {
    partial class AuthenticationPolicyEditView {

        /// <summary>
        /// Required designer variable.
        /// </summary>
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationPolicyEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.loginStepsSelector1 = new Dratara.Racs.Presentation.WindowsForms.Views.Standard.AuthenticationPolicy.LoginStepsSelector();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.lueAlternative = new DevExpress.XtraEditors.LookUpEdit();
            this.spinTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.checkOrderEnforced = new DevExpress.XtraEditors.CheckEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupStepSelector = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvanced = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemOrderEnforced = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlternative = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAlternative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderEnforced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupStepSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderEnforced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 450);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.loginStepsSelector1);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.lueAlternative);
            this.layoutControl2.Controls.Add(this.spinTimeout);
            this.layoutControl2.Controls.Add(this.checkOrderEnforced);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkEnabled);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 430);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(107, 164);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(286, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 17;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // loginStepsSelector1
            // 
            this.loginStepsSelector1.ButtonSelectAllText = null;
            this.loginStepsSelector1.ButtonUnselectAllText = null;
            this.controlIdExtender.SetControlId(this.loginStepsSelector1, null);
            this.loginStepsSelector1.GroupLoginStepsLabel = null;
            this.loginStepsSelector1.Location = new System.Drawing.Point(8, 281);
            this.loginStepsSelector1.Name = "loginStepsSelector1";
            this.loginStepsSelector1.Size = new System.Drawing.Size(384, 114);
            this.loginStepsSelector1.TabIndex = 16;
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(107, 136);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(286, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 14;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(107, 108);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(286, 20);
            this.colorEdit.StyleController = this.layoutControl2;
            this.colorEdit.TabIndex = 13;
            // 
            // lueAlternative
            // 
            this.controlIdExtender.SetControlId(this.lueAlternative, null);
            this.lueAlternative.Location = new System.Drawing.Point(104, 458);
            this.lueAlternative.Name = "lueAlternative";
            this.lueAlternative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueAlternative.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAlternative.Properties.DisplayMember = "DisplayName";
            this.lueAlternative.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAlternative.Properties.ValueMember = "ID";
            this.lueAlternative.Size = new System.Drawing.Size(286, 20);
            this.lueAlternative.StyleController = this.layoutControl2;
            this.lueAlternative.TabIndex = 12;
            // 
            // spinTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinTimeout, null);
            this.spinTimeout.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinTimeout.Location = new System.Drawing.Point(104, 430);
            this.spinTimeout.Name = "spinTimeout";
            this.spinTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTimeout.Properties.IsFloatValue = false;
            this.spinTimeout.Properties.Mask.EditMask = "N00";
            this.spinTimeout.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinTimeout.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinTimeout.Size = new System.Drawing.Size(286, 20);
            this.spinTimeout.StyleController = this.layoutControl2;
            this.spinTimeout.TabIndex = 11;
            this.spinTimeout.Tag = "Timeout";
            // 
            // checkOrderEnforced
            // 
            this.checkOrderEnforced.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkOrderEnforced, null);
            this.checkOrderEnforced.Location = new System.Drawing.Point(104, 407);
            this.checkOrderEnforced.Name = "checkOrderEnforced";
            this.checkOrderEnforced.Properties.Caption = "";
            this.checkOrderEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkOrderEnforced.Size = new System.Drawing.Size(286, 19);
            this.checkOrderEnforced.StyleController = this.layoutControl2;
            this.checkOrderEnforced.TabIndex = 10;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(107, 25);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(286, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 9;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(107, 53);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(286, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 6;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(107, 192);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(286, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // checkEnabled
            // 
            this.checkEnabled.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkEnabled, null);
            this.checkEnabled.Location = new System.Drawing.Point(107, 81);
            this.checkEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Properties.Caption = "";
            this.checkEnabled.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEnabled.Size = new System.Drawing.Size(19, 19);
            this.checkEnabled.StyleController = this.layoutControl2;
            this.checkEnabled.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdvanced});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 430);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription,
            this.itemEnabled,
            this.itemColor,
            this.itemLcdMessage,
            this.GroupStepSelector,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 403);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(394, 28);
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "layoutControlItem2";
            this.itemDescription.Location = new System.Drawing.Point(0, 167);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(99, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemEnabled
            // 
            this.itemEnabled.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnabled.Control = this.checkEnabled;
            this.itemEnabled.CustomizationFormText = "Enable:";
            this.itemEnabled.Location = new System.Drawing.Point(0, 56);
            this.itemEnabled.Name = "itemEnabled";
            this.itemEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnabled.Size = new System.Drawing.Size(394, 27);
            this.itemEnabled.Text = "Enable:";
            this.itemEnabled.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemColor
            // 
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 83);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(394, 28);
            this.itemColor.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 111);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(394, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // GroupStepSelector
            // 
            this.GroupStepSelector.CustomizationFormText = "GroupLoginSteps";
            this.GroupStepSelector.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.GroupStepSelector.Location = new System.Drawing.Point(0, 237);
            this.GroupStepSelector.Name = "GroupStepSelector";
            this.GroupStepSelector.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupStepSelector.Size = new System.Drawing.Size(394, 142);
            this.GroupStepSelector.Text = "GroupLoginSteps";
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 139);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(394, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.CustomizationFormText = "groupAdvanced";
            this.groupAdvanced.ExpandButtonVisible = true;
            this.groupAdvanced.Expanded = false;
            this.groupAdvanced.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdvanced.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemOrderEnforced,
            this.itemTimeout,
            this.itemAlternative});
            this.groupAdvanced.Location = new System.Drawing.Point(0, 403);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdvanced.Size = new System.Drawing.Size(400, 27);
            // 
            // itemOrderEnforced
            // 
            this.itemOrderEnforced.Control = this.checkOrderEnforced;
            this.itemOrderEnforced.CustomizationFormText = "Order enforced:";
            this.itemOrderEnforced.Location = new System.Drawing.Point(0, 0);
            this.itemOrderEnforced.Name = "itemOrderEnforced";
            this.itemOrderEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOrderEnforced.Size = new System.Drawing.Size(394, 23);
            this.itemOrderEnforced.Text = "Order enforced:";
            this.itemOrderEnforced.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemTimeout
            // 
            this.itemTimeout.Control = this.spinTimeout;
            this.itemTimeout.CustomizationFormText = "Timeout:";
            this.itemTimeout.Location = new System.Drawing.Point(0, 23);
            this.itemTimeout.Name = "itemTimeout";
            this.itemTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeout.Size = new System.Drawing.Size(394, 28);
            this.itemTimeout.Text = "Timeout:";
            this.itemTimeout.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemAlternative
            // 
            this.itemAlternative.Control = this.lueAlternative;
            this.itemAlternative.CustomizationFormText = "Alternative:";
            this.itemAlternative.Location = new System.Drawing.Point(0, 51);
            this.itemAlternative.Name = "itemAlternative";
            this.itemAlternative.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlternative.Size = new System.Drawing.Size(394, 28);
            this.itemAlternative.Text = "Alternative:";
            this.itemAlternative.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.loginStepsSelector1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(388, 118);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AuthenticationPolicyEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AuthenticationPolicyEditView";
            this.Size = new System.Drawing.Size(400, 478);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAlternative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderEnforced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupStepSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderEnforced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit checkEnabled;
        private DevExpress.XtraLayout.LayoutControlItem itemEnabled;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.LookUpEdit lueAlternative;
        private DevExpress.XtraEditors.SpinEdit spinTimeout;
        private DevExpress.XtraEditors.CheckEdit checkOrderEnforced;
        private DevExpress.XtraEditors.ColorEdit colorEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        private Standard.AuthenticationPolicy.LoginStepsSelector loginStepsSelector1;
        private DevExpress.XtraLayout.LayoutControlGroup GroupStepSelector;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvanced;
        private DevExpress.XtraLayout.LayoutControlItem itemOrderEnforced;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemAlternative;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
    }
}
