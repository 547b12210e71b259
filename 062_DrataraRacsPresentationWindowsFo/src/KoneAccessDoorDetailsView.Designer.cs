namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneAccessDoorDetailsView
    {
        /// <summary>
        /// Variabila dizainerului necesară.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Curăță resursele utilizate.
        /// </summary>
        /// <param name="disposing">adevărat dacă resursele gestionate trebuie eliminate; altfel falsă.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Cod generat de Designerul de componente

        /// <summary> 
        /// Metodă necesară pentru suport Designer - nu modificați 
        /// conținutul acestei metode cu editorul de cod.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbSide = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupElevatorSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFloor = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinFloor = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElevatorSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFloor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.spinFloor);
            this.layoutControl1.Controls.Add(this.cmbSide);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1036, 556);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbSide, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinFloor, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupElevatorSettings,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1036, 556);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 263);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1036, 293);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1032, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1036, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1036, 20);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(68, 113);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(381, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.UseOptimizedRendering = true;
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
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(450, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(68, 85);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(381, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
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
            this.itemName.Size = new System.Drawing.Size(450, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(68, 57);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(381, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 18;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(450, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(450, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(450, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(456, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(580, 232);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(456, 151);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // cmbSide
            // 
            this.controlIdExtender.SetControlId(this.cmbSide, null);
            this.cmbSide.Location = new System.Drawing.Point(68, 236);
            this.cmbSide.Name = "cmbSide";
            this.cmbSide.Size = new System.Drawing.Size(381, 20);
            this.cmbSide.StyleController = this.layoutControl1;
            this.cmbSide.TabIndex = 22;
            // 
            // itemSide
            // 
            this.itemSide.Control = this.cmbSide;
            this.itemSide.CustomizationFormText = "itemSide";
            this.itemSide.Location = new System.Drawing.Point(0, 28);
            this.itemSide.Name = "itemSide";
            this.itemSide.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSide.Size = new System.Drawing.Size(450, 28);
            this.itemSide.Text = "itemSide";
            this.itemSide.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupElevatorSettings
            // 
            this.groupElevatorSettings.CustomizationFormText = "groupElevatorSettings";
            this.groupElevatorSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFloor,
            this.itemSide});
            this.groupElevatorSettings.Location = new System.Drawing.Point(0, 182);
            this.groupElevatorSettings.Name = "groupElevatorSettings";
            this.groupElevatorSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupElevatorSettings.Size = new System.Drawing.Size(456, 81);
            this.groupElevatorSettings.Text = "groupElevatorSettings";
            // 
            // itemFloor
            // 
            this.itemFloor.Control = this.spinFloor;
            this.itemFloor.CustomizationFormText = "itemFloor";
            this.itemFloor.Location = new System.Drawing.Point(0, 0);
            this.itemFloor.Name = "itemFloor";
            this.itemFloor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFloor.Size = new System.Drawing.Size(450, 28);
            this.itemFloor.Text = "itemFloor";
            this.itemFloor.TextSize = new System.Drawing.Size(57, 13);
            // 
            // spinFloor
            // 
            this.controlIdExtender.SetControlId(this.spinFloor, null);
            this.spinFloor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFloor.Location = new System.Drawing.Point(68, 208);
            this.spinFloor.Name = "spinFloor";
            this.spinFloor.Size = new System.Drawing.Size(381, 20);
            this.spinFloor.StyleController = this.layoutControl1;
            this.spinFloor.TabIndex = 23;
            // 
            // KoneAccessDoorDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneAccessDoorDetailsView";
            this.Size = new System.Drawing.Size(1036, 576);
            this.Load += new System.EventHandler(this.AccessDoorDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElevatorSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFloor.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.SpinEdit spinFloor;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSide;
        private DevExpress.XtraLayout.LayoutControlGroup groupElevatorSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemSide;
        private DevExpress.XtraLayout.LayoutControlItem itemFloor;
    }
}
