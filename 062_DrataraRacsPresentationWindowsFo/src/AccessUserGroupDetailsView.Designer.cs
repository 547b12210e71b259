using Dratara.Presentation.Components.Panels;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserGroupDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lueParents = new DevExpress.XtraEditors.LookUpEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.portControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.portControl = new Dratara.Racs.Presentation.WindowsForms.Views.AccessUserGroupPortIntegrationControl();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtZsrkCourtCode = new DevExpress.XtraEditors.TextEdit();
            this.groupZsrk = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemZsrkCourtCode = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZsrkCourtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZsrk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZsrkCourtCode)).BeginInit();

            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.portControl);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.lueParents);
            this.layoutControl1.Controls.Add(this.txtGroupName);
            this.layoutControl1.Controls.Add(this.txtZsrkCourtCode);

            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;

            this.layoutControl1.Size = new System.Drawing.Size(525, 487);
            this.layoutControl1.Controls.SetChildIndex(this.txtZsrkCourtCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroupName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueParents, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.portControl, 0);
            //
            // layoutControlGroup1
            //

            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.portControlGroup,
            this.emptySpaceItem3,
            this.groupZsrk});

            this.layoutControlGroup1.Size = new System.Drawing.Size(525, 487);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 352);
            this.emptySpaceItem1.Size = new System.Drawing.Size(525, 135);
            // 
            // DetailControlToolbar
            //
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(521, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(525, 31);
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
            this.lblError.Size = new System.Drawing.Size(525, 20);
            // 
            // txtGroupName
            // 
            this.controlIdExtender.SetControlId(this.txtGroupName, null);
            this.txtGroupName.Location = new System.Drawing.Point(111, 87);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(290, 20);
            this.txtGroupName.StyleController = this.layoutControl1;
            this.txtGroupName.TabIndex = 4;
            // 
            // lueParents
            // 
            this.controlIdExtender.SetControlId(this.lueParents, null);
            this.lueParents.Location = new System.Drawing.Point(111, 115);
            this.lueParents.Name = "lueParents";
            this.lueParents.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});

            this.lueParents.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueParents.Properties.DisplayMember = "Name";
            this.lueParents.Properties.NullText = "Is Root";
            this.lueParents.Properties.ValueMember = "ID";
            this.lueParents.Size = new System.Drawing.Size(290, 20);
            this.lueParents.StyleController = this.layoutControl1;
            this.lueParents.TabIndex = 8;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(111, 59);
            this.txtID.Name = "txtID";

            this.txtID.Size = new System.Drawing.Size(290, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 9;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(111, 143);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.Name = "txtDescription";

            this.txtDescription.Size = new System.Drawing.Size(290, 60);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 10;
            // 
            // groupGeneral
            // 

            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemParent,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(408, 179);

            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(402, 28);
            this.itemID.MinSize = new System.Drawing.Size(402, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(402, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtGroupName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(402, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemParent
            // 
            this.itemParent.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemParent.AppearanceItemCaption.Options.UseFont = true;
            this.itemParent.Control = this.lueParents;
            this.itemParent.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemParent.CustomizationFormText = "Parent:";
            this.itemParent.Location = new System.Drawing.Point(0, 56);
            this.itemParent.Name = "itemParent";
            this.itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParent.Size = new System.Drawing.Size(402, 28);
            this.itemParent.Text = "Parent:";
            this.itemParent.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(402, 68);
            this.itemDescription.TextSize = new System.Drawing.Size(92, 13);
            // 
            // portControlGroup
            // 

            this.portControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.portControlGroup.Location = new System.Drawing.Point(0, 265);
            this.portControlGroup.Name = "portControlGroup";
            this.portControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.portControlGroup.Size = new System.Drawing.Size(408, 87);
            this.portControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.portControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(402, 60);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // portControl
            // 
            this.controlIdExtender.SetControlId(this.portControl, null);
            this.portControl.Location = new System.Drawing.Point(5, 291);
            this.portControl.Name = "portControl";
            this.portControl.Size = new System.Drawing.Size(398, 56);
            this.portControl.TabIndex = 11;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(408, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(117, 321);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtZsrkCourtCode
            // 
            this.controlIdExtender.SetControlId(this.txtZsrkCourtCode, null);
            this.txtZsrkCourtCode.Location = new System.Drawing.Point(111, 238);
            this.txtZsrkCourtCode.Name = "txtZsrkCourtCode";
            this.txtZsrkCourtCode.Size = new System.Drawing.Size(290, 20);
            this.txtZsrkCourtCode.StyleController = this.layoutControl1;
            this.txtZsrkCourtCode.TabIndex = 4;
            this.txtZsrkCourtCode.Tag = "Name";

            // 
            // groupZsrk
            // 
            this.groupZsrk.CustomizationFormText = "ZSRK";

            this.groupZsrk.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemZsrkCourtCode});
            this.groupZsrk.Location = new System.Drawing.Point(0, 210);
            this.groupZsrk.Name = "groupZsrk";
            this.groupZsrk.OptionsItemText.TextToControlDistance = 3;
            this.groupZsrk.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupZsrk.Size = new System.Drawing.Size(408, 55);
            this.groupZsrk.Text = "ZSRK";
            this.groupZsrk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemZsrkCourtCode
            // 
            this.itemZsrkCourtCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemZsrkCourtCode.Control = this.txtZsrkCourtCode;
            this.itemZsrkCourtCode.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemZsrkCourtCode.CustomizationFormText = "itemZsrkCourtCode";
            this.itemZsrkCourtCode.Location = new System.Drawing.Point(0, 0);
            this.itemZsrkCourtCode.Name = "itemZsrkCourtCode";
            this.itemZsrkCourtCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemZsrkCourtCode.Size = new System.Drawing.Size(402, 28);
            this.itemZsrkCourtCode.Text = "itemZsrkCourtCode";
            this.itemZsrkCourtCode.TextSize = new System.Drawing.Size(92, 13);
            // 
            // AccessUserGroupDetailsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserGroupDetailsView";
            this.Size = new System.Drawing.Size(525, 507);
            this.Load += new System.EventHandler(this.AccessUserGroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZsrkCourtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZsrk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZsrkCourtCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraEditors.LookUpEdit lueParents;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemParent;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private AccessUserGroupPortIntegrationControl portControl;
        private DevExpress.XtraLayout.LayoutControlGroup portControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtZsrkCourtCode;
        private DevExpress.XtraLayout.LayoutControlGroup groupZsrk;
        private DevExpress.XtraLayout.LayoutControlItem itemZsrkCourtCode;
    }
}
