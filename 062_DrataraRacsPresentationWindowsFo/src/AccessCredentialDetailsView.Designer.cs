namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessCredentialDetailsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit chkOccupancyExemption;
        private DevExpress.XtraEditors.CheckEdit chkPassbackExemption;
        private DevExpress.XtraEditors.CheckEdit chkMasterExemption;
        private DevExpress.XtraEditors.SpinEdit spinThreadAuthority;
        private DevExpress.XtraLayout.LayoutControlItem itemActivationTime;
        private DevExpress.XtraLayout.LayoutControlItem itemExpiryTime;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.DateEdit edtActivationDate;
        private DevExpress.XtraEditors.DateEdit edtExpiryDate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
        private DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem itemMasterExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyExemption;
        private DevExpress.XtraLayout.LayoutControlGroup groupExemptions;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOwnerType;
        private DevExpress.XtraLayout.LayoutControlItem itemOwnerType;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup itemTabAdditionalInformation;
        private DevExpress.XtraLayout.LayoutControlItem itemStatus;
        private DevExpress.XtraLayout.LayoutControlItem itemThreadAuthority;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit chxOccupancyLimitExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLimitExemption;
        private DevExpress.XtraLayout.LayoutControlGroup groupBelongsTo;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraEditors.TextEdit txtUserTypeName;
        private DevExpress.XtraLayout.LayoutControlItem itemUserTypeName;
        private DevExpress.XtraEditors.SpinEdit spinCallType;
        private DevExpress.XtraLayout.LayoutControlItem itemCallType;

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

        private void InitializeComponent()
        {
            this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.edtActivationDate = new DevExpress.XtraEditors.DateEdit();
            this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.edtExpiryDate = new DevExpress.XtraEditors.DateEdit();
            this.spinThreadAuthority = new DevExpress.XtraEditors.SpinEdit();
            this.chkMasterExemption = new DevExpress.XtraEditors.CheckEdit();
            this.chkPassbackExemption = new DevExpress.XtraEditors.CheckEdit();
            this.chkOccupancyExemption = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBelongsTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemMasterExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassbackExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupExemptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemOccupancyLimitExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxOccupancyLimitExemption = new DevExpress.XtraEditors.CheckEdit();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemOwnerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbOwnerType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupBelongsTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.itemUserTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUserTypeName = new DevExpress.XtraEditors.TextEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTabAdditionalInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThreadAuthority = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCallType = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinCallType = new DevExpress.XtraEditors.SpinEdit();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadAuthority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMasterExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassbackExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExemptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLimitExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxOccupancyLimitExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOwnerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwnerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBelongsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabAdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadAuthority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.spinCallType);
            this.layoutControl1.Controls.Add(this.txtUserTypeName);
            this.layoutControl1.Controls.Add(this.txtLastName);
            this.layoutControl1.Controls.Add(this.txtFirstName);
            this.layoutControl1.Controls.Add(this.chxOccupancyLimitExemption);
            this.layoutControl1.Controls.Add(this.cmbOwnerType);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.cmbStatus);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.chkOccupancyExemption);
            this.layoutControl1.Controls.Add(this.chkPassbackExemption);
            this.layoutControl1.Controls.Add(this.chkMasterExemption);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.spinThreadAuthority);
            this.layoutControl1.Controls.Add(this.edtActivationDate);
            this.layoutControl1.Controls.Add(this.edtExpiryDate);
            this.layoutControl1.Controls.Add(this.txtUserName);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(399, 266, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1375, 503);
            this.layoutControl1.Controls.SetChildIndex(this.txtUserName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.edtExpiryDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.edtActivationDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinThreadAuthority, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkMasterExemption, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkPassbackExemption, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkOccupancyExemption, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbStatus, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbOwnerType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxOccupancyLimitExemption, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFirstName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLastName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtUserTypeName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinCallType, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTabAdditionalInformation,
            this.groupBelongsTo,
            this.groupGeneral,
            this.emptySpaceItem6,
            this.groupExemptions});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1375, 503);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 341);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1375, 162);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1371, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1375, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1375, 20);
            // 
            // itemActivationTime
            // 
            this.itemActivationTime.Control = this.edtActivationDate;
            this.itemActivationTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemActivationTime.CustomizationFormText = "Activation time:";
            this.itemActivationTime.Location = new System.Drawing.Point(0, 84);
            this.itemActivationTime.Name = "itemActivationTime";
            this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivationTime.Size = new System.Drawing.Size(400, 28);
            this.itemActivationTime.Text = "Activation time:";
            this.itemActivationTime.TextSize = new System.Drawing.Size(76, 13);
            // 
            // edtActivationDate
            // 
            this.controlIdExtender.SetControlId(this.edtActivationDate, null);
            this.edtActivationDate.EditValue = null;
            this.edtActivationDate.Location = new System.Drawing.Point(95, 143);
            this.edtActivationDate.Name = "edtActivationDate";
            this.edtActivationDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.edtActivationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtActivationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtActivationDate.Properties.DisplayFormat.FormatString = "g";
            this.edtActivationDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtActivationDate.Properties.EditFormat.FormatString = "g";
            this.edtActivationDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtActivationDate.Properties.Mask.EditMask = "g";
            this.edtActivationDate.Properties.NullText = "[not limited]";
            this.edtActivationDate.Size = new System.Drawing.Size(306, 20);
            this.edtActivationDate.StyleController = this.layoutControl1;
            this.edtActivationDate.TabIndex = 4;
            // 
            // itemExpiryTime
            // 
            this.itemExpiryTime.Control = this.edtExpiryDate;
            this.itemExpiryTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemExpiryTime.CustomizationFormText = "Expiry time:";
            this.itemExpiryTime.Location = new System.Drawing.Point(0, 112);
            this.itemExpiryTime.Name = "itemExpiryTime";
            this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExpiryTime.Size = new System.Drawing.Size(400, 28);
            this.itemExpiryTime.Text = "Expiry time:";
            this.itemExpiryTime.TextSize = new System.Drawing.Size(76, 13);
            // 
            // edtExpiryDate
            // 
            this.controlIdExtender.SetControlId(this.edtExpiryDate, null);
            this.edtExpiryDate.EditValue = null;
            this.edtExpiryDate.Location = new System.Drawing.Point(95, 171);
            this.edtExpiryDate.Name = "edtExpiryDate";
            this.edtExpiryDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.edtExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtExpiryDate.Properties.DisplayFormat.FormatString = "g";
            this.edtExpiryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtExpiryDate.Properties.EditFormat.FormatString = "g";
            this.edtExpiryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtExpiryDate.Properties.Mask.EditMask = "g";
            this.edtExpiryDate.Properties.NullText = "[not limited]";
            this.edtExpiryDate.Size = new System.Drawing.Size(306, 20);
            this.edtExpiryDate.StyleController = this.layoutControl1;
            this.edtExpiryDate.TabIndex = 5;
            // 
            // spinThreadAuthority
            // 
            this.controlIdExtender.SetControlId(this.spinThreadAuthority, null);
            this.spinThreadAuthority.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinThreadAuthority.Location = new System.Drawing.Point(506, 87);
            this.spinThreadAuthority.Name = "spinThreadAuthority";
            this.spinThreadAuthority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.spinThreadAuthority.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinThreadAuthority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinThreadAuthority.Size = new System.Drawing.Size(305, 20);
            this.spinThreadAuthority.StyleController = this.layoutControl1;
            this.spinThreadAuthority.TabIndex = 9;
            // 
            // chkMasterExemption
            // 
            this.chkMasterExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkMasterExemption, null);
            this.chkMasterExemption.Location = new System.Drawing.Point(960, 59);
            this.chkMasterExemption.Name = "chkMasterExemption";
            this.chkMasterExemption.Properties.AutoWidth = true;
            this.chkMasterExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkMasterExemption.Properties.Caption = "";
            this.chkMasterExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMasterExemption.Size = new System.Drawing.Size(15, 15);
            this.chkMasterExemption.StyleController = this.layoutControl1;
            this.chkMasterExemption.TabIndex = 12;
            // 
            // chkPassbackExemption
            // 
            this.chkPassbackExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkPassbackExemption, null);
            this.chkPassbackExemption.Location = new System.Drawing.Point(960, 82);
            this.chkPassbackExemption.Name = "chkPassbackExemption";
            this.chkPassbackExemption.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkPassbackExemption.Properties.Appearance.Options.UseBackColor = true;
            this.chkPassbackExemption.Properties.AutoWidth = true;
            this.chkPassbackExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkPassbackExemption.Properties.Caption = "";
            this.chkPassbackExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPassbackExemption.Size = new System.Drawing.Size(15, 15);
            this.chkPassbackExemption.StyleController = this.layoutControl1;
            this.chkPassbackExemption.TabIndex = 13;
            // 
            // chkOccupancyExemption
            // 
            this.chkOccupancyExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkOccupancyExemption, null);
            this.chkOccupancyExemption.Location = new System.Drawing.Point(960, 105);
            this.chkOccupancyExemption.Name = "chkOccupancyExemption";
            this.chkOccupancyExemption.Properties.AutoWidth = true;
            this.chkOccupancyExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkOccupancyExemption.Properties.Caption = "";
            this.chkOccupancyExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOccupancyExemption.Size = new System.Drawing.Size(15, 15);
            this.chkOccupancyExemption.StyleController = this.layoutControl1;
            this.chkOccupancyExemption.TabIndex = 14;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(506, 143);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(305, 189);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(95, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(306, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 16;
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(400, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemBelongsTo
            // 
            this.itemBelongsTo.Control = this.txtUserName;
            this.itemBelongsTo.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemBelongsTo.CustomizationFormText = "itemUserName";
            this.itemBelongsTo.Location = new System.Drawing.Point(0, 28);
            this.itemBelongsTo.Name = "itemBelongsTo";
            this.itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBelongsTo.Size = new System.Drawing.Size(400, 28);
            this.itemBelongsTo.Text = "itemUserName";
            this.itemBelongsTo.TextSize = new System.Drawing.Size(93, 13);
            // 
            // txtUserName
            // 
            this.controlIdExtender.SetControlId(this.txtUserName, null);
            this.txtUserName.Location = new System.Drawing.Point(106, 256);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.NullText = "[not assigned]";
            this.txtUserName.Size = new System.Drawing.Size(295, 20);
            this.txtUserName.StyleController = this.layoutControl1;
            this.txtUserName.TabIndex = 19;
            // 
            // cmbStatus
            // 
            this.controlIdExtender.SetControlId(this.cmbStatus, null);
            this.cmbStatus.Location = new System.Drawing.Point(506, 59);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.cmbStatus.Size = new System.Drawing.Size(305, 20);
            this.cmbStatus.StyleController = this.layoutControl1;
            this.cmbStatus.TabIndex = 20;
            // 
            // itemMasterExemption
            // 
            this.itemMasterExemption.Control = this.chkMasterExemption;
            this.itemMasterExemption.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemMasterExemption.CustomizationFormText = "layoutControlItem9";
            this.itemMasterExemption.Location = new System.Drawing.Point(0, 0);
            this.itemMasterExemption.Name = "itemMasterExemption";
            this.itemMasterExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 12, 4, 4);
            this.itemMasterExemption.Size = new System.Drawing.Size(162, 23);
            this.itemMasterExemption.Text = "Master exemption:";
            this.itemMasterExemption.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemPassbackExemption
            // 
            this.itemPassbackExemption.Control = this.chkPassbackExemption;
            this.itemPassbackExemption.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassbackExemption.CustomizationFormText = "layoutControlItem10";
            this.itemPassbackExemption.Location = new System.Drawing.Point(0, 23);
            this.itemPassbackExemption.Name = "itemPassbackExemption";
            this.itemPassbackExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 12, 4, 4);
            this.itemPassbackExemption.Size = new System.Drawing.Size(162, 23);
            this.itemPassbackExemption.Text = "Passback exemption:";
            this.itemPassbackExemption.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemOccupancyExemption
            // 
            this.itemOccupancyExemption.Control = this.chkOccupancyExemption;
            this.itemOccupancyExemption.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemOccupancyExemption.CustomizationFormText = "layoutControlItem11";
            this.itemOccupancyExemption.Location = new System.Drawing.Point(0, 46);
            this.itemOccupancyExemption.Name = "itemOccupancyExemption";
            this.itemOccupancyExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 12, 4, 4);
            this.itemOccupancyExemption.Size = new System.Drawing.Size(162, 23);
            this.itemOccupancyExemption.Text = "Occupancy exemption:";
            this.itemOccupancyExemption.TextSize = new System.Drawing.Size(127, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(95, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(306, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 21;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtID;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.CustomizationFormText = "ID:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(400, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(400, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(400, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "ID:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(76, 13);
            // 
            // groupExemptions
            // 
            this.groupExemptions.CustomizationFormText = "Exemptions";
            this.groupExemptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.groupExemptions.Location = new System.Drawing.Point(820, 31);
            this.groupExemptions.Name = "groupExemptions";
            this.groupExemptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupExemptions.Size = new System.Drawing.Size(172, 310);
            this.groupExemptions.Text = "Exemptions";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMasterExemption,
            this.itemPassbackExemption,
            this.itemOccupancyExemption,
            this.emptySpaceItem3,
            this.itemOccupancyLimitExemption});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup2.Size = new System.Drawing.Size(162, 281);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(162, 189);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemOccupancyLimitExemption
            // 
            this.itemOccupancyLimitExemption.Control = this.chxOccupancyLimitExemption;
            this.itemOccupancyLimitExemption.CustomizationFormText = "Occupancy limit exemption";
            this.itemOccupancyLimitExemption.Location = new System.Drawing.Point(0, 69);
            this.itemOccupancyLimitExemption.Name = "itemOccupancyLimitExemption";
            this.itemOccupancyLimitExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 12, 4, 4);
            this.itemOccupancyLimitExemption.Size = new System.Drawing.Size(162, 23);
            this.itemOccupancyLimitExemption.Text = "Occupancy limit exemption";
            this.itemOccupancyLimitExemption.TextSize = new System.Drawing.Size(127, 13);
            // 
            // chxOccupancyLimitExemption
            // 
            this.chxOccupancyLimitExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chxOccupancyLimitExemption, null);
            this.chxOccupancyLimitExemption.Location = new System.Drawing.Point(960, 128);
            this.chxOccupancyLimitExemption.Name = "chxOccupancyLimitExemption";
            this.chxOccupancyLimitExemption.Properties.Caption = "";
            this.chxOccupancyLimitExemption.Size = new System.Drawing.Size(15, 15);
            this.chxOccupancyLimitExemption.StyleController = this.layoutControl1;
            this.chxOccupancyLimitExemption.TabIndex = 40;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.itemName,
            this.itemOwnerType,
            this.itemActivationTime,
            this.itemExpiryTime});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(410, 169);
            this.groupGeneral.Text = "General";
            // 
            // itemOwnerType
            // 
            this.itemOwnerType.Control = this.cmbOwnerType;
            this.itemOwnerType.CustomizationFormText = "itemOwnerType";
            this.itemOwnerType.Location = new System.Drawing.Point(0, 56);
            this.itemOwnerType.Name = "itemOwnerType";
            this.itemOwnerType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOwnerType.Size = new System.Drawing.Size(400, 28);
            this.itemOwnerType.Text = "itemOwnerType";
            this.itemOwnerType.TextSize = new System.Drawing.Size(76, 13);
            // 
            // cmbOwnerType
            // 
            this.controlIdExtender.SetControlId(this.cmbOwnerType, null);
            this.cmbOwnerType.Location = new System.Drawing.Point(95, 115);
            this.cmbOwnerType.Name = "cmbOwnerType";
            this.cmbOwnerType.Size = new System.Drawing.Size(306, 20);
            this.cmbOwnerType.StyleController = this.layoutControl1;
            this.cmbOwnerType.TabIndex = 23;
            // 
            // groupBelongsTo
            // 
            this.groupBelongsTo.CustomizationFormText = "groupBelongsTo";
            this.groupBelongsTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemBelongsTo,
            this.itemFirstName,
            this.itemLastName,
            this.itemUserTypeName});
            this.groupBelongsTo.Location = new System.Drawing.Point(0, 200);
            this.groupBelongsTo.Name = "groupBelongsTo";
            this.groupBelongsTo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupBelongsTo.Size = new System.Drawing.Size(410, 141);
            this.groupBelongsTo.Text = "groupBelongsTo";
            // 
            // itemFirstName
            // 
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(0, 56);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(400, 28);
            this.itemFirstName.Text = "itemFirstName";
            this.itemFirstName.TextSize = new System.Drawing.Size(93, 13);
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(106, 284);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(295, 20);
            this.txtFirstName.StyleController = this.layoutControl1;
            this.txtFirstName.TabIndex = 41;
            // 
            // itemLastName
            // 
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(0, 84);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(400, 28);
            this.itemLastName.Text = "itemLastName";
            this.itemLastName.TextSize = new System.Drawing.Size(93, 13);
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(106, 312);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(295, 20);
            this.txtLastName.StyleController = this.layoutControl1;
            this.txtLastName.TabIndex = 42;
            // 
            // itemUserTypeName
            // 
            this.itemUserTypeName.Control = this.txtUserTypeName;
            this.itemUserTypeName.CustomizationFormText = "itemUserTypeName";
            this.itemUserTypeName.Location = new System.Drawing.Point(0, 0);
            this.itemUserTypeName.Name = "itemUserTypeName";
            this.itemUserTypeName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUserTypeName.Size = new System.Drawing.Size(400, 28);
            this.itemUserTypeName.Text = "itemUserTypeName";
            this.itemUserTypeName.TextSize = new System.Drawing.Size(93, 13);
            // 
            // txtUserTypeName
            // 
            this.controlIdExtender.SetControlId(this.txtUserTypeName, null);
            this.txtUserTypeName.Location = new System.Drawing.Point(106, 228);
            this.txtUserTypeName.Name = "txtUserTypeName";
            this.txtUserTypeName.Size = new System.Drawing.Size(295, 20);
            this.txtUserTypeName.StyleController = this.layoutControl1;
            this.txtUserTypeName.TabIndex = 43;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(400, 197);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemTabAdditionalInformation
            // 
            this.itemTabAdditionalInformation.CustomizationFormText = "Additional information";
            this.itemTabAdditionalInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemStatus,
            this.itemThreadAuthority,
            this.itemCallType,
            this.itemDescription});
            this.itemTabAdditionalInformation.Location = new System.Drawing.Point(410, 31);
            this.itemTabAdditionalInformation.Name = "itemTabAdditionalInformation";
            this.itemTabAdditionalInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.itemTabAdditionalInformation.Size = new System.Drawing.Size(410, 310);
            this.itemTabAdditionalInformation.Text = "Additional information";
            // 
            // itemStatus
            // 
            this.itemStatus.Control = this.cmbStatus;
            this.itemStatus.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemStatus.CustomizationFormText = "Status:";
            this.itemStatus.Location = new System.Drawing.Point(0, 0);
            this.itemStatus.MaxSize = new System.Drawing.Size(400, 28);
            this.itemStatus.MinSize = new System.Drawing.Size(400, 28);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatus.Size = new System.Drawing.Size(400, 28);
            this.itemStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStatus.Text = "Status:";
            this.itemStatus.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemThreadAuthority
            // 
            this.itemThreadAuthority.Control = this.spinThreadAuthority;
            this.itemThreadAuthority.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemThreadAuthority.CustomizationFormText = "ThreadAuthority:";
            this.itemThreadAuthority.Location = new System.Drawing.Point(0, 28);
            this.itemThreadAuthority.Name = "itemThreadAuthority";
            this.itemThreadAuthority.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThreadAuthority.Size = new System.Drawing.Size(400, 28);
            this.itemThreadAuthority.Text = "ThreadAuthority:";
            this.itemThreadAuthority.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemCallType
            // 
            this.itemCallType.Control = this.spinCallType;
            this.itemCallType.CustomizationFormText = "itemCallType";
            this.itemCallType.Location = new System.Drawing.Point(0, 56);
            this.itemCallType.Name = "itemCallType";
            this.itemCallType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCallType.Size = new System.Drawing.Size(400, 28);
            this.itemCallType.Text = "itemCallType";
            this.itemCallType.TextSize = new System.Drawing.Size(83, 13);
            // 
            // spinCallType
            // 
            this.controlIdExtender.SetControlId(this.spinCallType, null);
            this.spinCallType.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCallType.Location = new System.Drawing.Point(506, 115);
            this.spinCallType.Name = "spinCallType";
            this.spinCallType.Size = new System.Drawing.Size(305, 20);
            this.spinCallType.StyleController = this.layoutControl1;
            this.spinCallType.TabIndex = 44;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(992, 31);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(383, 310);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessCredentialDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialDetailsView";
            this.Size = new System.Drawing.Size(1375, 523);
            this.Load += new System.EventHandler(this.AccessCredentialDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadAuthority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMasterExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassbackExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExemptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLimitExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxOccupancyLimitExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOwnerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwnerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBelongsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadAuthority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
