namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneAccessPointDetailsView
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
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinLockoutRelinquishTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinMaxFailedAttempts = new DevExpress.XtraEditors.SpinEdit();
            this.spinFailedAttemptsTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinThreadLevel = new DevExpress.XtraEditors.SpinEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupAdditionalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRelinquishTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThreadLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaxFailedAttempts = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFailedAttemptsTime = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLockoutRelinquishTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFailedAttemptsTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.spinThreadLevel);
            this.layoutControl1.Controls.Add(this.spinFailedAttemptsTime);
            this.layoutControl1.Controls.Add(this.spinMaxFailedAttempts);
            this.layoutControl1.Controls.Add(this.spinLockoutRelinquishTime);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1373, 585);
            this.layoutControl1.Controls.SetChildIndex(this.spinLockoutRelinquishTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinMaxFailedAttempts, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinFailedAttemptsTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinThreadLevel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.groupAdditionalInfo,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1373, 585);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(407, 31);
            this.emptySpaceItem1.Size = new System.Drawing.Size(966, 327);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1369, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1373, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1373, 20);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(67, 113);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(333, 101);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 22;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // spinLockoutRelinquishTime
            // 
            this.controlIdExtender.SetControlId(this.spinLockoutRelinquishTime, null);
            this.spinLockoutRelinquishTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLockoutRelinquishTime.Location = new System.Drawing.Point(138, 331);
            this.spinLockoutRelinquishTime.Name = "spinLockoutRelinquishTime";
            this.spinLockoutRelinquishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.spinLockoutRelinquishTime.Properties.Mask.EditMask = "N00";
            this.spinLockoutRelinquishTime.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinLockoutRelinquishTime.Size = new System.Drawing.Size(262, 20);
            this.spinLockoutRelinquishTime.StyleController = this.layoutControl1;
            this.spinLockoutRelinquishTime.TabIndex = 7;
            // 
            // spinMaxFailedAttempts
            // 
            this.controlIdExtender.SetControlId(this.spinMaxFailedAttempts, null);
            this.spinMaxFailedAttempts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxFailedAttempts.Location = new System.Drawing.Point(138, 303);
            this.spinMaxFailedAttempts.Name = "spinMaxFailedAttempts";
            this.spinMaxFailedAttempts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.spinMaxFailedAttempts.Properties.Mask.EditMask = "N00";
            this.spinMaxFailedAttempts.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinMaxFailedAttempts.Size = new System.Drawing.Size(262, 20);
            this.spinMaxFailedAttempts.StyleController = this.layoutControl1;
            this.spinMaxFailedAttempts.TabIndex = 8;
            // 
            // spinFailedAttemptsTime
            // 
            this.controlIdExtender.SetControlId(this.spinFailedAttemptsTime, null);
            this.spinFailedAttemptsTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFailedAttemptsTime.Location = new System.Drawing.Point(138, 275);
            this.spinFailedAttemptsTime.Name = "spinFailedAttemptsTime";
            this.spinFailedAttemptsTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.spinFailedAttemptsTime.Properties.Mask.EditMask = "N00";
            this.spinFailedAttemptsTime.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinFailedAttemptsTime.Size = new System.Drawing.Size(262, 20);
            this.spinFailedAttemptsTime.StyleController = this.layoutControl1;
            this.spinFailedAttemptsTime.TabIndex = 9;
            // 
            // spinThreadLevel
            // 
            this.controlIdExtender.SetControlId(this.spinThreadLevel, null);
            this.spinThreadLevel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinThreadLevel.Location = new System.Drawing.Point(138, 247);
            this.spinThreadLevel.Name = "spinThreadLevel";
            this.spinThreadLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.spinThreadLevel.Properties.Mask.EditMask = "N00";
            this.spinThreadLevel.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinThreadLevel.Size = new System.Drawing.Size(262, 20);
            this.spinThreadLevel.StyleController = this.layoutControl1;
            this.spinThreadLevel.TabIndex = 10;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(67, 85);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(333, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 23;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(67, 57);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(333, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 29;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(401, 109);
            this.itemDescription.MinSize = new System.Drawing.Size(401, 109);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(401, 109);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtID;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem12.CustomizationFormText = "ID:";
            this.layoutControlItem12.FillControlToClientArea = false;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(401, 28);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(401, 28);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Size = new System.Drawing.Size(401, 28);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "ID:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.FillControlToClientArea = false;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(401, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(407, 190);
            this.groupGeneral.Text = "General";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 358);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(1373, 227);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupAdditionalInfo
            // 
            this.groupAdditionalInfo.CustomizationFormText = "Additional information";
            this.groupAdditionalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRelinquishTime,
            this.itemThreadLevel,
            this.itemMaxFailedAttempts,
            this.itemFailedAttemptsTime});
            this.groupAdditionalInfo.Location = new System.Drawing.Point(0, 221);
            this.groupAdditionalInfo.Name = "groupAdditionalInfo";
            this.groupAdditionalInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdditionalInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdditionalInfo.Size = new System.Drawing.Size(407, 137);
            this.groupAdditionalInfo.Text = "Additional information";
            // 
            // itemRelinquishTime
            // 
            this.itemRelinquishTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemRelinquishTime.AppearanceItemCaption.Options.UseFont = true;
            this.itemRelinquishTime.Control = this.spinLockoutRelinquishTime;
            this.itemRelinquishTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemRelinquishTime.CustomizationFormText = "Lockout relinquish time [s]:";
            this.itemRelinquishTime.FillControlToClientArea = false;
            this.itemRelinquishTime.Location = new System.Drawing.Point(0, 84);
            this.itemRelinquishTime.Name = "itemRelinquishTime";
            this.itemRelinquishTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRelinquishTime.Size = new System.Drawing.Size(401, 28);
            this.itemRelinquishTime.Text = "Lockout relinquish time [s]:";
            this.itemRelinquishTime.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemThreadLevel
            // 
            this.itemThreadLevel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemThreadLevel.AppearanceItemCaption.Options.UseFont = true;
            this.itemThreadLevel.Control = this.spinThreadLevel;
            this.itemThreadLevel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemThreadLevel.CustomizationFormText = "ThreadLevel";
            this.itemThreadLevel.FillControlToClientArea = false;
            this.itemThreadLevel.Location = new System.Drawing.Point(0, 0);
            this.itemThreadLevel.Name = "itemThreadLevel";
            this.itemThreadLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThreadLevel.Size = new System.Drawing.Size(401, 28);
            this.itemThreadLevel.Text = "Thread level:";
            this.itemThreadLevel.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemMaxFailedAttempts
            // 
            this.itemMaxFailedAttempts.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemMaxFailedAttempts.AppearanceItemCaption.Options.UseFont = true;
            this.itemMaxFailedAttempts.Control = this.spinMaxFailedAttempts;
            this.itemMaxFailedAttempts.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemMaxFailedAttempts.CustomizationFormText = "MaxFailedAttempts";
            this.itemMaxFailedAttempts.FillControlToClientArea = false;
            this.itemMaxFailedAttempts.Location = new System.Drawing.Point(0, 56);
            this.itemMaxFailedAttempts.Name = "itemMaxFailedAttempts";
            this.itemMaxFailedAttempts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMaxFailedAttempts.Size = new System.Drawing.Size(401, 28);
            this.itemMaxFailedAttempts.Text = "Max failed attempts:";
            this.itemMaxFailedAttempts.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemFailedAttemptsTime
            // 
            this.itemFailedAttemptsTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFailedAttemptsTime.AppearanceItemCaption.Options.UseFont = true;
            this.itemFailedAttemptsTime.Control = this.spinFailedAttemptsTime;
            this.itemFailedAttemptsTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemFailedAttemptsTime.CustomizationFormText = "FailedAttemptsTime";
            this.itemFailedAttemptsTime.FillControlToClientArea = false;
            this.itemFailedAttemptsTime.Location = new System.Drawing.Point(0, 28);
            this.itemFailedAttemptsTime.Name = "itemFailedAttemptsTime";
            this.itemFailedAttemptsTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFailedAttemptsTime.Size = new System.Drawing.Size(401, 28);
            this.itemFailedAttemptsTime.Text = "Failed attempts time:";
            this.itemFailedAttemptsTime.TextSize = new System.Drawing.Size(128, 13);
            // 
            // KoneAccessPointDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneAccessPointDetailsView";
            this.Size = new System.Drawing.Size(1373, 605);
            this.Load += new System.EventHandler(this.AccessPointDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLockoutRelinquishTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFailedAttemptsTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.SpinEdit spinThreadLevel;
        private DevExpress.XtraEditors.SpinEdit spinFailedAttemptsTime;
        private DevExpress.XtraEditors.SpinEdit spinMaxFailedAttempts;
        private DevExpress.XtraEditors.SpinEdit spinLockoutRelinquishTime;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemFailedAttemptsTime;
        private DevExpress.XtraLayout.LayoutControlItem itemMaxFailedAttempts;
        private DevExpress.XtraLayout.LayoutControlItem itemRelinquishTime;
        private DevExpress.XtraLayout.LayoutControlItem itemThreadLevel;
    }
}
