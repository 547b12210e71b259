namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneHomeFloorDetailsControl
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
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtKoneSide = new DevExpress.XtraEditors.TextEdit();
            txtKoneFloorID = new DevExpress.XtraEditors.TextEdit();
            txtKoneId = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtKoneName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            konePropertiesGroupControl = new DevExpress.XtraLayout.LayoutControlGroup();
            itemKoneId = new DevExpress.XtraLayout.LayoutControlItem();
            itemKoneName = new DevExpress.XtraLayout.LayoutControlItem();
            itemKoneFloorID = new DevExpress.XtraLayout.LayoutControlItem();
            itemKoneSide = new DevExpress.XtraLayout.LayoutControlItem();
            groupRacsProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtKoneSide.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKoneFloorID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKoneId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKoneName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)konePropertiesGroupControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneFloorID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneSide).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupRacsProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtKoneSide);
            layoutControl2.Controls.Add(txtKoneFloorID);
            layoutControl2.Controls.Add(txtKoneId);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtKoneName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(387, 303);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtKoneSide
            // 
            txtKoneSide.Location = new System.Drawing.Point(91, 276);
            txtKoneSide.Name = "txtKoneSide";
            txtKoneSide.Properties.ReadOnly = true;
            txtKoneSide.Size = new System.Drawing.Size(289, 20);
            txtKoneSide.StyleController = layoutControl2;
            txtKoneSide.TabIndex = 24;
            // 
            // txtKoneFloorID
            // 
            txtKoneFloorID.Location = new System.Drawing.Point(91, 248);
            txtKoneFloorID.Name = "txtKoneFloorID";
            txtKoneFloorID.Properties.ReadOnly = true;
            txtKoneFloorID.Size = new System.Drawing.Size(289, 20);
            txtKoneFloorID.StyleController = layoutControl2;
            txtKoneFloorID.TabIndex = 23;
            // 
            // txtKoneId
            // 
            txtKoneId.Location = new System.Drawing.Point(91, 192);
            txtKoneId.Name = "txtKoneId";
            txtKoneId.Properties.ReadOnly = true;
            txtKoneId.Size = new System.Drawing.Size(289, 20);
            txtKoneId.StyleController = layoutControl2;
            txtKoneId.TabIndex = 22;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(76, 56);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(304, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 21;
            txtName.Tag = "Name";
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(76, 28);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(304, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 20;
            // 
            // txtKoneName
            // 
            txtKoneName.Location = new System.Drawing.Point(91, 220);
            txtKoneName.Name = "txtKoneName";
            txtKoneName.Properties.ReadOnly = true;
            txtKoneName.Size = new System.Drawing.Size(289, 20);
            txtKoneName.StyleController = layoutControl2;
            txtKoneName.TabIndex = 16;
            txtKoneName.Tag = "PortName";
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(76, 84);
            txtDescription.MaximumSize = new System.Drawing.Size(0, 78);
            txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(304, 73);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 15;
            txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { konePropertiesGroupControl, groupRacsProperties });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(387, 303);
            layoutControlGroup1.TextVisible = false;
            // 
            // konePropertiesGroupControl
            // 
            konePropertiesGroupControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemKoneId, itemKoneName, itemKoneFloorID, itemKoneSide });
            konePropertiesGroupControl.Location = new System.Drawing.Point(0, 164);
            konePropertiesGroupControl.Name = "konePropertiesGroupControl";
            konePropertiesGroupControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            konePropertiesGroupControl.Size = new System.Drawing.Size(387, 139);
            konePropertiesGroupControl.Text = "Kone Properties";
            // 
            // itemKoneId
            // 
            itemKoneId.Control = txtKoneId;
            itemKoneId.Location = new System.Drawing.Point(0, 0);
            itemKoneId.Name = "itemKoneId";
            itemKoneId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKoneId.Size = new System.Drawing.Size(381, 28);
            itemKoneId.Text = "KONE ID";
            itemKoneId.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemKoneName
            // 
            itemKoneName.AppearanceItemCaption.Options.UseFont = true;
            itemKoneName.Control = txtKoneName;
            itemKoneName.CustomizationFormText = "KONE Name:";
            itemKoneName.Location = new System.Drawing.Point(0, 28);
            itemKoneName.Name = "itemKoneName";
            itemKoneName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKoneName.Size = new System.Drawing.Size(381, 28);
            itemKoneName.Text = "KONE Name:";
            itemKoneName.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemKoneFloorID
            // 
            itemKoneFloorID.Control = txtKoneFloorID;
            itemKoneFloorID.Location = new System.Drawing.Point(0, 56);
            itemKoneFloorID.Name = "itemKoneFloorID";
            itemKoneFloorID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKoneFloorID.Size = new System.Drawing.Size(381, 28);
            itemKoneFloorID.Text = "KONE Floor ID:";
            itemKoneFloorID.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemKoneSide
            // 
            itemKoneSide.Control = txtKoneSide;
            itemKoneSide.Location = new System.Drawing.Point(0, 84);
            itemKoneSide.Name = "itemKoneSide";
            itemKoneSide.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKoneSide.Size = new System.Drawing.Size(381, 28);
            itemKoneSide.Text = "KONE Side:";
            itemKoneSide.TextSize = new System.Drawing.Size(72, 13);
            // 
            // groupRacsProperties
            // 
            groupRacsProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemID, itemName, itemDescription });
            groupRacsProperties.Location = new System.Drawing.Point(0, 0);
            groupRacsProperties.Name = "groupRacsProperties";
            groupRacsProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupRacsProperties.Size = new System.Drawing.Size(387, 164);
            // 
            // itemID
            // 
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(381, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            itemName.Control = txtName;
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(381, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 56);
            itemDescription.MaxSize = new System.Drawing.Size(0, 82);
            itemDescription.MinSize = new System.Drawing.Size(87, 68);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(381, 81);
            itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // KoneHomeFloorDetailsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "KoneHomeFloorDetailsControl";
            Size = new System.Drawing.Size(387, 303);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtKoneSide.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKoneFloorID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKoneId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKoneName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)konePropertiesGroupControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneId).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneFloorID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemKoneSide).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupRacsProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.TextEdit txtKoneName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtID;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneName;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneId;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneFloorID;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneSide;
        internal DevExpress.XtraEditors.TextEdit txtKoneId;
        internal DevExpress.XtraEditors.TextEdit txtKoneFloorID;
        internal DevExpress.XtraEditors.TextEdit txtKoneSide;
        private DevExpress.XtraLayout.LayoutControlGroup konePropertiesGroupControl;
        private DevExpress.XtraLayout.LayoutControlGroup groupRacsProperties;
    }
}
