namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  partial class ObjectAssignedFunctionControl
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.CheckEdit checkRaiseEvents;
    private DevExpress.XtraEditors.CheckEdit checkAuthenticationRequired;
    private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForTheControlledObject;
    private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForRequestedAction;
    private DevExpress.XtraEditors.CheckEdit checkAuthorizationRequired;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    public DevExpress.XtraLayout.LayoutControlItem ItemAssignedObject;
    public DevExpress.XtraLayout.LayoutControlItem ItemFunction;
    public DevExpress.XtraLayout.LayoutControlItem ItemRaiseEvents;
    public DevExpress.XtraLayout.LayoutControlItem ItemAuthenticationRequired;
    public DevExpress.XtraLayout.LayoutControlItem ItemAuthorizationRequired;
    public DevExpress.XtraLayout.LayoutControlItem ItemCheckAutorisationForTheControlledObject;
    public DevExpress.XtraLayout.LayoutControlItem ItemCheckAutorisationForRequestedAction;
    public DevExpress.XtraLayout.LayoutControlItem ItemParameter;
    public DevExpress.XtraLayout.LayoutControlGroup GroupGeneralSettings;
    public DevExpress.XtraLayout.LayoutControlGroup GroupAdditionalSettings;
    public DevExpress.XtraLayout.LayoutControl LayoutControl;
    public DevExpress.XtraEditors.LookUpEdit LueFunction;
    public DevExpress.XtraEditors.LookUpEdit LueAssignedObject;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    public DevExpress.XtraEditors.LookUpEdit LueParameter;
    public DevExpress.XtraLayout.LayoutControlItem ItemLogicFunctions;
    public DevExpress.XtraEditors.ImageComboBoxEdit CmbLogicFunction;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      checkRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
      checkAuthenticationRequired = new DevExpress.XtraEditors.CheckEdit();
      LueParameter = new DevExpress.XtraEditors.LookUpEdit();
      checkCheckAutorisationForTheControlledObject = new DevExpress.XtraEditors.CheckEdit();
      checkCheckAutorisationForRequestedAction = new DevExpress.XtraEditors.CheckEdit();
      checkAuthorizationRequired = new DevExpress.XtraEditors.CheckEdit();
      LueFunction = new DevExpress.XtraEditors.LookUpEdit();
      LueAssignedObject = new DevExpress.XtraEditors.LookUpEdit();
      CmbLogicFunction = new DevExpress.XtraEditors.ImageComboBoxEdit();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      GroupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      ItemAuthorizationRequired = new DevExpress.XtraLayout.LayoutControlItem();
      ItemCheckAutorisationForRequestedAction = new DevExpress.XtraLayout.LayoutControlItem();
      ItemAuthenticationRequired = new DevExpress.XtraLayout.LayoutControlItem();
      ItemCheckAutorisationForTheControlledObject = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      GroupGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      ItemAssignedObject = new DevExpress.XtraLayout.LayoutControlItem();
      ItemFunction = new DevExpress.XtraLayout.LayoutControlItem();
      ItemRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
      ItemParameter = new DevExpress.XtraLayout.LayoutControlItem();
      ItemLogicFunctions = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)LayoutControl).BeginInit();
      LayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)checkRaiseEvents.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkAuthenticationRequired.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)LueParameter.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkCheckAutorisationForTheControlledObject.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkCheckAutorisationForRequestedAction.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkAuthorizationRequired.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)LueFunction.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)LueAssignedObject.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)CmbLogicFunction.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)GroupAdditionalSettings).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemAuthorizationRequired).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemCheckAutorisationForRequestedAction).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemAuthenticationRequired).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemCheckAutorisationForTheControlledObject).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)GroupGeneralSettings).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemAssignedObject).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemFunction).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemRaiseEvents).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemParameter).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ItemLogicFunctions).BeginInit();
      SuspendLayout();
      // 
      // LayoutControl
      // 
      LayoutControl.AutoScroll = false;
      LayoutControl.Controls.Add(checkRaiseEvents);
      LayoutControl.Controls.Add(checkAuthenticationRequired);
      LayoutControl.Controls.Add(LueParameter);
      LayoutControl.Controls.Add(checkCheckAutorisationForTheControlledObject);
      LayoutControl.Controls.Add(checkCheckAutorisationForRequestedAction);
      LayoutControl.Controls.Add(checkAuthorizationRequired);
      LayoutControl.Controls.Add(LueFunction);
      LayoutControl.Controls.Add(LueAssignedObject);
      LayoutControl.Controls.Add(CmbLogicFunction);
      LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      LayoutControl.Location = new System.Drawing.Point(0, 0);
      LayoutControl.Name = "LayoutControl";
      LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(392, 111, 250, 350);
      LayoutControl.OptionsView.AlwaysScrollActiveControlIntoView = false;
      LayoutControl.Root = layoutControlGroup1;
      LayoutControl.Size = new System.Drawing.Size(458, 196);
      LayoutControl.TabIndex = 2;
      LayoutControl.Text = "layoutControl2";
      // 
      // checkRaiseEvents
      // 
      checkRaiseEvents.EditValue = true;
      checkRaiseEvents.Location = new System.Drawing.Point(113, 114);
      checkRaiseEvents.Name = "checkRaiseEvents";
      checkRaiseEvents.Properties.Caption = "";
      checkRaiseEvents.Size = new System.Drawing.Size(336, 18);
      checkRaiseEvents.StyleController = LayoutControl;
      checkRaiseEvents.TabIndex = 15;
      // 
      // checkAuthenticationRequired
      // 
      checkAuthenticationRequired.Location = new System.Drawing.Point(228, 173);
      checkAuthenticationRequired.Name = "checkAuthenticationRequired";
      checkAuthenticationRequired.Properties.Caption = "";
      checkAuthenticationRequired.Size = new System.Drawing.Size(216, 18);
      checkAuthenticationRequired.StyleController = LayoutControl;
      checkAuthenticationRequired.TabIndex = 14;
      // 
      // LueParameter
      // 
      LueParameter.Enabled = false;
      LueParameter.Location = new System.Drawing.Point(113, 86);
      LueParameter.Name = "LueParameter";
      LueParameter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
      LueParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      LueParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
      LueParameter.Properties.DisplayMember = "Name";
      LueParameter.Properties.NullText = "";
      LueParameter.Properties.ShowHeader = false;
      LueParameter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      LueParameter.Properties.ValueMember = "Value";
      LueParameter.Size = new System.Drawing.Size(336, 20);
      LueParameter.StyleController = LayoutControl;
      LueParameter.TabIndex = 13;
      LueParameter.Tag = "ParameterValue";
      // 
      // checkCheckAutorisationForTheControlledObject
      // 
      checkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(228, 225);
      checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
      checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
      checkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(216, 18);
      checkCheckAutorisationForTheControlledObject.StyleController = LayoutControl;
      checkCheckAutorisationForTheControlledObject.TabIndex = 10;
      // 
      // checkCheckAutorisationForRequestedAction
      // 
      checkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(228, 251);
      checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
      checkCheckAutorisationForRequestedAction.Properties.Caption = "";
      checkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(216, 18);
      checkCheckAutorisationForRequestedAction.StyleController = LayoutControl;
      checkCheckAutorisationForRequestedAction.TabIndex = 9;
      // 
      // checkAuthorizationRequired
      // 
      checkAuthorizationRequired.Location = new System.Drawing.Point(228, 199);
      checkAuthorizationRequired.Name = "checkAuthorizationRequired";
      checkAuthorizationRequired.Properties.Caption = "";
      checkAuthorizationRequired.Size = new System.Drawing.Size(216, 18);
      checkAuthorizationRequired.StyleController = LayoutControl;
      checkAuthorizationRequired.TabIndex = 7;
      // 
      // LueFunction
      // 
      LueFunction.Location = new System.Drawing.Point(113, 58);
      LueFunction.Name = "LueFunction";
      LueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      LueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      LueFunction.Properties.DisplayMember = "CodeAndName";
      LueFunction.Properties.NullText = "[not defined]";
      LueFunction.Properties.PopupWidth = 500;
      LueFunction.Properties.ValueMember = "Code";
      LueFunction.Size = new System.Drawing.Size(336, 20);
      LueFunction.StyleController = LayoutControl;
      LueFunction.TabIndex = 6;
      LueFunction.Tag = "FunctionID";
      // 
      // LueAssignedObject
      // 
      LueAssignedObject.Location = new System.Drawing.Point(113, 30);
      LueAssignedObject.Name = "LueAssignedObject";
      serializableAppearanceObject1.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      serializableAppearanceObject1.Options.UseBackColor = true;
      LueAssignedObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Add", null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "Edit", null, DevExpress.Utils.ToolTipAnchor.Default)});
      LueAssignedObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ObjectUsageLimitIndicator", "Usage Limit")});
      LueAssignedObject.Properties.DisplayMember = "Name";
      LueAssignedObject.Properties.NullText = "[not defined]";
      LueAssignedObject.Properties.PopupWidth = 500;
      LueAssignedObject.Properties.ValueMember = "ID";
      LueAssignedObject.Size = new System.Drawing.Size(336, 20);
      LueAssignedObject.StyleController = LayoutControl;
      LueAssignedObject.TabIndex = 4;
      LueAssignedObject.Tag = "InputID";
      // 
      // CmbLogicFunction
      // 
      CmbLogicFunction.Location = new System.Drawing.Point(113, 140);
      CmbLogicFunction.Name = "CmbLogicFunction";
      CmbLogicFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      CmbLogicFunction.Properties.DropDownRows = 2;
      CmbLogicFunction.Properties.NullText = "[EditValue is null]";
      CmbLogicFunction.Size = new System.Drawing.Size(336, 20);
      CmbLogicFunction.StyleController = LayoutControl;
      CmbLogicFunction.TabIndex = 16;
      CmbLogicFunction.Tag = "";
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        GroupAdditionalSettings,
        GroupGeneralSettings});
      layoutControlGroup1.Name = "Root";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup1.Size = new System.Drawing.Size(458, 199);
      layoutControlGroup1.TextVisible = false;
      // 
      // GroupAdditionalSettings
      // 
      GroupAdditionalSettings.CustomizationFormText = "GroupAdditionalSettings";
      GroupAdditionalSettings.ExpandButtonVisible = true;
      GroupAdditionalSettings.Expanded = false;
      GroupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      GroupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        ItemAuthorizationRequired,
        ItemCheckAutorisationForRequestedAction,
        ItemAuthenticationRequired,
        ItemCheckAutorisationForTheControlledObject,
        emptySpaceItem1});
      GroupAdditionalSettings.Location = new System.Drawing.Point(0, 169);
      GroupAdditionalSettings.Name = "GroupAdditionalSettings";
      GroupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      GroupAdditionalSettings.Size = new System.Drawing.Size(458, 30);
      // 
      // ItemAuthorizationRequired
      // 
      ItemAuthorizationRequired.Control = checkAuthorizationRequired;
      ItemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
      ItemAuthorizationRequired.Location = new System.Drawing.Point(0, 26);
      ItemAuthorizationRequired.Name = "ItemAuthorizationRequired";
      ItemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemAuthorizationRequired.Size = new System.Drawing.Size(448, 26);
      ItemAuthorizationRequired.Text = "Authorization Required:";
      ItemAuthorizationRequired.TextSize = new System.Drawing.Size(212, 13);
      // 
      // ItemCheckAutorisationForRequestedAction
      // 
      ItemCheckAutorisationForRequestedAction.Control = checkCheckAutorisationForRequestedAction;
      ItemCheckAutorisationForRequestedAction.CustomizationFormText = "Check autorisation for requested action:";
      ItemCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(0, 78);
      ItemCheckAutorisationForRequestedAction.Name = "ItemCheckAutorisationForRequestedAction";
      ItemCheckAutorisationForRequestedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(448, 26);
      ItemCheckAutorisationForRequestedAction.Text = "Check autorisation for requested action:";
      ItemCheckAutorisationForRequestedAction.TextSize = new System.Drawing.Size(212, 13);
      // 
      // ItemAuthenticationRequired
      // 
      ItemAuthenticationRequired.Control = checkAuthenticationRequired;
      ItemAuthenticationRequired.CustomizationFormText = "Authentication Required: ";
      ItemAuthenticationRequired.Location = new System.Drawing.Point(0, 0);
      ItemAuthenticationRequired.Name = "ItemAuthenticationRequired";
      ItemAuthenticationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemAuthenticationRequired.Size = new System.Drawing.Size(448, 26);
      ItemAuthenticationRequired.Text = "Authentication Required: ";
      ItemAuthenticationRequired.TextSize = new System.Drawing.Size(212, 13);
      // 
      // ItemCheckAutorisationForTheControlledObject
      // 
      ItemCheckAutorisationForTheControlledObject.Control = checkCheckAutorisationForTheControlledObject;
      ItemCheckAutorisationForTheControlledObject.CustomizationFormText = "Check autorisation for the controlled object:";
      ItemCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(0, 52);
      ItemCheckAutorisationForTheControlledObject.Name = "ItemCheckAutorisationForTheControlledObject";
      ItemCheckAutorisationForTheControlledObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(448, 26);
      ItemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
      ItemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
      // 
      // emptySpaceItem1
      // 
      emptySpaceItem1.AllowHotTrack = false;
      emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      emptySpaceItem1.Location = new System.Drawing.Point(0, 104);
      emptySpaceItem1.Name = "emptySpaceItem1";
      emptySpaceItem1.Size = new System.Drawing.Size(448, 10);
      emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // GroupGeneralSettings
      // 
      GroupGeneralSettings.CustomizationFormText = "GroupGeneralSettings";
      GroupGeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        ItemAssignedObject,
        ItemFunction,
        ItemRaiseEvents,
        ItemParameter,
        ItemLogicFunctions});
      GroupGeneralSettings.Location = new System.Drawing.Point(0, 0);
      GroupGeneralSettings.Name = "GroupGeneralSettings";
      GroupGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      GroupGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      GroupGeneralSettings.Size = new System.Drawing.Size(458, 169);
      // 
      // ItemAssignedObject
      // 
      ItemAssignedObject.Control = LueAssignedObject;
      ItemAssignedObject.CustomizationFormText = "Input number:";
      ItemAssignedObject.Location = new System.Drawing.Point(0, 0);
      ItemAssignedObject.Name = "ItemAssignedObject";
      ItemAssignedObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemAssignedObject.Size = new System.Drawing.Size(448, 28);
      ItemAssignedObject.Text = "Input number:";
      ItemAssignedObject.TextSize = new System.Drawing.Size(92, 13);
      // 
      // ItemFunction
      // 
      ItemFunction.Control = LueFunction;
      ItemFunction.CustomizationFormText = "Input function:";
      ItemFunction.Location = new System.Drawing.Point(0, 28);
      ItemFunction.Name = "ItemFunction";
      ItemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemFunction.Size = new System.Drawing.Size(448, 28);
      ItemFunction.Text = "Input function:";
      ItemFunction.TextSize = new System.Drawing.Size(92, 13);
      // 
      // ItemRaiseEvents
      // 
      ItemRaiseEvents.Control = checkRaiseEvents;
      ItemRaiseEvents.CustomizationFormText = "Raise events:";
      ItemRaiseEvents.Location = new System.Drawing.Point(0, 84);
      ItemRaiseEvents.Name = "ItemRaiseEvents";
      ItemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemRaiseEvents.Size = new System.Drawing.Size(448, 26);
      ItemRaiseEvents.Text = "Raise events:";
      ItemRaiseEvents.TextSize = new System.Drawing.Size(92, 13);
      // 
      // ItemParameter
      // 
      ItemParameter.Control = LueParameter;
      ItemParameter.CustomizationFormText = "ItemParameter";
      ItemParameter.Location = new System.Drawing.Point(0, 56);
      ItemParameter.Name = "ItemParameter";
      ItemParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemParameter.Size = new System.Drawing.Size(448, 28);
      ItemParameter.TextSize = new System.Drawing.Size(92, 13);
      // 
      // ItemLogicFunctions
      // 
      ItemLogicFunctions.Control = CmbLogicFunction;
      ItemLogicFunctions.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      ItemLogicFunctions.FillControlToClientArea = false;
      ItemLogicFunctions.Location = new System.Drawing.Point(0, 110);
      ItemLogicFunctions.Name = "ItemLogicFunctions";
      ItemLogicFunctions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      ItemLogicFunctions.Size = new System.Drawing.Size(448, 28);
      ItemLogicFunctions.TextSize = new System.Drawing.Size(92, 13);
      // 
      // ObjectAssignedFunctionControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(LayoutControl);
      Name = "ObjectAssignedFunctionControl";
      Size = new System.Drawing.Size(458, 196);
      ((System.ComponentModel.ISupportInitialize)LayoutControl).EndInit();
      LayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)checkRaiseEvents.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkAuthenticationRequired.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)LueParameter.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkCheckAutorisationForTheControlledObject.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkCheckAutorisationForRequestedAction.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkAuthorizationRequired.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)LueFunction.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)LueAssignedObject.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)CmbLogicFunction.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
      ((System.ComponentModel.ISupportInitialize)GroupAdditionalSettings).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemAuthorizationRequired).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemCheckAutorisationForRequestedAction).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemAuthenticationRequired).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemCheckAutorisationForTheControlledObject).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)GroupGeneralSettings).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemAssignedObject).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemFunction).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemRaiseEvents).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemParameter).EndInit();
      ((System.ComponentModel.ISupportInitialize)ItemLogicFunctions).EndInit();
      ResumeLayout(false);
    }
  }
}
