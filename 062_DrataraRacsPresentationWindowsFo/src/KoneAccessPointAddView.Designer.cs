namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneAccessPointAddView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneAccessPointAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueFailedAttemptsTime = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinThreadLevel = new DevExpress.XtraEditors.SpinEdit();
            this.spinMaxFailedAttempts = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAdvancedOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemThreadLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaxFailedAttempts = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRelinquishTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFailedAttemptsTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbLockoutRelinquishTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 322);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueFailedAttemptsTime);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.spinThreadLevel);
            this.layoutControl2.Controls.Add(this.spinMaxFailedAttempts);
            this.layoutControl2.Controls.Add(this.cmbLockoutRelinquishTime);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 302);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueFailedAttemptsTime
            // 
            this.controlIdExtender.SetControlId(this.lueFailedAttemptsTime, null);
            this.lueFailedAttemptsTime.Location = new System.Drawing.Point(147, 209);
            this.lueFailedAttemptsTime.Name = "lueFailedAttemptsTime";
            this.lueFailedAttemptsTime.Properties.Appearance.Options.UseTextOptions = true;
            this.lueFailedAttemptsTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lueFailedAttemptsTime.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lueFailedAttemptsTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFailedAttemptsTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFailedAttemptsTime.Properties.DisplayMember = "Name";
            this.lueFailedAttemptsTime.Properties.ShowHeader = false;
            this.lueFailedAttemptsTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueFailedAttemptsTime.Properties.ValueMember = "Value";
            this.lueFailedAttemptsTime.Size = new System.Drawing.Size(337, 20);
            this.lueFailedAttemptsTime.StyleController = this.layoutControl2;
            this.lueFailedAttemptsTime.TabIndex = 65;
            this.lueFailedAttemptsTime.Tag = "FailedAttemptsTime";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(67, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(426, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 42;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(67, 53);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(426, 83);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 41;
            this.txtDescription.Tag = "Description";
            // 
            // spinThreadLevel
            // 
            this.controlIdExtender.SetControlId(this.spinThreadLevel, null);
            this.spinThreadLevel.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinThreadLevel.Location = new System.Drawing.Point(147, 181);
            this.spinThreadLevel.Name = "spinThreadLevel";
            this.spinThreadLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinThreadLevel.Properties.IsFloatValue = false;
            this.spinThreadLevel.Properties.Mask.EditMask = "\\d?\\d?";
            this.spinThreadLevel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinThreadLevel.Properties.MaxLength = 2;
            this.spinThreadLevel.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinThreadLevel.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinThreadLevel.Size = new System.Drawing.Size(337, 20);
            this.spinThreadLevel.StyleController = this.layoutControl2;
            this.spinThreadLevel.TabIndex = 29;
            this.spinThreadLevel.Tag = "ThreadLevel";
            // 
            // spinMaxFailedAttempts
            // 
            this.controlIdExtender.SetControlId(this.spinMaxFailedAttempts, null);
            this.spinMaxFailedAttempts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxFailedAttempts.Location = new System.Drawing.Point(147, 237);
            this.spinMaxFailedAttempts.Name = "spinMaxFailedAttempts";
            this.spinMaxFailedAttempts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxFailedAttempts.Properties.IsFloatValue = false;
            this.spinMaxFailedAttempts.Properties.Mask.EditMask = "N00";
            this.spinMaxFailedAttempts.Properties.MaxLength = 4;
            this.spinMaxFailedAttempts.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinMaxFailedAttempts.Size = new System.Drawing.Size(337, 20);
            this.spinMaxFailedAttempts.StyleController = this.layoutControl2;
            this.spinMaxFailedAttempts.TabIndex = 27;
            this.spinMaxFailedAttempts.Tag = "MaxFailedAttempts";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 302);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.groupGeneral.Size = new System.Drawing.Size(500, 143);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            this.itemName.Size = new System.Drawing.Size(494, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            this.itemDescription.Size = new System.Drawing.Size(494, 91);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 143);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.groupAdvancedOptions;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(500, 159);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAdvancedOptions});
            // 
            // groupAdvancedOptions
            // 
            this.groupAdvancedOptions.CustomizationFormText = "Additional information";
            this.groupAdvancedOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.groupAdvancedOptions.Location = new System.Drawing.Point(0, 0);
            this.groupAdvancedOptions.Name = "groupAdvancedOptions";
            this.groupAdvancedOptions.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdvancedOptions.Size = new System.Drawing.Size(476, 113);
            this.groupAdvancedOptions.Text = "Additional information";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 112);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(476, 1);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemThreadLevel,
            this.itemMaxFailedAttempts,
            this.itemRelinquishTime,
            this.itemFailedAttemptsTime});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(476, 112);
            // 
            // itemThreadLevel
            // 
            this.itemThreadLevel.Control = this.spinThreadLevel;
            this.itemThreadLevel.CustomizationFormText = "Thread level:";
            this.itemThreadLevel.Location = new System.Drawing.Point(0, 0);
            this.itemThreadLevel.Name = "itemThreadLevel";
            this.itemThreadLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            this.itemThreadLevel.Size = new System.Drawing.Size(476, 28);
            this.itemThreadLevel.Text = "Thread level:";
            this.itemThreadLevel.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemMaxFailedAttempts
            // 
            this.itemMaxFailedAttempts.Control = this.spinMaxFailedAttempts;
            this.itemMaxFailedAttempts.CustomizationFormText = "Max failed attempts:";
            this.itemMaxFailedAttempts.Location = new System.Drawing.Point(0, 56);
            this.itemMaxFailedAttempts.Name = "itemMaxFailedAttempts";
            this.itemMaxFailedAttempts.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            this.itemMaxFailedAttempts.Size = new System.Drawing.Size(476, 28);
            this.itemMaxFailedAttempts.Tag = "";
            this.itemMaxFailedAttempts.Text = "Max failed attempts:";
            this.itemMaxFailedAttempts.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemRelinquishTime
            // 
            this.itemRelinquishTime.Control = this.cmbLockoutRelinquishTime;
            this.itemRelinquishTime.CustomizationFormText = "Lockout relinquish time [s]:";
            this.itemRelinquishTime.Location = new System.Drawing.Point(0, 84);
            this.itemRelinquishTime.Name = "itemRelinquishTime";
            this.itemRelinquishTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            this.itemRelinquishTime.Size = new System.Drawing.Size(476, 28);
            this.itemRelinquishTime.Text = "Lockout relinquish time [s]:";
            this.itemRelinquishTime.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemFailedAttemptsTime
            // 
            this.itemFailedAttemptsTime.Control = this.lueFailedAttemptsTime;
            this.itemFailedAttemptsTime.CustomizationFormText = "itemFailedAttemptsTime";
            this.itemFailedAttemptsTime.Location = new System.Drawing.Point(0, 28);
            this.itemFailedAttemptsTime.Name = "itemFailedAttemptsTime";
            this.itemFailedAttemptsTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
            this.itemFailedAttemptsTime.Size = new System.Drawing.Size(476, 28);
            this.itemFailedAttemptsTime.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.spinMaxFailedAttempts;
            this.layoutControlItem5.CustomizationFormText = "MaxFailedAttempts";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem5.Text = "Max failed attempts:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.spinThreadLevel;
            this.layoutControlItem7.CustomizationFormText = "ThreadLevel";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem7.Text = "Thread level:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.txtDescription;
            this.layoutControlItem19.CustomizationFormText = "Description:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(710, 108);
            this.layoutControlItem19.Text = "Description:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(181, 13);
            // 
            // cmbLockoutRelinquishTime
            // 
            this.controlIdExtender.SetControlId(this.cmbLockoutRelinquishTime, null);
            this.cmbLockoutRelinquishTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbLockoutRelinquishTime.Location = new System.Drawing.Point(147, 265);
            this.cmbLockoutRelinquishTime.Name = "cmbLockoutRelinquishTime";
            this.cmbLockoutRelinquishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLockoutRelinquishTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbLockoutRelinquishTime.Properties.MaxLength = 4;
            this.cmbLockoutRelinquishTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbLockoutRelinquishTime.Size = new System.Drawing.Size(337, 20);
            this.cmbLockoutRelinquishTime.StyleController = this.layoutControl2;
            this.cmbLockoutRelinquishTime.TabIndex = 26;
            this.cmbLockoutRelinquishTime.Tag = "LockoutRelinquishTime";
            // 
            // KoneAccessPointAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneAccessPointAddView";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SpinEdit spinThreadLevel;
        private DevExpress.XtraEditors.SpinEdit spinMaxFailedAttempts;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem itemThreadLevel;
        private DevExpress.XtraLayout.LayoutControlItem itemMaxFailedAttempts;
        private DevExpress.XtraLayout.LayoutControlItem itemRelinquishTime;
        private DevExpress.XtraEditors.LookUpEdit lueFailedAttemptsTime;
        private DevExpress.XtraLayout.LayoutControlItem itemFailedAttemptsTime;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLockoutRelinquishTime;
    }
}
