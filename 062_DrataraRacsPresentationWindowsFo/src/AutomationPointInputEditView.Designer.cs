namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AutomationPointInputEditView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lueFunction;
        private DevExpress.XtraEditors.LookUpEdit lueInput;
        private DevExpress.XtraLayout.LayoutControlItem itemInputNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemInputFunction;
        private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForTheControlledObject;
        private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForRequestedAction;
        private DevExpress.XtraEditors.CheckEdit checkAuthenticationRequired;
        private DevExpress.XtraEditors.CheckEdit checkAuthorizationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthorizationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckAutorisationForRequestedAction;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckAutorisationForTheControlledObject;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGeneralSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutAdditionalSettings;
        private DevExpress.XtraEditors.CheckEdit checkRaiseEvents;
        private DevExpress.XtraLayout.LayoutControlItem itemRaiseEvents;
        private DevExpress.XtraEditors.LookUpEdit lueParameter2;
        private DevExpress.XtraEditors.LookUpEdit lueParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemParameter2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemLogicFunctions;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbLogicFunction;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointInputEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueParameter2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueParameter = new DevExpress.XtraEditors.LookUpEdit();
            this.checkRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckAutorisationForTheControlledObject = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckAutorisationForRequestedAction = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuthenticationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuthorizationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInput = new DevExpress.XtraEditors.LookUpEdit();
            this.CmbLogicFunction = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemInputNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemInputFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLogicFunctions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAuthorizationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuthenticationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAutorisationForRequestedAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAutorisationForTheControlledObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbLogicFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogicFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(282, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(372, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 264);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(460, 28);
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
            this.lblError.Size = new System.Drawing.Size(460, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueParameter2);
            this.layoutControl2.Controls.Add(this.lueParameter);
            this.layoutControl2.Controls.Add(this.checkRaiseEvents);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForTheControlledObject);
            this.layoutControl2.Controls.Add(this.checkCheckAutorisationForRequestedAction);
            this.layoutControl2.Controls.Add(this.checkAuthenticationRequired);
            this.layoutControl2.Controls.Add(this.checkAuthorizationRequired);
            this.layoutControl2.Controls.Add(this.lueFunction);
            this.layoutControl2.Controls.Add(this.lueInput);
            this.layoutControl2.Controls.Add(this.CmbLogicFunction);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 244);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueParameter2
            // 
            this.controlIdExtender.SetControlId(this.lueParameter2, null);
            this.lueParameter2.Location = new System.Drawing.Point(111, 114);
            this.lueParameter2.Name = "lueParameter2";
            this.lueParameter2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParameter2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueParameter2.Properties.DisplayMember = "Name";
            this.lueParameter2.Properties.NullText = "";
            this.lueParameter2.Properties.ShowHeader = false;
            this.lueParameter2.Properties.ValueMember = "Value";
            this.lueParameter2.Size = new System.Drawing.Size(340, 20);
            this.lueParameter2.StyleController = this.layoutControl2;
            this.lueParameter2.TabIndex = 13;
            // 
            // lueParameter
            // 
            this.controlIdExtender.SetControlId(this.lueParameter, null);
            this.lueParameter.Location = new System.Drawing.Point(111, 86);
            this.lueParameter.Name = "lueParameter";
            this.lueParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueParameter.Properties.DisplayMember = "Name";
            this.lueParameter.Properties.NullText = "";
            this.lueParameter.Properties.ShowHeader = false;
            this.lueParameter.Properties.ValueMember = "Value";
            this.lueParameter.Size = new System.Drawing.Size(340, 20);
            this.lueParameter.StyleController = this.layoutControl2;
            this.lueParameter.TabIndex = 12;
            // 
            // checkRaiseEvents
            // 
            this.controlIdExtender.SetControlId(this.checkRaiseEvents, null);
            this.checkRaiseEvents.Location = new System.Drawing.Point(111, 142);
            this.checkRaiseEvents.Name = "checkRaiseEvents";
            this.checkRaiseEvents.Properties.Caption = "";
            this.checkRaiseEvents.Size = new System.Drawing.Size(340, 18);
            this.checkRaiseEvents.StyleController = this.layoutControl2;
            this.checkRaiseEvents.TabIndex = 11;
            // 
            // checkCheckAutorisationForTheControlledObject
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForTheControlledObject, null);
            this.checkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(228, 247);
            this.checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
            this.checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
            this.checkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(218, 18);
            this.checkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForTheControlledObject.TabIndex = 10;
            // 
            // checkCheckAutorisationForRequestedAction
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAutorisationForRequestedAction, null);
            this.checkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(228, 270);
            this.checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
            this.checkCheckAutorisationForRequestedAction.Properties.Caption = "";
            this.checkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(218, 18);
            this.checkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
            this.checkCheckAutorisationForRequestedAction.TabIndex = 9;
            // 
            // checkAuthenticationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthenticationRequired, null);
            this.checkAuthenticationRequired.Location = new System.Drawing.Point(228, 201);
            this.checkAuthenticationRequired.Name = "checkAuthenticationRequired";
            this.checkAuthenticationRequired.Properties.Caption = "";
            this.checkAuthenticationRequired.Size = new System.Drawing.Size(218, 18);
            this.checkAuthenticationRequired.StyleController = this.layoutControl2;
            this.checkAuthenticationRequired.TabIndex = 8;
            // 
            // checkAuthorizationRequired
            // 
            this.controlIdExtender.SetControlId(this.checkAuthorizationRequired, null);
            this.checkAuthorizationRequired.Location = new System.Drawing.Point(228, 224);
            this.checkAuthorizationRequired.Name = "checkAuthorizationRequired";
            this.checkAuthorizationRequired.Properties.Caption = "";
            this.checkAuthorizationRequired.Size = new System.Drawing.Size(218, 18);
            this.checkAuthorizationRequired.StyleController = this.layoutControl2;
            this.checkAuthorizationRequired.TabIndex = 7;
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, null);
            this.lueFunction.Location = new System.Drawing.Point(111, 58);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "[not defined]";
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(340, 20);
            this.lueFunction.StyleController = this.layoutControl2;
            this.lueFunction.TabIndex = 6;
            this.lueFunction.Tag = "FunctionID";
            // 
            // lueInput
            // 
            this.controlIdExtender.SetControlId(this.lueInput, null);
            this.lueInput.Location = new System.Drawing.Point(111, 30);
            this.lueInput.Name = "lueInput";
            this.lueInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lueInput.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ObjectUsageLimitIndicator", "Usage Limit")});
            this.lueInput.Properties.DisplayMember = "Name";
            this.lueInput.Properties.NullText = "[not defined]";
            this.lueInput.Properties.ValueMember = "ID";
            this.lueInput.Size = new System.Drawing.Size(340, 20);
            this.lueInput.StyleController = this.layoutControl2;
            this.lueInput.TabIndex = 4;
            this.lueInput.Tag = "InputID";
            this.lueInput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueInputButtonClick);
            this.lueInput.EditValueChanged += new System.EventHandler(this.LueInputEditValueChanged);
            // 
            // CmbLogicFunction
            // 
            this.controlIdExtender.SetControlId(this.CmbLogicFunction, null);
            this.CmbLogicFunction.Location = new System.Drawing.Point(111, 168);
            this.CmbLogicFunction.Name = "CmbLogicFunction";
            this.CmbLogicFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbLogicFunction.Properties.NullText = "[EditValue is null]";
            this.CmbLogicFunction.Properties.PopupSizeable = true;
            this.CmbLogicFunction.Size = new System.Drawing.Size(340, 20);
            this.CmbLogicFunction.StyleController = this.layoutControl2;
            this.CmbLogicFunction.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGeneralSettings,
            this.layoutAdditionalSettings,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 244);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGeneralSettings
            // 
            this.layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
            this.layoutGeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemInputNumber,
            this.itemInputFunction,
            this.itemRaiseEvents,
            this.itemParameter,
            this.itemParameter2,
            this.itemLogicFunctions});
            this.layoutGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutGeneralSettings.Name = "layoutGeneralSettings";
            this.layoutGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGeneralSettings.Size = new System.Drawing.Size(460, 197);
            // 
            // itemInputNumber
            // 
            this.itemInputNumber.Control = this.lueInput;
            this.itemInputNumber.CustomizationFormText = "Input number:";
            this.itemInputNumber.Location = new System.Drawing.Point(0, 0);
            this.itemInputNumber.Name = "itemInputNumber";
            this.itemInputNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputNumber.Size = new System.Drawing.Size(450, 28);
            this.itemInputNumber.Text = "Input number:";
            this.itemInputNumber.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemInputFunction
            // 
            this.itemInputFunction.Control = this.lueFunction;
            this.itemInputFunction.CustomizationFormText = "Input function:";
            this.itemInputFunction.Location = new System.Drawing.Point(0, 28);
            this.itemInputFunction.Name = "itemInputFunction";
            this.itemInputFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInputFunction.Size = new System.Drawing.Size(450, 28);
            this.itemInputFunction.Text = "Input function:";
            this.itemInputFunction.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemRaiseEvents
            // 
            this.itemRaiseEvents.Control = this.checkRaiseEvents;
            this.itemRaiseEvents.CustomizationFormText = "Raise events:";
            this.itemRaiseEvents.Location = new System.Drawing.Point(0, 112);
            this.itemRaiseEvents.Name = "itemRaiseEvents";
            this.itemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRaiseEvents.Size = new System.Drawing.Size(450, 26);
            this.itemRaiseEvents.Text = "Raise events:";
            this.itemRaiseEvents.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemParameter
            // 
            this.itemParameter.Control = this.lueParameter;
            this.itemParameter.CustomizationFormText = "itemParameter";
            this.itemParameter.Location = new System.Drawing.Point(0, 56);
            this.itemParameter.Name = "itemParameter";
            this.itemParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameter.Size = new System.Drawing.Size(450, 28);
            this.itemParameter.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemParameter2
            // 
            this.itemParameter2.Control = this.lueParameter2;
            this.itemParameter2.CustomizationFormText = "itemParameter2";
            this.itemParameter2.Location = new System.Drawing.Point(0, 84);
            this.itemParameter2.Name = "itemParameter2";
            this.itemParameter2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameter2.Size = new System.Drawing.Size(450, 28);
            this.itemParameter2.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemLogicFunctions
            // 
            this.itemLogicFunctions.Control = this.CmbLogicFunction;
            this.itemLogicFunctions.Location = new System.Drawing.Point(0, 138);
            this.itemLogicFunctions.Name = "itemLogicFunctions";
            this.itemLogicFunctions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogicFunctions.Size = new System.Drawing.Size(450, 28);
            this.itemLogicFunctions.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutAdditionalSettings
            // 
            this.layoutAdditionalSettings.CustomizationFormText = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.ExpandButtonVisible = true;
            this.layoutAdditionalSettings.Expanded = false;
            this.layoutAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthorizationRequired,
            this.itemAuthenticationRequired,
            this.itemCheckAutorisationForRequestedAction,
            this.itemCheckAutorisationForTheControlledObject});
            this.layoutAdditionalSettings.Location = new System.Drawing.Point(0, 197);
            this.layoutAdditionalSettings.Name = "layoutAdditionalSettings";
            this.layoutAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutAdditionalSettings.Size = new System.Drawing.Size(460, 30);
            // 
            // itemAuthorizationRequired
            // 
            this.itemAuthorizationRequired.Control = this.checkAuthorizationRequired;
            this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
            this.itemAuthorizationRequired.Location = new System.Drawing.Point(0, 23);
            this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
            this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthorizationRequired.Size = new System.Drawing.Size(450, 23);
            this.itemAuthorizationRequired.Text = "Authorization Required:";
            this.itemAuthorizationRequired.TextSize = new System.Drawing.Size(212, 13);
            // 
            // itemAuthenticationRequired
            // 
            this.itemAuthenticationRequired.Control = this.checkAuthenticationRequired;
            this.itemAuthenticationRequired.CustomizationFormText = "Authentication Required:";
            this.itemAuthenticationRequired.Location = new System.Drawing.Point(0, 0);
            this.itemAuthenticationRequired.Name = "itemAuthenticationRequired";
            this.itemAuthenticationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthenticationRequired.Size = new System.Drawing.Size(450, 23);
            this.itemAuthenticationRequired.Text = "Authentication Required:";
            this.itemAuthenticationRequired.TextSize = new System.Drawing.Size(212, 13);
            // 
            // itemCheckAutorisationForRequestedAction
            // 
            this.itemCheckAutorisationForRequestedAction.Control = this.checkCheckAutorisationForRequestedAction;
            this.itemCheckAutorisationForRequestedAction.CustomizationFormText = "Check autorisation for requested action:";
            this.itemCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(0, 69);
            this.itemCheckAutorisationForRequestedAction.Name = "itemCheckAutorisationForRequestedAction";
            this.itemCheckAutorisationForRequestedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(450, 23);
            this.itemCheckAutorisationForRequestedAction.Text = "Check autorisation for requested action:";
            this.itemCheckAutorisationForRequestedAction.TextSize = new System.Drawing.Size(212, 13);
            // 
            // itemCheckAutorisationForTheControlledObject
            // 
            this.itemCheckAutorisationForTheControlledObject.Control = this.checkCheckAutorisationForTheControlledObject;
            this.itemCheckAutorisationForTheControlledObject.CustomizationFormText = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(0, 46);
            this.itemCheckAutorisationForTheControlledObject.Name = "itemCheckAutorisationForTheControlledObject";
            this.itemCheckAutorisationForTheControlledObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(450, 23);
            this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
            this.itemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 227);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(460, 17);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AutomationPointInputEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AutomationPointInputEditView";
            this.ParentHeight = 292;
            this.ParentWidth = 460;
            this.Size = new System.Drawing.Size(460, 292);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbLogicFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInputFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogicFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
