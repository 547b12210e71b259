namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CustomFieldDefinitionEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomFieldDefinitionEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbFieldType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtScreenToolTip = new DevExpress.XtraEditors.TextEdit();
            this.txtScreenLabel = new DevExpress.XtraEditors.TextEdit();
            this.cmbTargetObject = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTargetObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemScreenLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemScreenToolTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFieldType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFieldType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenToolTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTargetObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScreenLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScreenToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFieldType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 284);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbFieldType);
            this.layoutControl2.Controls.Add(this.txtScreenToolTip);
            this.layoutControl2.Controls.Add(this.txtScreenLabel);
            this.layoutControl2.Controls.Add(this.cmbTargetObject);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 264);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbFieldType
            // 
            this.controlIdExtender.SetControlId(this.cmbFieldType, null);
            this.cmbFieldType.Location = new System.Drawing.Point(98, 110);
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Properties.ReadOnly = true;
            this.cmbFieldType.Size = new System.Drawing.Size(295, 20);
            this.cmbFieldType.StyleController = this.layoutControl2;
            this.cmbFieldType.TabIndex = 13;
            // 
            // txtScreenToolTip
            // 
            this.controlIdExtender.SetControlId(this.txtScreenToolTip, null);
            this.txtScreenToolTip.Location = new System.Drawing.Point(98, 166);
            this.txtScreenToolTip.Name = "txtScreenToolTip";
            this.txtScreenToolTip.Size = new System.Drawing.Size(295, 20);
            this.txtScreenToolTip.StyleController = this.layoutControl2;
            this.txtScreenToolTip.TabIndex = 12;
            // 
            // txtScreenLabel
            // 
            this.controlIdExtender.SetControlId(this.txtScreenLabel, null);
            this.txtScreenLabel.Location = new System.Drawing.Point(98, 138);
            this.txtScreenLabel.Name = "txtScreenLabel";
            this.txtScreenLabel.Size = new System.Drawing.Size(295, 20);
            this.txtScreenLabel.StyleController = this.layoutControl2;
            this.txtScreenLabel.TabIndex = 11;
            this.txtScreenLabel.Tag = "ScreenLabel";
            // 
            // cmbTargetObject
            // 
            this.controlIdExtender.SetControlId(this.cmbTargetObject, null);
            this.cmbTargetObject.Location = new System.Drawing.Point(98, 82);
            this.cmbTargetObject.Name = "cmbTargetObject";
            this.cmbTargetObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTargetObject.Size = new System.Drawing.Size(295, 20);
            this.cmbTargetObject.StyleController = this.layoutControl2;
            this.cmbTargetObject.TabIndex = 10;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(98, 26);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(295, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 9;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(98, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(295, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 6;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(98, 194);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(295, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 264);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription,
            this.itemTargetObject,
            this.itemScreenLabel,
            this.itemScreenToolTip,
            this.itemFieldType});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 264);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(394, 28);
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "itemName";
            this.itemName.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 168);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(99, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 71);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemTargetObject
            // 
            this.itemTargetObject.Control = this.cmbTargetObject;
            this.itemTargetObject.CustomizationFormText = "itemTargetObject";
            this.itemTargetObject.Location = new System.Drawing.Point(0, 56);
            this.itemTargetObject.Name = "itemTargetObject";
            this.itemTargetObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTargetObject.Size = new System.Drawing.Size(394, 28);
            this.itemTargetObject.Text = "itemTargetObject";
            this.itemTargetObject.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemScreenLabel
            // 
            this.itemScreenLabel.Control = this.txtScreenLabel;
            this.itemScreenLabel.CustomizationFormText = "itemScreenLabel";
            this.itemScreenLabel.Location = new System.Drawing.Point(0, 112);
            this.itemScreenLabel.Name = "itemScreenLabel";
            this.itemScreenLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScreenLabel.Size = new System.Drawing.Size(394, 28);
            this.itemScreenLabel.Text = "itemScreenLabel";
            this.itemScreenLabel.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemScreenToolTip
            // 
            this.itemScreenToolTip.Control = this.txtScreenToolTip;
            this.itemScreenToolTip.CustomizationFormText = "itemScreenToolTip";
            this.itemScreenToolTip.Location = new System.Drawing.Point(0, 140);
            this.itemScreenToolTip.Name = "itemScreenToolTip";
            this.itemScreenToolTip.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScreenToolTip.Size = new System.Drawing.Size(394, 28);
            this.itemScreenToolTip.Text = "itemScreenToolTip";
            this.itemScreenToolTip.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemFieldType
            // 
            this.itemFieldType.Control = this.cmbFieldType;
            this.itemFieldType.CustomizationFormText = "itemFieldType";
            this.itemFieldType.Location = new System.Drawing.Point(0, 84);
            this.itemFieldType.Name = "itemFieldType";
            this.itemFieldType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFieldType.Size = new System.Drawing.Size(394, 28);
            this.itemFieldType.Text = "itemFieldType";
            this.itemFieldType.TextSize = new System.Drawing.Size(87, 13);
            // 
            // CustomFieldDefinitionEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CustomFieldDefinitionEditView";
            this.Size = new System.Drawing.Size(400, 312);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFieldType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenToolTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTargetObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScreenLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScreenToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFieldType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion    
        
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        
        private DevExpress.XtraEditors.TextEdit txtScreenToolTip;
        private DevExpress.XtraEditors.TextEdit txtScreenLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTargetObject;
        private DevExpress.XtraLayout.LayoutControlItem itemTargetObject;
        private DevExpress.XtraLayout.LayoutControlItem itemScreenLabel;
        private DevExpress.XtraLayout.LayoutControlItem itemScreenToolTip;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFieldType;
        private DevExpress.XtraLayout.LayoutControlItem itemFieldType;
    }
}
