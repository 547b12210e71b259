namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class PerimeterZoneDetailsView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerimeterZoneDetailsView));
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.txtLcdMessage);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1047, 446);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLcdMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1047, 446);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem1.Size = new System.Drawing.Size(426, 162);
            // 
            // layoutControlItemToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1043, 27);
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1047, 31);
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
            this.lblError.Size = new System.Drawing.Size(1047, 20);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(116, 171);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(303, 96);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 14;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(116, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(303, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(116, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(303, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 16;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(426, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(621, 415);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(420, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(420, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(420, 104);
            this.itemDescription.MinSize = new System.Drawing.Size(420, 104);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(420, 104);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 274);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(426, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(116, 115);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Size = new System.Drawing.Size(303, 20);
            this.txtLcdMessage.StyleController = this.layoutControl1;
            this.txtLcdMessage.TabIndex = 17;
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 56);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(420, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 143);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(303, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 18;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(420, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemLcdMessage,
            this.itemKeypadShortcut,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(426, 243);
            // 
            // PerimeterZoneDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PerimeterZoneDetailsView";
            this.Size = new System.Drawing.Size(1047, 466);
            this.Load += new System.EventHandler(this.PerimeterZoneDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
