namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class NetworkFunctionKeyAddView
	{
		private System.ComponentModel.IContainer components = null;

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
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.checkCheckAutorisationForTheControlledObject = new DevExpress.XtraEditors.CheckEdit();
			this.checkCheckAutorisationForRequestedAction = new DevExpress.XtraEditors.CheckEdit();
			this.checkAuthenticationRequired = new DevExpress.XtraEditors.CheckEdit();
			this.checkAuthorizationRequired = new DevExpress.XtraEditors.CheckEdit();
			this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
			this.lueFunctionKey = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemFunctionKeyNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemFunctionKeyFunction = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemAuthorizationRequired = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemAuthenticationRequired = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemCheckAutorisationForRequestedAction = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemCheckAutorisationForTheControlledObject = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunctionKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFunctionKeyNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFunctionKeyFunction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(172, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(262, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomizationMenu = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 222);
			this.layoutControlBase.Size = new System.Drawing.Size(350, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Size = new System.Drawing.Size(350, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.checkCheckAutorisationForTheControlledObject);
			this.layoutControl2.Controls.Add(this.checkCheckAutorisationForRequestedAction);
			this.layoutControl2.Controls.Add(this.checkAuthenticationRequired);
			this.layoutControl2.Controls.Add(this.checkAuthorizationRequired);
			this.layoutControl2.Controls.Add(this.lueFunction);
			this.layoutControl2.Controls.Add(this.lueFunctionKey);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(350, 202);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// checkCheckAutorisationForTheControlledObject
			// 
			this.controlIdExtender.SetControlId(this.checkCheckAutorisationForTheControlledObject, null);
			this.checkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(224, 155);
			this.checkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
			this.checkCheckAutorisationForTheControlledObject.Properties.Caption = "";
			this.checkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(100, 15);
			this.checkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
			this.checkCheckAutorisationForTheControlledObject.TabIndex = 10;
			// 
			// checkCheckAutorisationForRequestedAction
			// 
			this.controlIdExtender.SetControlId(this.checkCheckAutorisationForRequestedAction, null);
			this.checkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(224, 178);
			this.checkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
			this.checkCheckAutorisationForRequestedAction.Properties.Caption = "";
			this.checkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(100, 15);
			this.checkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
			this.checkCheckAutorisationForRequestedAction.TabIndex = 9;
			// 
			// checkAuthenticationRequired
			// 
			this.controlIdExtender.SetControlId(this.checkAuthenticationRequired, null);
			this.checkAuthenticationRequired.Location = new System.Drawing.Point(224, 109);
			this.checkAuthenticationRequired.Name = "checkAuthenticationRequired";
			this.checkAuthenticationRequired.Properties.Caption = "";
			this.checkAuthenticationRequired.Size = new System.Drawing.Size(100, 15);
			this.checkAuthenticationRequired.StyleController = this.layoutControl2;
			this.checkAuthenticationRequired.TabIndex = 8;
			// 
			// checkAuthorizationRequired
			// 
			this.checkAuthorizationRequired.AutoSizeInLayoutControl = true;
			this.controlIdExtender.SetControlId(this.checkAuthorizationRequired, null);
			this.checkAuthorizationRequired.Location = new System.Drawing.Point(224, 132);
			this.checkAuthorizationRequired.Name = "checkAuthorizationRequired";
			this.checkAuthorizationRequired.Properties.Caption = "";
			this.checkAuthorizationRequired.Size = new System.Drawing.Size(15, 15);
			this.checkAuthorizationRequired.StyleController = this.layoutControl2;
			this.checkAuthorizationRequired.TabIndex = 7;
			// 
			// lueFunction
			// 
			this.controlIdExtender.SetControlId(this.lueFunction, null);
			this.lueFunction.Location = new System.Drawing.Point(117, 52);
			this.lueFunction.Name = "lueFunction";
			this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", 80, "Name")});
			this.lueFunction.Properties.DisplayMember = "CodeAndName";
			this.lueFunction.Properties.NullText = "[not defined]";
			this.lueFunction.Properties.ValueMember = "Code";
			this.lueFunction.Size = new System.Drawing.Size(207, 20);
			this.lueFunction.StyleController = this.layoutControl2;
			this.lueFunction.TabIndex = 6;
			this.lueFunction.Tag = "FunctionID";
			// 
			// lueFunctionKey
			// 
			this.controlIdExtender.SetControlId(this.lueFunctionKey, null);
			this.lueFunctionKey.Location = new System.Drawing.Point(117, 24);
			this.lueFunctionKey.Name = "lueFunctionKey";
			this.lueFunctionKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueFunctionKey.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Name")});
			this.lueFunctionKey.Properties.DisplayMember = "Name";
			this.lueFunctionKey.Properties.NullText = "[not defined]";
			this.lueFunctionKey.Properties.ValueMember = "ID";
			this.lueFunctionKey.Size = new System.Drawing.Size(207, 20);
			this.lueFunctionKey.StyleController = this.layoutControl2;
			this.lueFunctionKey.TabIndex = 4;
			this.lueFunctionKey.Tag = "FunctionKeyID";
			this.lueFunctionKey.EditValueChanged += new System.EventHandler(this.LueFunctionKeyEditValueChanged);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutGeneralSettings,
				this.layoutAdditionalSettings});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, -4);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(333, 206);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutGeneralSettings
			// 
			this.layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
			this.layoutGeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.itemFunctionKeyNumber,
				this.itemFunctionKeyFunction});
			this.layoutGeneralSettings.Location = new System.Drawing.Point(0, 0);
			this.layoutGeneralSettings.Name = "layoutGeneralSettings";
			this.layoutGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutGeneralSettings.Size = new System.Drawing.Size(333, 85);
			this.layoutGeneralSettings.Text = "layoutGeneralSettings";
			// 
			// itemFunctionKeyNumber
			// 
			this.itemFunctionKeyNumber.Control = this.lueFunctionKey;
			this.itemFunctionKeyNumber.CustomizationFormText = "FunctionKey number:";
			this.itemFunctionKeyNumber.Location = new System.Drawing.Point(0, 0);
			this.itemFunctionKeyNumber.Name = "itemFunctionKeyNumber";
			this.itemFunctionKeyNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemFunctionKeyNumber.Size = new System.Drawing.Size(323, 28);
			this.itemFunctionKeyNumber.Text = "FunctionKey number:";
			this.itemFunctionKeyNumber.TextSize = new System.Drawing.Size(105, 13);
			// 
			// itemFunctionKeyFunction
			// 
			this.itemFunctionKeyFunction.Control = this.lueFunction;
			this.itemFunctionKeyFunction.CustomizationFormText = "FunctionKey function:";
			this.itemFunctionKeyFunction.Location = new System.Drawing.Point(0, 28);
			this.itemFunctionKeyFunction.Name = "itemFunctionKeyFunction";
			this.itemFunctionKeyFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemFunctionKeyFunction.Size = new System.Drawing.Size(323, 28);
			this.itemFunctionKeyFunction.Text = "FunctionKey function:";
			this.itemFunctionKeyFunction.TextSize = new System.Drawing.Size(105, 13);
			// 
			// layoutAdditionalSettings
			// 
			this.layoutAdditionalSettings.CustomizationFormText = "layoutAdditionalSettings";
			this.layoutAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.itemAuthorizationRequired,
				this.itemAuthenticationRequired,
				this.itemCheckAutorisationForRequestedAction,
				this.itemCheckAutorisationForTheControlledObject});
			this.layoutAdditionalSettings.Location = new System.Drawing.Point(0, 85);
			this.layoutAdditionalSettings.Name = "layoutAdditionalSettings";
			this.layoutAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutAdditionalSettings.Size = new System.Drawing.Size(333, 121);
			this.layoutAdditionalSettings.Text = "layoutAdditionalSettings";
			// 
			// itemAuthorizationRequired
			// 
			this.itemAuthorizationRequired.Control = this.checkAuthorizationRequired;
			this.itemAuthorizationRequired.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
			this.itemAuthorizationRequired.Location = new System.Drawing.Point(0, 23);
			this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
			this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemAuthorizationRequired.Size = new System.Drawing.Size(323, 23);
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
			this.itemAuthenticationRequired.Size = new System.Drawing.Size(323, 23);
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
			this.itemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(323, 23);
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
			this.itemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(323, 23);
			this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
			this.itemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
			// 
			// NetworkFunctionKeyAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "NetworkFunctionKeyAddView";
			this.Size = new System.Drawing.Size(350, 250);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForTheControlledObject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCheckAutorisationForRequestedAction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAuthenticationRequired.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAuthorizationRequired.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunctionKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFunctionKeyNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFunctionKeyFunction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutAdditionalSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationRequired)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationRequired)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForRequestedAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckAutorisationForTheControlledObject)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.LookUpEdit lueFunction;
		private DevExpress.XtraEditors.LookUpEdit lueFunctionKey;
		private DevExpress.XtraLayout.LayoutControlItem itemFunctionKeyNumber;
		private DevExpress.XtraLayout.LayoutControlItem itemFunctionKeyFunction;
		private DevExpress.XtraEditors.CheckEdit checkAuthorizationRequired;
		private DevExpress.XtraLayout.LayoutControlItem itemAuthorizationRequired;
		private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForTheControlledObject;
		private DevExpress.XtraEditors.CheckEdit checkCheckAutorisationForRequestedAction;
		private DevExpress.XtraEditors.CheckEdit checkAuthenticationRequired;
		private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationRequired;
		private DevExpress.XtraLayout.LayoutControlItem itemCheckAutorisationForRequestedAction;
		private DevExpress.XtraLayout.LayoutControlItem itemCheckAutorisationForTheControlledObject;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGeneralSettings;
		private DevExpress.XtraLayout.LayoutControlGroup layoutAdditionalSettings;
	}
}
