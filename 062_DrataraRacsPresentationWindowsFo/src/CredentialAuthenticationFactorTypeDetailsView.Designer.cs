namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CredentialAuthenticationFactorTypeDetailsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialAuthenticationFactorTypeDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtFactorFormat = new DevExpress.XtraEditors.TextEdit();
            this.itemFactorFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkedListClasses = new DevExpress.XtraEditors.ListBoxControl();
            this.itemFactorClasses = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFactorSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemNoneClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkNoneClass = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactorFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFactorSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNoneClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoneClass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.checkNoneClass);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.checkedListClasses);
            this.layoutControl1.Controls.Add(this.txtFactorFormat);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1700, 422);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFactorFormat, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkedListClasses, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkNoneClass, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.groupFactorSettings,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 422);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 339);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1700, 83);
            // 
            // DetailControlToolbar
            // 
            this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 27);
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(1700, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(78, 89);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(431, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(508, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(78, 117);
            this.txtDescription.MaximumSize = new System.Drawing.Size(431, 86);
            this.txtDescription.MinimumSize = new System.Drawing.Size(431, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(431, 60);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(508, 68);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(518, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1182, 308);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.layoutControlItem1});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(518, 155);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(508, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(508, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(57, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(78, 61);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(431, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 8;
            this.txtID.Tag = "ID";
            // 
            // txtFactorFormat
            // 
            this.controlIdExtender.SetControlId(this.txtFactorFormat, null);
            this.txtFactorFormat.Location = new System.Drawing.Point(108, 216);
            this.txtFactorFormat.Name = "txtFactorFormat";
            this.txtFactorFormat.Size = new System.Drawing.Size(401, 20);
            this.txtFactorFormat.StyleController = this.layoutControl1;
            this.txtFactorFormat.TabIndex = 6;
            // 
            // itemFactorFormat
            // 
            this.itemFactorFormat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFactorFormat.AppearanceItemCaption.Options.UseFont = true;
            this.itemFactorFormat.Control = this.txtFactorFormat;
            this.itemFactorFormat.CustomizationFormText = "itemFactorFormat";
            this.itemFactorFormat.Location = new System.Drawing.Point(0, 0);
            this.itemFactorFormat.Name = "itemFactorFormat";
            this.itemFactorFormat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorFormat.Size = new System.Drawing.Size(508, 28);
            this.itemFactorFormat.TextSize = new System.Drawing.Size(87, 13);
            // 
            // checkedListClasses
            // 
            this.controlIdExtender.SetControlId(this.checkedListClasses, null);
            this.checkedListClasses.DisplayMember = "DisplayNameAndDescription";
            this.checkedListClasses.Location = new System.Drawing.Point(108, 244);
            this.checkedListClasses.MinimumSize = new System.Drawing.Size(0, 60);
            this.checkedListClasses.Name = "checkedListClasses";
            this.checkedListClasses.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListClasses.Size = new System.Drawing.Size(401, 60);
            this.checkedListClasses.StyleController = this.layoutControl1;
            this.checkedListClasses.TabIndex = 7;
            this.checkedListClasses.ValueMember = "Code";
            // 
            // itemFactorClasses
            // 
            this.itemFactorClasses.Control = this.checkedListClasses;
            this.itemFactorClasses.CustomizationFormText = "itemFactorClasses";
            this.itemFactorClasses.Location = new System.Drawing.Point(0, 28);
            this.itemFactorClasses.Name = "itemFactorClasses";
            this.itemFactorClasses.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorClasses.Size = new System.Drawing.Size(508, 68);
            this.itemFactorClasses.TextSize = new System.Drawing.Size(87, 13);
            // 
            // groupFactorSettings
            // 
            this.groupFactorSettings.CustomizationFormText = "groupFactorSettings";
            this.groupFactorSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFactorClasses,
            this.itemFactorFormat,
            this.itemNoneClass});
            this.groupFactorSettings.Location = new System.Drawing.Point(0, 186);
            this.groupFactorSettings.Name = "groupFactorSettings";
            this.groupFactorSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupFactorSettings.Size = new System.Drawing.Size(518, 153);
            // 
            // itemNoneClass
            // 
            this.itemNoneClass.Control = this.checkNoneClass;
            this.itemNoneClass.CustomizationFormText = "itemNoneClass";
            this.itemNoneClass.Location = new System.Drawing.Point(0, 96);
            this.itemNoneClass.Name = "itemNoneClass";
            this.itemNoneClass.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNoneClass.Size = new System.Drawing.Size(508, 26);
            this.itemNoneClass.TextSize = new System.Drawing.Size(87, 13);
            // 
            // checkNoneClass
            // 
            this.checkNoneClass.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNoneClass, null);
            this.checkNoneClass.Location = new System.Drawing.Point(108, 312);
            this.checkNoneClass.Name = "checkNoneClass";
            this.checkNoneClass.Properties.Caption = "";
            this.checkNoneClass.Size = new System.Drawing.Size(18, 18);
            this.checkNoneClass.StyleController = this.layoutControl1;
            this.checkNoneClass.TabIndex = 9;
            // 
            // CredentialAuthenticationFactorTypeDetailsView
            // 
            this.Appearance.BorderColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CredentialAuthenticationFactorTypeDetailsView";
            this.Size = new System.Drawing.Size(1700, 442);
            this.Load += new System.EventHandler(this.CredentialAuthenticationFactorTypeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactorFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFactorSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNoneClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoneClass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.ListBoxControl checkedListClasses;
        private DevExpress.XtraEditors.TextEdit txtFactorFormat;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorFormat;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorClasses;
        private DevExpress.XtraLayout.LayoutControlGroup groupFactorSettings;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit checkNoneClass;
        private DevExpress.XtraLayout.LayoutControlItem itemNoneClass;
    }
}
