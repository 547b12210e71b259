namespace Dratara.Racs.Presentation.WindowsForms.Common.Views.Standard.AttendanceZone
{
	partial class UserObjectsFilter
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
			this.popupSelectObjects = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
			this.checkFilter = new DevExpress.XtraEditors.CheckEdit();
			this.checkAssets = new DevExpress.XtraEditors.CheckEdit();
			this.checkVisitors = new DevExpress.XtraEditors.CheckEdit();
			this.checkPersons = new DevExpress.XtraEditors.CheckEdit();
			this.checkGroups = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemCheckVisitors = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemCheckAssets = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemSelectObjects = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemGroups = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemPersons = new DevExpress.XtraLayout.LayoutControlItem();
			this.namedEntityCheckedListControl = new NamedEntityCheckedListControl();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
			this.popupContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupSelectObjects.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAssets.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkVisitors.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPersons.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkGroups.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckVisitors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckAssets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSelectObjects)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGroups)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPersons)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.popupContainerControl1);
			this.layoutControl1.Controls.Add(this.popupSelectObjects);
			this.layoutControl1.Controls.Add(this.checkFilter);
			this.layoutControl1.Controls.Add(this.checkAssets);
			this.layoutControl1.Controls.Add(this.checkVisitors);
			this.layoutControl1.Controls.Add(this.checkPersons);
			this.layoutControl1.Controls.Add(this.checkGroups);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(719, 52, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(736, 179);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// popupContainerControl1
			// 
			this.popupContainerControl1.Controls.Add(this.namedEntityCheckedListControl);
			this.popupContainerControl1.Location = new System.Drawing.Point(222, 87);
			this.popupContainerControl1.Name = "popupContainerControl1";
			this.popupContainerControl1.Size = new System.Drawing.Size(200, 86);
			this.popupContainerControl1.TabIndex = 31;
			// 
			// popupSelectObjects
			// 
			this.popupSelectObjects.Location = new System.Drawing.Point(110, 40);
			this.popupSelectObjects.Name = "popupSelectObjects";
			this.popupSelectObjects.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.popupSelectObjects.Properties.PopupControl = this.popupContainerControl1;
			this.popupSelectObjects.Properties.PopupFormMinSize = new System.Drawing.Size(400, 300);
			this.popupSelectObjects.Size = new System.Drawing.Size(614, 20);
			this.popupSelectObjects.StyleController = this.layoutControl1;
			this.popupSelectObjects.TabIndex = 30;
			this.popupSelectObjects.Tag = "Users";
			// 
			// checkFilter
			// 
			this.checkFilter.AutoSizeInLayoutControl = true;
			this.checkFilter.Location = new System.Drawing.Point(384, 14);
			this.checkFilter.Name = "checkFilter";
			this.checkFilter.Properties.AllowFocused = false;
			this.checkFilter.Properties.Caption = "checkFilters";
			this.checkFilter.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkFilter.Properties.RadioGroupIndex = 0;
			this.checkFilter.Size = new System.Drawing.Size(79, 20);
			this.checkFilter.StyleController = this.layoutControl1;
			this.checkFilter.TabIndex = 32;
			this.checkFilter.TabStop = false;
			// 
			// checkAssets
			// 
			this.checkAssets.AutoSizeInLayoutControl = true;
			this.checkAssets.Location = new System.Drawing.Point(294, 14);
			this.checkAssets.Name = "checkAssets";
			this.checkAssets.Properties.AllowFocused = false;
			this.checkAssets.Properties.Caption = "checkAssets";
			this.checkAssets.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkAssets.Properties.RadioGroupIndex = 0;
			this.checkAssets.Size = new System.Drawing.Size(82, 20);
			this.checkAssets.StyleController = this.layoutControl1;
			this.checkAssets.TabIndex = 27;
			this.checkAssets.TabStop = false;
			// 
			// checkVisitors
			// 
			this.checkVisitors.AutoSizeInLayoutControl = true;
			this.checkVisitors.Location = new System.Drawing.Point(202, 14);
			this.checkVisitors.Name = "checkVisitors";
			this.checkVisitors.Properties.AllowFocused = false;
			this.checkVisitors.Properties.Caption = "checkVisitors";
			this.checkVisitors.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkVisitors.Properties.RadioGroupIndex = 0;
			this.checkVisitors.Size = new System.Drawing.Size(84, 20);
			this.checkVisitors.StyleController = this.layoutControl1;
			this.checkVisitors.TabIndex = 31;
			this.checkVisitors.TabStop = false;
			// 
			// checkPersons
			// 
			this.checkPersons.AutoSizeInLayoutControl = true;
			this.checkPersons.Location = new System.Drawing.Point(106, 14);
			this.checkPersons.Name = "checkPersons";
			this.checkPersons.Properties.AllowFocused = false;
			this.checkPersons.Properties.Caption = "checkPersons";
			this.checkPersons.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkPersons.Properties.RadioGroupIndex = 0;
			this.checkPersons.Size = new System.Drawing.Size(88, 20);
			this.checkPersons.StyleController = this.layoutControl1;
			this.checkPersons.TabIndex = 26;
			this.checkPersons.TabStop = false;
			// 
			// checkGroups
			// 
			this.checkGroups.AutoSizeInLayoutControl = true;
			this.checkGroups.Location = new System.Drawing.Point(14, 14);
			this.checkGroups.Name = "checkGroups";
			this.checkGroups.Properties.AllowFocused = false;
			this.checkGroups.Properties.Caption = "checkGroups";
			this.checkGroups.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkGroups.Properties.RadioGroupIndex = 0;
			this.checkGroups.Size = new System.Drawing.Size(84, 20);
			this.checkGroups.StyleController = this.layoutControl1;
			this.checkGroups.TabIndex = 25;
			this.checkGroups.TabStop = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup2,
			this.itemSelectObjects});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(736, 179);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.itemCheckVisitors,
			this.itemCheckAssets,
			this.layoutControlItem5});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(716, 28);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.checkGroups;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem1.Size = new System.Drawing.Size(92, 28);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.checkPersons;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(92, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem2.Size = new System.Drawing.Size(96, 28);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// itemCheckVisitors
			// 
			this.itemCheckVisitors.Control = this.checkVisitors;
			this.itemCheckVisitors.CustomizationFormText = "layoutControlItem3";
			this.itemCheckVisitors.Location = new System.Drawing.Point(188, 0);
			this.itemCheckVisitors.Name = "itemCheckVisitors";
			this.itemCheckVisitors.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCheckVisitors.Size = new System.Drawing.Size(92, 28);
			this.itemCheckVisitors.TextSize = new System.Drawing.Size(0, 0);
			this.itemCheckVisitors.TextVisible = false;
			// 
			// itemCheckAssets
			// 
			this.itemCheckAssets.Control = this.checkAssets;
			this.itemCheckAssets.CustomizationFormText = "layoutControlItem4";
			this.itemCheckAssets.Location = new System.Drawing.Point(280, 0);
			this.itemCheckAssets.Name = "itemCheckAssets";
			this.itemCheckAssets.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCheckAssets.Size = new System.Drawing.Size(90, 28);
			this.itemCheckAssets.TextSize = new System.Drawing.Size(0, 0);
			this.itemCheckAssets.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.checkFilter;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(370, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem5.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// itemSelectObjects
			// 
			this.itemSelectObjects.Control = this.popupSelectObjects;
			this.itemSelectObjects.CustomizationFormText = "itemSelectObjects";
			this.itemSelectObjects.Location = new System.Drawing.Point(0, 28);
			this.itemSelectObjects.Name = "itemSelectObjects";
			this.itemSelectObjects.Size = new System.Drawing.Size(716, 131);
			this.itemSelectObjects.TextSize = new System.Drawing.Size(86, 13);
			// 
			// itemGroups
			// 
			this.itemGroups.Control = this.checkGroups;
			this.itemGroups.CustomizationFormText = "itemGroups";
			this.itemGroups.Location = new System.Drawing.Point(0, 0);
			this.itemGroups.Name = "itemGroups";
			this.itemGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemGroups.Size = new System.Drawing.Size(87, 23);
			this.itemGroups.TextSize = new System.Drawing.Size(0, 0);
			this.itemGroups.TextVisible = false;
			// 
			// itemPersons
			// 
			this.itemPersons.CustomizationFormText = "itemPersons";
			this.itemPersons.Location = new System.Drawing.Point(87, 0);
			this.itemPersons.Name = "itemPersons";
			this.itemPersons.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPersons.Size = new System.Drawing.Size(91, 23);
			this.itemPersons.TextSize = new System.Drawing.Size(0, 0);
			this.itemPersons.TextVisible = false;
			// 
			// namedEntityCheckedListControl
			// 
			this.namedEntityCheckedListControl.AutoSize = true;
			this.namedEntityCheckedListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.namedEntityCheckedListControl.Location = new System.Drawing.Point(0, 0);
			this.namedEntityCheckedListControl.Name = "namedEntityCheckedListControl";
			this.namedEntityCheckedListControl.NoEntitiesCheckedText = "";
			this.namedEntityCheckedListControl.SearchText = null;
			this.namedEntityCheckedListControl.Size = new System.Drawing.Size(200, 86);
			this.namedEntityCheckedListControl.TabIndex = 0;
			// 
			// UserObjectsFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "UserObjectsFilter";
			this.Size = new System.Drawing.Size(736, 179);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
			this.popupContainerControl1.ResumeLayout(false);
			this.popupContainerControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupSelectObjects.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAssets.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkVisitors.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPersons.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkGroups.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckVisitors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCheckAssets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSelectObjects)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGroups)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPersons)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.CheckEdit checkFilter;
		private DevExpress.XtraEditors.CheckEdit checkAssets;
		private DevExpress.XtraEditors.CheckEdit checkVisitors;
		private DevExpress.XtraEditors.CheckEdit checkPersons;
		private DevExpress.XtraEditors.CheckEdit checkGroups;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem itemCheckVisitors;
		private DevExpress.XtraLayout.LayoutControlItem itemCheckAssets;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem itemSelectObjects;
		private DevExpress.XtraLayout.LayoutControlItem itemGroups;
		private DevExpress.XtraLayout.LayoutControlItem itemPersons;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
		private NamedEntityCheckedListControl namedEntityCheckedListControl;
		internal Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton popupSelectObjects;
	}
}
