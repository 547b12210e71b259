namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	public partial class AccessUserGroupPortIntegrationControl
	{
		private IContainer components;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.luePortMasterGroup = new DevExpress.XtraEditors.LookUpEdit();
			this.luePortTemplate = new DevExpress.XtraEditors.LookUpEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemPortTemplate = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemPortMasterGroup = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.luePortMasterGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luePortTemplate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPortTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPortMasterGroup)).BeginInit();
			this.SuspendLayout();
			this.layoutControl1.Controls.Add(this.luePortMasterGroup);
			this.layoutControl1.Controls.Add(this.luePortTemplate);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 0, 650, 400);
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(420, 57);
			this.layoutControl1.TabIndex = 3;
			this.layoutControl1.Text = "layoutControl1";
			this.luePortMasterGroup.Location = new System.Drawing.Point(118, 32);
			this.luePortMasterGroup.Name = "luePortMasterGroup";
			this.luePortMasterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
			this.luePortMasterGroup.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name")});
			this.luePortMasterGroup.Properties.DisplayMember = "Name";
			this.luePortMasterGroup.Properties.NullText = "";
			this.luePortMasterGroup.Properties.ValueMember = "ID";
			this.luePortMasterGroup.Size = new System.Drawing.Size(298, 20);
			this.luePortMasterGroup.StyleController = this.layoutControl1;
			this.luePortMasterGroup.TabIndex = 5;
			this.luePortMasterGroup.ButtonClick += new ButtonPressedEventHandler(this.luePortMasterGroup_ButtonClick);
			this.luePortTemplate.Location = new System.Drawing.Point(118, 4);
			this.luePortTemplate.Name = "luePortTemplate";
			this.luePortTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
			this.luePortTemplate.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name")});
			this.luePortTemplate.Properties.DisplayMember = "Name";
			this.luePortTemplate.Properties.NullText = "";
			this.luePortTemplate.Properties.ValueMember = "ID";
			this.luePortTemplate.Size = new System.Drawing.Size(298, 20);
			this.luePortTemplate.StyleController = this.layoutControl1;
			this.luePortTemplate.TabIndex = 4;
			this.luePortTemplate.ButtonClick += new ButtonPressedEventHandler(this.luePortTemplate_ButtonClick);
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPortTemplate,
            this.itemPortMasterGroup});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(420, 57);
			this.Root.TextVisible = false;
			this.itemPortTemplate.Control = this.luePortTemplate;
			this.itemPortTemplate.Location = new System.Drawing.Point(0, 0);
			this.itemPortTemplate.Name = "itemPortTemplate";
			this.itemPortTemplate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPortTemplate.Size = new System.Drawing.Size(420, 28);
			this.itemPortTemplate.TextSize = new System.Drawing.Size(102, 13);
			this.itemPortMasterGroup.Control = this.luePortMasterGroup;
			this.itemPortMasterGroup.Location = new System.Drawing.Point(0, 28);
			this.itemPortMasterGroup.Name = "itemPortMasterGroup";
			this.itemPortMasterGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPortMasterGroup.Size = new System.Drawing.Size(420, 29);
			this.itemPortMasterGroup.TextSize = new System.Drawing.Size(102, 13);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "AccessUserGroupPortIntegrationControl";
			this.Size = new System.Drawing.Size(420, 57);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.luePortMasterGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luePortTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPortTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPortMasterGroup)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem itemPortTemplate;
		private DevExpress.XtraLayout.LayoutControlItem itemPortMasterGroup;
		public DevExpress.XtraEditors.LookUpEdit luePortMasterGroup;
		public DevExpress.XtraEditors.LookUpEdit luePortTemplate;

		#endregion            
	}
}
