namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class AccessZoneGroupLimitEditControl
	{
		System.ComponentModel.IContainer components;
		DevExpress.XtraLayout.LayoutControl layoutControl1;
		public DevExpress.XtraEditors.LookUpEdit lueGroup;
		public DevExpress.XtraEditors.LookUpEdit lueLowerLimit;
		public DevExpress.XtraEditors.LookUpEdit lueUpperLimit;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		DevExpress.XtraLayout.LayoutControlItem itemGroup;
		DevExpress.XtraLayout.LayoutControlItem itemUpperLimit;
		DevExpress.XtraLayout.LayoutControlItem itemLowerLimit;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			lueGroup = new DevExpress.XtraEditors.LookUpEdit();
			lueUpperLimit = new DevExpress.XtraEditors.LookUpEdit();
			lueLowerLimit = new DevExpress.XtraEditors.LookUpEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
			itemUpperLimit = new DevExpress.XtraLayout.LayoutControlItem();
			itemLowerLimit = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lueGroup.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lueUpperLimit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lueLowerLimit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemUpperLimit).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemLowerLimit).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(lueGroup);
			layoutControl1.Controls.Add(lueUpperLimit);
			layoutControl1.Controls.Add(lueLowerLimit);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(427, 89);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// 
			// lueGroup
			// 
			lueGroup.Location = new System.Drawing.Point(77, 4);
			lueGroup.Name = "lueGroup";
			lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
			lueGroup.Properties.DisplayMember = "Name";
			lueGroup.Properties.NullText = "";
			lueGroup.Properties.ShowHeader = false;
			lueGroup.Properties.ValueMember = "ID";
			lueGroup.Size = new System.Drawing.Size(346, 20);
			lueGroup.StyleController = layoutControl1;
			lueGroup.TabIndex = 4;
			lueGroup.Tag = "Group";
			// 
			// lueUpperLimit
			// 
			lueUpperLimit.Location = new System.Drawing.Point(77, 32);
			lueUpperLimit.Name = "lueUpperLimit";
			lueUpperLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lueUpperLimit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
			lueUpperLimit.Properties.DisplayMember = "Name";
			lueUpperLimit.Properties.NullText = "";
			lueUpperLimit.Properties.PopupSizeable = false;
			lueUpperLimit.Properties.ShowHeader = false;
			lueUpperLimit.Properties.ValueMember = "Value";
			lueUpperLimit.Size = new System.Drawing.Size(346, 20);
			lueUpperLimit.StyleController = layoutControl1;
			lueUpperLimit.TabIndex = 5;
			lueUpperLimit.Tag = "UpperLimit";
			// 
			// lueLowerLimit
			// 
			lueLowerLimit.Location = new System.Drawing.Point(77, 60);
			lueLowerLimit.Name = "lueLowerLimit";
			lueLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lueLowerLimit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
			lueLowerLimit.Properties.DisplayMember = "Name";
			lueLowerLimit.Properties.NullText = "";
			lueLowerLimit.Properties.PopupSizeable = false;
			lueLowerLimit.Properties.ShowHeader = false;
			lueLowerLimit.Properties.ValueMember = "Value";
			lueLowerLimit.Size = new System.Drawing.Size(346, 20);
			lueLowerLimit.StyleController = layoutControl1;
			lueLowerLimit.TabIndex = 6;
			lueLowerLimit.Tag = "LowerLimit";
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemGroup, itemLowerLimit, itemUpperLimit });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(427, 89);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			// 
			// itemGroup
			// 
			itemGroup.Control = lueGroup;
			itemGroup.CustomizationFormText = "itemGroup";
			itemGroup.Location = new System.Drawing.Point(0, 0);
			itemGroup.Name = "itemGroup";
			itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemGroup.Size = new System.Drawing.Size(427, 28);
			itemGroup.Text = "itemGroup";
			itemGroup.TextSize = new System.Drawing.Size(70, 13);
			// 
			// itemUpperLimit
			// 
			itemUpperLimit.Control = lueUpperLimit;
			itemUpperLimit.CustomizationFormText = "itemUpperLimit";
			itemUpperLimit.Location = new System.Drawing.Point(0, 28);
			itemUpperLimit.Name = "itemUpperLimit";
			itemUpperLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemUpperLimit.Size = new System.Drawing.Size(427, 28);
			itemUpperLimit.Text = "itemUpperLimit";
			itemUpperLimit.TextSize = new System.Drawing.Size(70, 13);
			// 
			// itemLowerLimit
			// 
			itemLowerLimit.Control = lueLowerLimit;
			itemLowerLimit.CustomizationFormText = "itemLowerLimit";
			itemLowerLimit.Location = new System.Drawing.Point(0, 56);
			itemLowerLimit.Name = "itemLowerLimit";
			itemLowerLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemLowerLimit.Size = new System.Drawing.Size(427, 33);
			itemLowerLimit.Text = "itemLowerLimit";
			itemLowerLimit.TextSize = new System.Drawing.Size(70, 13);
			// 
			// AccessZoneGroupLimitEditControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "AccessZoneGroupLimitEditControl";
			Size = new System.Drawing.Size(427, 89);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)lueGroup.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)lueUpperLimit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)lueLowerLimit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)itemGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)itemUpperLimit).EndInit();
			((System.ComponentModel.ISupportInitialize)itemLowerLimit).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
