using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class NetworkControlCommandAddView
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
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.chkCheckAutorisationForTheControlledObject = new DevExpress.XtraEditors.CheckEdit();
			this.chkCheckAutorisationForRequestedAction = new DevExpress.XtraEditors.CheckEdit();
			this.chkAuthenticationRequired = new DevExpress.XtraEditors.CheckEdit();
			this.chkAuthorizationRequired = new DevExpress.XtraEditors.CheckEdit();
			this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
			this.lueControlCommand = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutGeneralSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemControlCommandNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemControlCommandFunction = new DevExpress.XtraLayout.LayoutControlItem();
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
			((System.ComponentModel.ISupportInitialize)(this.chkCheckAutorisationForTheControlledObject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCheckAutorisationForRequestedAction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAuthenticationRequired.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAuthorizationRequired.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueControlCommand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemControlCommandNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemControlCommandFunction)).BeginInit();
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
			this.btnOK.Location = new System.Drawing.Point(170, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(260, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomizationMenu = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 222);
			this.layoutControlBase.Size = new System.Drawing.Size(348, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Size = new System.Drawing.Size(348, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.chkCheckAutorisationForTheControlledObject);
			this.layoutControl2.Controls.Add(this.chkCheckAutorisationForRequestedAction);
			this.layoutControl2.Controls.Add(this.chkAuthenticationRequired);
			this.layoutControl2.Controls.Add(this.chkAuthorizationRequired);
			this.layoutControl2.Controls.Add(this.lueFunction);
			this.layoutControl2.Controls.Add(this.lueControlCommand);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(348, 202);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// chkCheckAutorisationForTheControlledObject
			// 
			this.controlIdExtender.SetControlId(this.chkCheckAutorisationForTheControlledObject, null);
			this.chkCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(224, 155);
			this.chkCheckAutorisationForTheControlledObject.Name = "checkCheckAutorisationForTheControlledObject";
			this.chkCheckAutorisationForTheControlledObject.Properties.Caption = "";
			this.chkCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(98, 15);
			this.chkCheckAutorisationForTheControlledObject.StyleController = this.layoutControl2;
			this.chkCheckAutorisationForTheControlledObject.TabIndex = 10;
			// 
			// chkCheckAutorisationForRequestedAction
			// 
			this.controlIdExtender.SetControlId(this.chkCheckAutorisationForRequestedAction, null);
			this.chkCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(224, 178);
			this.chkCheckAutorisationForRequestedAction.Name = "checkCheckAutorisationForRequestedAction";
			this.chkCheckAutorisationForRequestedAction.Properties.Caption = "";
			this.chkCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(98, 15);
			this.chkCheckAutorisationForRequestedAction.StyleController = this.layoutControl2;
			this.chkCheckAutorisationForRequestedAction.TabIndex = 9;
			// 
			// chkAuthenticationRequired
			// 
			this.controlIdExtender.SetControlId(this.chkAuthenticationRequired, null);
			this.chkAuthenticationRequired.Location = new System.Drawing.Point(224, 109);
			this.chkAuthenticationRequired.Name = "checkAuthenticationRequired";
			this.chkAuthenticationRequired.Properties.Caption = "";
			this.chkAuthenticationRequired.Size = new System.Drawing.Size(98, 15);
			this.chkAuthenticationRequired.StyleController = this.layoutControl2;
			this.chkAuthenticationRequired.TabIndex = 8;
			// 
			// chkAuthorizationRequired
			// 
			this.controlIdExtender.SetControlId(this.chkAuthorizationRequired, null);
			this.chkAuthorizationRequired.Location = new System.Drawing.Point(224, 132);
			this.chkAuthorizationRequired.Name = "checkAuthorizationRequired";
			this.chkAuthorizationRequired.Properties.Caption = "";
			this.chkAuthorizationRequired.Size = new System.Drawing.Size(98, 15);
			this.chkAuthorizationRequired.StyleController = this.layoutControl2;
			this.chkAuthorizationRequired.TabIndex = 7;
			// 
			// lueFunction
			// 
			this.controlIdExtender.SetControlId(this.lueFunction, null);
			this.lueFunction.Location = new System.Drawing.Point(140, 52);
			this.lueFunction.Name = "lueFunction";
			this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", 80, "Name")});
			this.lueFunction.Properties.DisplayMember = "CodeAndName";
			this.lueFunction.Properties.NullText = "[not defined]";
			this.lueFunction.Properties.ValueMember = "Code";
			this.lueFunction.Size = new System.Drawing.Size(182, 20);
			this.lueFunction.StyleController = this.layoutControl2;
			this.lueFunction.TabIndex = 6;
			this.lueFunction.Tag = "FunctionID";
			// 
			// lueControlCommand
			// 
			this.controlIdExtender.SetControlId(this.lueControlCommand, null);
			this.lueControlCommand.Location = new System.Drawing.Point(140, 24);
			this.lueControlCommand.Name = "lueControlCommand";
			this.lueControlCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.lueControlCommand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Name")});
			this.lueControlCommand.Properties.DisplayMember = "Name";
			this.lueControlCommand.Properties.NullText = "[not defined]";
			this.lueControlCommand.Properties.ValueMember = "ID";
			this.lueControlCommand.Size = new System.Drawing.Size(182, 20);
			this.lueControlCommand.StyleController = this.layoutControl2;
			this.lueControlCommand.TabIndex = 4;
			this.lueControlCommand.Tag = "ControlCommandID";
			this.lueControlCommand.EditValueChanged += new System.EventHandler(this.LueControlCommandEditValueChanged);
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(331, 206);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutGeneralSettings
			// 
			this.layoutGeneralSettings.CustomizationFormText = "layoutGeneralSettings";
			this.layoutGeneralSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemControlCommandNumber,
            this.itemControlCommandFunction});
			this.layoutGeneralSettings.Location = new System.Drawing.Point(0, 0);
			this.layoutGeneralSettings.Name = "layoutGeneralSettings";
			this.layoutGeneralSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.layoutGeneralSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutGeneralSettings.Size = new System.Drawing.Size(331, 85);
			this.layoutGeneralSettings.Text = "layoutGeneralSettings";
			// 
			// itemControlCommandNumber
			// 
			this.itemControlCommandNumber.Control = this.lueControlCommand;
			this.itemControlCommandNumber.CustomizationFormText = "ControlCommand number:";
			this.itemControlCommandNumber.Location = new System.Drawing.Point(0, 0);
			this.itemControlCommandNumber.Name = "itemControlCommandNumber";
			this.itemControlCommandNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemControlCommandNumber.Size = new System.Drawing.Size(321, 28);
			this.itemControlCommandNumber.Text = "ControlCommand number:";
			this.itemControlCommandNumber.TextSize = new System.Drawing.Size(128, 13);
			// 
			// itemControlCommandFunction
			// 
			this.itemControlCommandFunction.Control = this.lueFunction;
			this.itemControlCommandFunction.CustomizationFormText = "ControlCommand function:";
			this.itemControlCommandFunction.Location = new System.Drawing.Point(0, 28);
			this.itemControlCommandFunction.Name = "itemControlCommandFunction";
			this.itemControlCommandFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemControlCommandFunction.Size = new System.Drawing.Size(321, 28);
			this.itemControlCommandFunction.Text = "ControlCommand function:";
			this.itemControlCommandFunction.TextSize = new System.Drawing.Size(128, 13);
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
			this.layoutAdditionalSettings.Size = new System.Drawing.Size(331, 121);
			this.layoutAdditionalSettings.Text = "layoutAdditionalSettings";
			// 
			// itemAuthorizationRequired
			// 
			this.itemAuthorizationRequired.Control = this.chkAuthorizationRequired;
			this.itemAuthorizationRequired.CustomizationFormText = "Authorization Required:";
			this.itemAuthorizationRequired.Location = new System.Drawing.Point(0, 23);
			this.itemAuthorizationRequired.Name = "itemAuthorizationRequired";
			this.itemAuthorizationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemAuthorizationRequired.Size = new System.Drawing.Size(321, 23);
			this.itemAuthorizationRequired.Text = "Authorization Required:";
			this.itemAuthorizationRequired.TextSize = new System.Drawing.Size(212, 13);
			// 
			// itemAuthenticationRequired
			// 
			this.itemAuthenticationRequired.Control = this.chkAuthenticationRequired;
			this.itemAuthenticationRequired.CustomizationFormText = "Authentication Required:";
			this.itemAuthenticationRequired.Location = new System.Drawing.Point(0, 0);
			this.itemAuthenticationRequired.Name = "itemAuthenticationRequired";
			this.itemAuthenticationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemAuthenticationRequired.Size = new System.Drawing.Size(321, 23);
			this.itemAuthenticationRequired.Text = "Authentication Required:";
			this.itemAuthenticationRequired.TextSize = new System.Drawing.Size(212, 13);
			// 
			// itemCheckAutorisationForRequestedAction
			// 
			this.itemCheckAutorisationForRequestedAction.Control = this.chkCheckAutorisationForRequestedAction;
			this.itemCheckAutorisationForRequestedAction.CustomizationFormText = "Check autorisation for requested action:";
			this.itemCheckAutorisationForRequestedAction.Location = new System.Drawing.Point(0, 69);
			this.itemCheckAutorisationForRequestedAction.Name = "itemCheckAutorisationForRequestedAction";
			this.itemCheckAutorisationForRequestedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCheckAutorisationForRequestedAction.Size = new System.Drawing.Size(321, 23);
			this.itemCheckAutorisationForRequestedAction.Text = "Check autorisation for requested action:";
			this.itemCheckAutorisationForRequestedAction.TextSize = new System.Drawing.Size(212, 13);
			// 
			// itemCheckAutorisationForTheControlledObject
			// 
			this.itemCheckAutorisationForTheControlledObject.Control = this.chkCheckAutorisationForTheControlledObject;
			this.itemCheckAutorisationForTheControlledObject.CustomizationFormText = "Check autorisation for the controlled object:";
			this.itemCheckAutorisationForTheControlledObject.Location = new System.Drawing.Point(0, 46);
			this.itemCheckAutorisationForTheControlledObject.Name = "itemCheckAutorisationForTheControlledObject";
			this.itemCheckAutorisationForTheControlledObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCheckAutorisationForTheControlledObject.Size = new System.Drawing.Size(321, 23);
			this.itemCheckAutorisationForTheControlledObject.Text = "Check autorisation for the controlled object:";
			this.itemCheckAutorisationForTheControlledObject.TextSize = new System.Drawing.Size(212, 13);
			// 
			// NetworkControlCommandAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "NetworkControlCommandAddView";
			this.Size = new System.Drawing.Size(348, 250);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkCheckAutorisationForTheControlledObject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCheckAutorisationForRequestedAction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAuthenticationRequired.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAuthorizationRequired.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueControlCommand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGeneralSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemControlCommandNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemControlCommandFunction)).EndInit();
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
		private DevExpress.XtraEditors.LookUpEdit lueControlCommand;
		private LayoutControlItem itemControlCommandNumber;
		private LayoutControlItem itemControlCommandFunction;
		private CheckEdit chkCheckAutorisationForRequestedAction;
		private CheckEdit chkAuthenticationRequired;
		private CheckEdit chkAuthorizationRequired;
		private LayoutControlItem itemAuthorizationRequired;
		private LayoutControlItem itemAuthenticationRequired;
		private LayoutControlItem itemCheckAutorisationForRequestedAction;
		private CheckEdit chkCheckAutorisationForTheControlledObject;
		private LayoutControlItem itemCheckAutorisationForTheControlledObject;
		private LayoutControlGroup layoutGeneralSettings;
		private LayoutControlGroup layoutAdditionalSettings;
	}
}
