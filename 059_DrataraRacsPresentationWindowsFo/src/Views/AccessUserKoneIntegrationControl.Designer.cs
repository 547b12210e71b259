namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserKoneIntegrationControl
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
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lueCategory = new DevExpress.XtraEditors.LookUpEdit();
            lueHomeFloor = new DevExpress.XtraEditors.LookUpEdit();
            lueCallType = new DevExpress.XtraEditors.LookUpEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            itemHomeFloor = new DevExpress.XtraLayout.LayoutControlItem();
            itemCallType = new DevExpress.XtraLayout.LayoutControlItem();
            itemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lueCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueHomeFloor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueCallType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemHomeFloor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCallType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCategory).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lueCategory);
            layoutControl1.Controls.Add(lueHomeFloor);
            layoutControl1.Controls.Add(lueCallType);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 0, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(420, 88);
            layoutControl1.TabIndex = 3;
            layoutControl1.Text = "layoutControl1";
            // 
            // lueCategory
            // 
            lueCategory.Location = new System.Drawing.Point(87, 60);
            lueCategory.Name = "lueCategory";
            lueCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lueCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            lueCategory.Properties.DisplayMember = "Name";
            lueCategory.Properties.ShowHeader = false;
            lueCategory.Properties.ValueMember = "ID";
            lueCategory.Size = new System.Drawing.Size(329, 20);
            lueCategory.StyleController = layoutControl1;
            lueCategory.TabIndex = 6;
            lueCategory.CustomDrawCell += LueCategoryCustomDrawCell;
            lueCategory.ButtonClick += LueCategoryButtonClick;
            lueCategory.EditValueChanged += LueCategoryEditValueChanged;
            // 
            // lueHomeFloor
            // 
            lueHomeFloor.Location = new System.Drawing.Point(87, 4);
            lueHomeFloor.Name = "lueHomeFloor";
            lueHomeFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lueHomeFloor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            lueHomeFloor.Properties.DisplayMember = "Name";
            lueHomeFloor.Properties.ShowHeader = false;
            lueHomeFloor.Properties.ValueMember = "ID";
            lueHomeFloor.Size = new System.Drawing.Size(329, 20);
            lueHomeFloor.StyleController = layoutControl1;
            lueHomeFloor.TabIndex = 4;
            lueHomeFloor.CustomDrawCell += LueHomeFloorCustomDrawCell;
            lueHomeFloor.ButtonClick += LueHomeFloorButtonClick;
            lueHomeFloor.EditValueChanged += LueHomeFloorEditValueChanged;
            // 
            // lueCallType
            // 
            lueCallType.Location = new System.Drawing.Point(87, 32);
            lueCallType.Name = "lueCallType";
            lueCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lueCallType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            lueCallType.Properties.DisplayMember = "Name";
            lueCallType.Properties.ValueMember = "ID";
            lueCallType.Size = new System.Drawing.Size(329, 20);
            lueCallType.StyleController = layoutControl1;
            lueCallType.TabIndex = 5;
            lueCallType.CustomDrawCell += LueCallTypeCustomDrawCell;
            lueCallType.ButtonClick += LueCallTypeButtonClick;
            lueCallType.EditValueChanged += LueCallTypeEditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemHomeFloor, itemCallType, itemCategory });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(420, 88);
            Root.TextVisible = false;
            // 
            // itemHomeFloor
            // 
            itemHomeFloor.Control = lueHomeFloor;
            itemHomeFloor.Location = new System.Drawing.Point(0, 0);
            itemHomeFloor.Name = "itemHomeFloor";
            itemHomeFloor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemHomeFloor.Size = new System.Drawing.Size(420, 28);
            itemHomeFloor.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemCallType
            // 
            itemCallType.Control = lueCallType;
            itemCallType.Location = new System.Drawing.Point(0, 28);
            itemCallType.Name = "itemCallType";
            itemCallType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCallType.Size = new System.Drawing.Size(420, 28);
            itemCallType.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemCategory
            // 
            itemCategory.Control = lueCategory;
            itemCategory.Location = new System.Drawing.Point(0, 56);
            itemCategory.Name = "itemCategory";
            itemCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCategory.Size = new System.Drawing.Size(420, 32);
            itemCategory.TextSize = new System.Drawing.Size(71, 13);
            // 
            // AccessUserKoneIntegrationControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "AccessUserKoneIntegrationControl";
            Size = new System.Drawing.Size(420, 88);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lueCategory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueHomeFloor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueCallType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemHomeFloor).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCallType).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCategory).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit lueCategory;
        private DevExpress.XtraEditors.LookUpEdit lueHomeFloor;
        private DevExpress.XtraLayout.LayoutControlItem itemHomeFloor;
        private DevExpress.XtraLayout.LayoutControlItem itemCallType;
        private DevExpress.XtraLayout.LayoutControlItem itemCategory;
        private DevExpress.XtraEditors.LookUpEdit lueCallType;
    }
}
