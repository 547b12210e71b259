namespace Dratara.Presentation.WindowsForms.Common
{
    partial class CompositeCommandRemoteCommandEditView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompositeCommandRemoteCommandEditView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueFunctionParameter2Value = new DevExpress.XtraEditors.LookUpEdit();
            this.checkCheckAuthorizationForFunctionParameter = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckAuthorizationForObject = new DevExpress.XtraEditors.CheckEdit();
            this.checkRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
            this.lueFunctionParameterValue = new DevExpress.XtraEditors.LookUpEdit();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueObject = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionParameter2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAuthorizationForObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckAuthorizationForFunctionParameter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameter2Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAuthorizationForFunctionParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAuthorizationForObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameterValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAuthorizationForObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAuthorizationForFunctionParameter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(372, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(462, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 222);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(550, 28);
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
            this.lblError.Size = new System.Drawing.Size(550, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.lueFunctionParameter2Value);
            this.layoutControl1.Controls.Add(this.checkCheckAuthorizationForFunctionParameter);
            this.layoutControl1.Controls.Add(this.checkCheckAuthorizationForObject);
            this.layoutControl1.Controls.Add(this.checkRaiseEvents);
            this.layoutControl1.Controls.Add(this.lueFunctionParameterValue);
            this.layoutControl1.Controls.Add(this.lueFunction);
            this.layoutControl1.Controls.Add(this.cmbObjectType);
            this.layoutControl1.Controls.Add(this.lueObject);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(550, 202);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueFunctionParameter2Value
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionParameter2Value, "ParameterValue2");
            this.lueFunctionParameter2Value.Location = new System.Drawing.Point(138, 142);
            this.lueFunctionParameter2Value.Name = "lueFunctionParameter2Value";
            this.lueFunctionParameter2Value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunctionParameter2Value.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFunctionParameter2Value.Properties.DisplayMember = "Name";
            this.lueFunctionParameter2Value.Properties.NullText = "";
            this.lueFunctionParameter2Value.Properties.ShowHeader = false;
            this.lueFunctionParameter2Value.Properties.ValueMember = "Value";
            this.lueFunctionParameter2Value.Size = new System.Drawing.Size(386, 20);
            this.lueFunctionParameter2Value.StyleController = this.layoutControl1;
            this.lueFunctionParameter2Value.TabIndex = 21;
            // 
            // checkCheckAuthorizationForFunctionParameter
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAuthorizationForFunctionParameter, null);
            this.checkCheckAuthorizationForFunctionParameter.Location = new System.Drawing.Point(241, 253);
            this.checkCheckAuthorizationForFunctionParameter.Name = "checkCheckAuthorizationForFunctionParameter";
            this.checkCheckAuthorizationForFunctionParameter.Properties.Caption = "";
            this.checkCheckAuthorizationForFunctionParameter.Size = new System.Drawing.Size(283, 18);
            this.checkCheckAuthorizationForFunctionParameter.StyleController = this.layoutControl1;
            this.checkCheckAuthorizationForFunctionParameter.TabIndex = 20;
            // 
            // checkCheckAuthorizationForObject
            // 
            this.controlIdExtender.SetControlId(this.checkCheckAuthorizationForObject, null);
            this.checkCheckAuthorizationForObject.Location = new System.Drawing.Point(241, 227);
            this.checkCheckAuthorizationForObject.Name = "checkCheckAuthorizationForObject";
            this.checkCheckAuthorizationForObject.Properties.Caption = "";
            this.checkCheckAuthorizationForObject.Size = new System.Drawing.Size(283, 18);
            this.checkCheckAuthorizationForObject.StyleController = this.layoutControl1;
            this.checkCheckAuthorizationForObject.TabIndex = 19;
            // 
            // checkRaiseEvents
            // 
            this.controlIdExtender.SetControlId(this.checkRaiseEvents, null);
            this.checkRaiseEvents.Location = new System.Drawing.Point(241, 201);
            this.checkRaiseEvents.Name = "checkRaiseEvents";
            this.checkRaiseEvents.Properties.Caption = "";
            this.checkRaiseEvents.Size = new System.Drawing.Size(283, 18);
            this.checkRaiseEvents.StyleController = this.layoutControl1;
            this.checkRaiseEvents.TabIndex = 17;
            // 
            // lueFunctionParameterValue
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionParameterValue, "ParameterValue");
            this.lueFunctionParameterValue.Location = new System.Drawing.Point(138, 114);
            this.lueFunctionParameterValue.Name = "lueFunctionParameterValue";
            this.lueFunctionParameterValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunctionParameterValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFunctionParameterValue.Properties.DisplayMember = "Name";
            this.lueFunctionParameterValue.Properties.NullText = "";
            this.lueFunctionParameterValue.Properties.ShowHeader = false;
            this.lueFunctionParameterValue.Properties.ValueMember = "Value";
            this.lueFunctionParameterValue.Size = new System.Drawing.Size(386, 20);
            this.lueFunctionParameterValue.StyleController = this.layoutControl1;
            this.lueFunctionParameterValue.TabIndex = 16;
            // 
            // lueFunction
            // 
            this.controlIdExtender.SetControlId(this.lueFunction, null);
            this.lueFunction.Location = new System.Drawing.Point(138, 86);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "";
            this.lueFunction.Properties.ShowHeader = false;
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(386, 20);
            this.lueFunction.StyleController = this.layoutControl1;
            this.lueFunction.TabIndex = 13;
            this.lueFunction.Tag = "Function";
            this.lueFunction.EditValueChanged += new System.EventHandler(this.LueFunctionEditValueChanged);
            // 
            // cmbObjectType
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            this.cmbObjectType.Location = new System.Drawing.Point(138, 30);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbObjectType.Size = new System.Drawing.Size(386, 20);
            this.cmbObjectType.StyleController = this.layoutControl1;
            this.cmbObjectType.TabIndex = 14;
            this.cmbObjectType.SelectedIndexChanged += new System.EventHandler(this.CmbObjectTypeSelectedIndexChanged);
            // 
            // lueObject
            // 
            this.controlIdExtender.SetControlId(this.lueObject, null);
            this.lueObject.Location = new System.Drawing.Point(138, 58);
            this.lueObject.Name = "lueObject";
            this.lueObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueObject.Properties.DisplayMember = "Name";
            this.lueObject.Properties.NullText = "";
            this.lueObject.Properties.ShowHeader = false;
            this.lueObject.Properties.ValueMember = "ID";
            this.lueObject.Size = new System.Drawing.Size(386, 20);
            this.lueObject.StyleController = this.layoutControl1;
            this.lueObject.TabIndex = 15;
            this.lueObject.Tag = "Object";
            this.lueObject.EditValueChanged += new System.EventHandler(this.LueObjectEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdditionalSettings});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(533, 280);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectType,
            this.itemObject,
            this.itemFunction,
            this.itemFunctionParameter,
            this.itemFunctionParameter2});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(533, 171);
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectType;
            this.itemObjectType.CustomizationFormText = "itemObjectType";
            this.itemObjectType.Location = new System.Drawing.Point(0, 0);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(523, 28);
            this.itemObjectType.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemObject
            // 
            this.itemObject.Control = this.lueObject;
            this.itemObject.CustomizationFormText = "itemObject";
            this.itemObject.Location = new System.Drawing.Point(0, 28);
            this.itemObject.Name = "itemObject";
            this.itemObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObject.Size = new System.Drawing.Size(523, 28);
            this.itemObject.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemFunction
            // 
            this.itemFunction.Control = this.lueFunction;
            this.itemFunction.CustomizationFormText = "itemFunction";
            this.itemFunction.Location = new System.Drawing.Point(0, 56);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new System.Drawing.Size(523, 28);
            this.itemFunction.TextSize = new System.Drawing.Size(117, 13);
            // 
            // itemFunctionParameter
            // 
            this.itemFunctionParameter.Control = this.lueFunctionParameterValue;
            this.itemFunctionParameter.CustomizationFormText = "itemFunctionParameter";
            this.itemFunctionParameter.Location = new System.Drawing.Point(0, 84);
            this.itemFunctionParameter.Name = "itemFunctionParameter";
            this.itemFunctionParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionParameter.Size = new System.Drawing.Size(523, 28);
            this.itemFunctionParameter.TextSize = new System.Drawing.Size(117, 13);
            this.itemFunctionParameter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemFunctionParameter2
            // 
            this.itemFunctionParameter2.Control = this.lueFunctionParameter2Value;
            this.itemFunctionParameter2.CustomizationFormText = "itemFunctionParameter2";
            this.itemFunctionParameter2.Location = new System.Drawing.Point(0, 112);
            this.itemFunctionParameter2.Name = "itemFunctionParameter2";
            this.itemFunctionParameter2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionParameter2.Size = new System.Drawing.Size(523, 28);
            this.itemFunctionParameter2.TextSize = new System.Drawing.Size(117, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRaiseEvents,
            this.itemCheckAuthorizationForObject,
            this.itemCheckAuthorizationForFunctionParameter});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 171);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(533, 109);
            // 
            // itemRaiseEvents
            // 
            this.itemRaiseEvents.Control = this.checkRaiseEvents;
            this.itemRaiseEvents.CustomizationFormText = "itemRaiseEvents";
            this.itemRaiseEvents.Location = new System.Drawing.Point(0, 0);
            this.itemRaiseEvents.Name = "itemRaiseEvents";
            this.itemRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRaiseEvents.Size = new System.Drawing.Size(523, 26);
            this.itemRaiseEvents.TextSize = new System.Drawing.Size(220, 13);
            // 
            // itemCheckAuthorizationForObject
            // 
            this.itemCheckAuthorizationForObject.Control = this.checkCheckAuthorizationForObject;
            this.itemCheckAuthorizationForObject.CustomizationFormText = "itemCheckAuthorizationForObject";
            this.itemCheckAuthorizationForObject.Location = new System.Drawing.Point(0, 26);
            this.itemCheckAuthorizationForObject.Name = "itemCheckAuthorizationForObject";
            this.itemCheckAuthorizationForObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAuthorizationForObject.Size = new System.Drawing.Size(523, 26);
            this.itemCheckAuthorizationForObject.TextSize = new System.Drawing.Size(220, 13);
            // 
            // itemCheckAuthorizationForFunctionParameter
            // 
            this.itemCheckAuthorizationForFunctionParameter.Control = this.checkCheckAuthorizationForFunctionParameter;
            this.itemCheckAuthorizationForFunctionParameter.CustomizationFormText = "itemCheckAuthorizationForFunctionParameter";
            this.itemCheckAuthorizationForFunctionParameter.Location = new System.Drawing.Point(0, 52);
            this.itemCheckAuthorizationForFunctionParameter.Name = "itemCheckAuthorizationForFunctionParameter";
            this.itemCheckAuthorizationForFunctionParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckAuthorizationForFunctionParameter.Size = new System.Drawing.Size(523, 26);
            this.itemCheckAuthorizationForFunctionParameter.TextSize = new System.Drawing.Size(220, 13);
            // 
            // CompositeCommandRemoteCommandEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CompositeCommandRemoteCommandEditView";
            this.ParentHeight = 250;
            this.ParentWidth = 550;
            this.Size = new System.Drawing.Size(550, 250);
            this.Load += new System.EventHandler(this.ViewLoad);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameter2Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAuthorizationForFunctionParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckAuthorizationForObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRaiseEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionParameterValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionParameter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaiseEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAuthorizationForObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckAuthorizationForFunctionParameter)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lueFunction;
        private DevExpress.XtraEditors.LookUpEdit lueFunctionParameterValue;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.LookUpEdit lueObject;
        private DevExpress.XtraLayout.LayoutControlItem itemFunction;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraLayout.LayoutControlItem itemObject;
        private DevExpress.XtraEditors.CheckEdit checkRaiseEvents;
        private DevExpress.XtraLayout.LayoutControlItem itemRaiseEvents;
        private DevExpress.XtraEditors.CheckEdit checkCheckAuthorizationForObject;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckAuthorizationForObject;
        private DevExpress.XtraEditors.CheckEdit checkCheckAuthorizationForFunctionParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckAuthorizationForFunctionParameter;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        private DevExpress.XtraEditors.LookUpEdit lueFunctionParameter2Value;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionParameter2;
    }
}
