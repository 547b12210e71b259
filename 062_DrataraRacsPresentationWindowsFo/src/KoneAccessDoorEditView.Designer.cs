namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneAccessDoorEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneAccessDoorEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinFloor = new DevExpress.XtraEditors.SpinEdit();
            this.cmbSide = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupElevatorSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFloor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElevatorSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 254);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.spinFloor);
            this.layoutControl2.Controls.Add(this.cmbSide);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 234);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spinFloor
            // 
            this.controlIdExtender.SetControlId(this.spinFloor, null);
            this.spinFloor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFloor.Location = new System.Drawing.Point(68, 177);
            this.spinFloor.Name = "spinFloor";
            this.spinFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFloor.Properties.IsFloatValue = false;
            this.spinFloor.Properties.Mask.EditMask = "N00";
            this.spinFloor.Properties.MaxLength = 2;
            this.spinFloor.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinFloor.Size = new System.Drawing.Size(325, 20);
            this.spinFloor.StyleController = this.layoutControl2;
            this.spinFloor.TabIndex = 34;
            // 
            // cmbSide
            // 
            this.controlIdExtender.SetControlId(this.cmbSide, null);
            this.cmbSide.Location = new System.Drawing.Point(68, 205);
            this.cmbSide.Name = "cmbSide";
            this.cmbSide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSide.Size = new System.Drawing.Size(325, 20);
            this.cmbSide.StyleController = this.layoutControl2;
            this.cmbSide.TabIndex = 33;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(68, 26);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(325, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 29;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(68, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(325, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 26;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(68, 82);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(325, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 25;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupElevatorSettings});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 234);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 151);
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
            this.layoutControlItem6.TextSize = new System.Drawing.Size(57, 13);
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
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupElevatorSettings
            // 
            this.groupElevatorSettings.CustomizationFormText = "groupElevatorSettings";
            this.groupElevatorSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFloor,
            this.itemSide});
            this.groupElevatorSettings.Location = new System.Drawing.Point(0, 151);
            this.groupElevatorSettings.Name = "groupElevatorSettings";
            this.groupElevatorSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupElevatorSettings.Size = new System.Drawing.Size(400, 83);
            this.groupElevatorSettings.Text = "groupElevatorSettings";
            // 
            // itemFloor
            // 
            this.itemFloor.Control = this.spinFloor;
            this.itemFloor.CustomizationFormText = "itemFloor";
            this.itemFloor.Location = new System.Drawing.Point(0, 0);
            this.itemFloor.Name = "itemFloor";
            this.itemFloor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFloor.Size = new System.Drawing.Size(394, 28);
            this.itemFloor.Text = "itemFloor";
            this.itemFloor.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemSide
            // 
            this.itemSide.Control = this.cmbSide;
            this.itemSide.CustomizationFormText = "itemSide";
            this.itemSide.Location = new System.Drawing.Point(0, 28);
            this.itemSide.Name = "itemSide";
            this.itemSide.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSide.Size = new System.Drawing.Size(394, 30);
            this.itemSide.Text = "itemSide";
            this.itemSide.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtDescription;
            this.layoutControlItem11.CustomizationFormText = "Description:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(594, 136);
            this.layoutControlItem11.Text = "Description:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(166, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // KoneAccessDoorEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneAccessDoorEditView";
            this.Size = new System.Drawing.Size(400, 282);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElevatorSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
