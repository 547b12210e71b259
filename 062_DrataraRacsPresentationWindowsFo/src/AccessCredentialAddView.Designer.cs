namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessCredentialAddView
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinCallType = new DevExpress.XtraEditors.SpinEdit();
            this.chkOccupancyLimitExemption = new DevExpress.XtraEditors.CheckEdit();
            this.lueBelongsTo = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbOwnerType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.edtExpiryTime = new DevExpress.XtraEditors.TimeEdit();
            this.edtActivationTime = new DevExpress.XtraEditors.TimeEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.chkOccupancyExemption = new DevExpress.XtraEditors.CheckEdit();
            this.chkPassbackExemption = new DevExpress.XtraEditors.CheckEdit();
            this.chkMasterExemption = new DevExpress.XtraEditors.CheckEdit();
            this.spinThreadAuthority = new DevExpress.XtraEditors.SpinEdit();
            this.edtActivationDate = new DevExpress.XtraEditors.DateEdit();
            this.edtExpiryDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.itemTabAdditionalInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThreadAuthority = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCallType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupExemptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMasterExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassbackExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyLimitExemption = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTabDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOwnerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBelongsTo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLimitExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwnerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassbackExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMasterExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadAuthority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabAdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadAuthority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExemptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLimitExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOwnerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).BeginInit();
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
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 342);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.spinCallType);
            this.layoutControl2.Controls.Add(this.chkOccupancyLimitExemption);
            this.layoutControl2.Controls.Add(this.lueBelongsTo);
            this.layoutControl2.Controls.Add(this.cmbOwnerType);
            this.layoutControl2.Controls.Add(this.cmbStatus);
            this.layoutControl2.Controls.Add(this.edtExpiryTime);
            this.layoutControl2.Controls.Add(this.edtActivationTime);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.chkOccupancyExemption);
            this.layoutControl2.Controls.Add(this.chkPassbackExemption);
            this.layoutControl2.Controls.Add(this.chkMasterExemption);
            this.layoutControl2.Controls.Add(this.spinThreadAuthority);
            this.layoutControl2.Controls.Add(this.edtActivationDate);
            this.layoutControl2.Controls.Add(this.edtExpiryDate);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 322);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spinCallType
            // 
            this.controlIdExtender.SetControlId(this.spinCallType, null);
            this.spinCallType.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCallType.Location = new System.Drawing.Point(95, 250);
            this.spinCallType.Name = "spinCallType";
            this.spinCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCallType.Properties.IsFloatValue = false;
            this.spinCallType.Properties.Mask.EditMask = "N00";
            this.spinCallType.Properties.MaxLength = 3;
            this.spinCallType.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinCallType.Size = new System.Drawing.Size(243, 20);
            this.spinCallType.StyleController = this.layoutControl2;
            this.spinCallType.TabIndex = 43;
            this.spinCallType.Tag = "CallType";
            // 
            // chkOccupancyLimitExemption
            // 
            this.chkOccupancyLimitExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkOccupancyLimitExemption, null);
            this.chkOccupancyLimitExemption.Location = new System.Drawing.Point(141, 263);
            this.chkOccupancyLimitExemption.Name = "chkOccupancyLimitExemption";
            this.chkOccupancyLimitExemption.Properties.AutoWidth = true;
            this.chkOccupancyLimitExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkOccupancyLimitExemption.Properties.Caption = "";
            this.chkOccupancyLimitExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOccupancyLimitExemption.Size = new System.Drawing.Size(15, 15);
            this.chkOccupancyLimitExemption.StyleController = this.layoutControl2;
            this.chkOccupancyLimitExemption.TabIndex = 42;
            // 
            // lueBelongsTo
            // 
            this.controlIdExtender.SetControlId(this.lueBelongsTo, "BelongsTo");
            this.lueBelongsTo.Location = new System.Drawing.Point(85, 82);
            this.lueBelongsTo.Name = "lueBelongsTo";
            toolTipTitleItem1.Text = "Clear user";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.lueBelongsTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ClearText, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.lueBelongsTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", 100, "Name")});
            this.lueBelongsTo.Properties.DisplayMember = "UserFriendlyName";
            this.lueBelongsTo.Properties.NullText = "[not assigned]";
            this.lueBelongsTo.Properties.ValueMember = "GlobalID";
            this.lueBelongsTo.Size = new System.Drawing.Size(408, 20);
            this.lueBelongsTo.StyleController = this.layoutControl2;
            this.lueBelongsTo.TabIndex = 23;
            this.lueBelongsTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueBelongsToButtonClick);
            // 
            // cmbOwnerType
            // 
            this.controlIdExtender.SetControlId(this.cmbOwnerType, null);
            this.cmbOwnerType.Location = new System.Drawing.Point(85, 54);
            this.cmbOwnerType.Name = "cmbOwnerType";
            this.cmbOwnerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOwnerType.Size = new System.Drawing.Size(408, 20);
            this.cmbOwnerType.StyleController = this.layoutControl2;
            this.cmbOwnerType.TabIndex = 22;
            this.cmbOwnerType.Tag = "OwnerType";
            // 
            // cmbStatus
            // 
            this.controlIdExtender.SetControlId(this.cmbStatus, null);
            this.cmbStatus.Location = new System.Drawing.Point(95, 194);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Size = new System.Drawing.Size(243, 20);
            this.cmbStatus.StyleController = this.layoutControl2;
            this.cmbStatus.TabIndex = 20;
            this.cmbStatus.Tag = "Disable";
            // 
            // edtExpiryTime
            // 
            this.controlIdExtender.SetControlId(this.edtExpiryTime, null);
            this.edtExpiryTime.EditValue = new System.DateTime(2011, 3, 28, 0, 0, 0, 0);
            this.edtExpiryTime.Location = new System.Drawing.Point(393, 138);
            this.edtExpiryTime.Name = "edtExpiryTime";
            this.edtExpiryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtExpiryTime.Properties.Mask.EditMask = "t";
            this.edtExpiryTime.Size = new System.Drawing.Size(100, 20);
            this.edtExpiryTime.StyleController = this.layoutControl2;
            this.edtExpiryTime.TabIndex = 18;
            // 
            // edtActivationTime
            // 
            this.controlIdExtender.SetControlId(this.edtActivationTime, null);
            this.edtActivationTime.EditValue = new System.DateTime(2011, 3, 28, 0, 0, 0, 0);
            this.edtActivationTime.Location = new System.Drawing.Point(393, 110);
            this.edtActivationTime.Name = "edtActivationTime";
            this.edtActivationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtActivationTime.Properties.Mask.EditMask = "t";
            this.edtActivationTime.Size = new System.Drawing.Size(100, 20);
            this.edtActivationTime.StyleController = this.layoutControl2;
            this.edtActivationTime.TabIndex = 17;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(85, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(408, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(5, 192);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(490, 125);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // chkOccupancyExemption
            // 
            this.chkOccupancyExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkOccupancyExemption, null);
            this.chkOccupancyExemption.Location = new System.Drawing.Point(141, 240);
            this.chkOccupancyExemption.Name = "chkOccupancyExemption";
            this.chkOccupancyExemption.Properties.AutoWidth = true;
            this.chkOccupancyExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkOccupancyExemption.Properties.Caption = "";
            this.chkOccupancyExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOccupancyExemption.Size = new System.Drawing.Size(15, 15);
            this.chkOccupancyExemption.StyleController = this.layoutControl2;
            this.chkOccupancyExemption.TabIndex = 14;
            // 
            // chkPassbackExemption
            // 
            this.chkPassbackExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkPassbackExemption, null);
            this.chkPassbackExemption.Location = new System.Drawing.Point(141, 217);
            this.chkPassbackExemption.Name = "chkPassbackExemption";
            this.chkPassbackExemption.Properties.AutoWidth = true;
            this.chkPassbackExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkPassbackExemption.Properties.Caption = "";
            this.chkPassbackExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPassbackExemption.Size = new System.Drawing.Size(15, 15);
            this.chkPassbackExemption.StyleController = this.layoutControl2;
            this.chkPassbackExemption.TabIndex = 13;
            // 
            // chkMasterExemption
            // 
            this.chkMasterExemption.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkMasterExemption, null);
            this.chkMasterExemption.Location = new System.Drawing.Point(141, 194);
            this.chkMasterExemption.Name = "chkMasterExemption";
            this.chkMasterExemption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkMasterExemption.Properties.Caption = "";
            this.chkMasterExemption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMasterExemption.Size = new System.Drawing.Size(352, 15);
            this.chkMasterExemption.StyleController = this.layoutControl2;
            this.chkMasterExemption.TabIndex = 12;
            this.chkMasterExemption.CheckedChanged += new System.EventHandler(this.ChkMasterExemptionCheckedChanged);
            // 
            // spinThreadAuthority
            // 
            this.controlIdExtender.SetControlId(this.spinThreadAuthority, null);
            this.spinThreadAuthority.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinThreadAuthority.Location = new System.Drawing.Point(95, 222);
            this.spinThreadAuthority.Name = "spinThreadAuthority";
            this.spinThreadAuthority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinThreadAuthority.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinThreadAuthority.Properties.Mask.EditMask = "\\d?\\d?";
            this.spinThreadAuthority.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinThreadAuthority.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinThreadAuthority.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinThreadAuthority.Size = new System.Drawing.Size(243, 20);
            this.spinThreadAuthority.StyleController = this.layoutControl2;
            this.spinThreadAuthority.TabIndex = 9;
            this.spinThreadAuthority.Tag = "ThreadAuthority";
            // 
            // edtActivationDate
            // 
            this.controlIdExtender.SetControlId(this.edtActivationDate, "ActivationTime");
            this.edtActivationDate.EditValue = null;
            this.edtActivationDate.Location = new System.Drawing.Point(85, 110);
            this.edtActivationDate.Name = "edtActivationDate";
            this.edtActivationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtActivationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtActivationDate.Properties.NullText = "[not limited]";
            this.edtActivationDate.Size = new System.Drawing.Size(300, 20);
            this.edtActivationDate.StyleController = this.layoutControl2;
            this.edtActivationDate.TabIndex = 4;
            this.edtActivationDate.Tag = "ActivationTime";
            // 
            // edtExpiryDate
            // 
            this.controlIdExtender.SetControlId(this.edtExpiryDate, "ExpiryTime");
            this.edtExpiryDate.EditValue = null;
            this.edtExpiryDate.Location = new System.Drawing.Point(85, 138);
            this.edtExpiryDate.Name = "edtExpiryDate";
            this.edtExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtExpiryDate.Properties.NullText = "[not limited]";
            this.edtExpiryDate.Size = new System.Drawing.Size(300, 20);
            this.edtExpiryDate.StyleController = this.layoutControl2;
            this.edtExpiryDate.TabIndex = 5;
            this.edtExpiryDate.Tag = "ExpiryTime";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.groupGeneral});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 322);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 165);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.itemTabAdditionalInformation;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(500, 157);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTabAdditionalInformation,
            this.groupExemptions,
            this.itemTabDescription});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // itemTabAdditionalInformation
            // 
            this.itemTabAdditionalInformation.CustomizationFormText = "Additional information";
            this.itemTabAdditionalInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemStatus,
            this.itemThreadAuthority,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.itemCallType});
            this.itemTabAdditionalInformation.Location = new System.Drawing.Point(0, 0);
            this.itemTabAdditionalInformation.Name = "itemTabAdditionalInformation";
            this.itemTabAdditionalInformation.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.itemTabAdditionalInformation.Size = new System.Drawing.Size(494, 129);
            this.itemTabAdditionalInformation.Text = "Additional information";
            // 
            // itemStatus
            // 
            this.itemStatus.Control = this.cmbStatus;
            this.itemStatus.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemStatus.CustomizationFormText = "Status:";
            this.itemStatus.FillControlToClientArea = false;
            this.itemStatus.Location = new System.Drawing.Point(0, 0);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatus.Size = new System.Drawing.Size(339, 28);
            this.itemStatus.Text = "Status:";
            this.itemStatus.TextSize = new System.Drawing.Size(85, 13);
            // 
            // itemThreadAuthority
            // 
            this.itemThreadAuthority.Control = this.spinThreadAuthority;
            this.itemThreadAuthority.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemThreadAuthority.CustomizationFormText = "Thread authority:";
            this.itemThreadAuthority.FillControlToClientArea = false;
            this.itemThreadAuthority.Location = new System.Drawing.Point(0, 28);
            this.itemThreadAuthority.Name = "itemThreadAuthority";
            this.itemThreadAuthority.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThreadAuthority.Size = new System.Drawing.Size(339, 28);
            this.itemThreadAuthority.Text = "Thread authority:";
            this.itemThreadAuthority.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(339, 45);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(339, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(155, 129);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCallType
            // 
            this.itemCallType.Control = this.spinCallType;
            this.itemCallType.CustomizationFormText = "Call type:";
            this.itemCallType.Location = new System.Drawing.Point(0, 56);
            this.itemCallType.Name = "itemCallType";
            this.itemCallType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCallType.Size = new System.Drawing.Size(339, 28);
            this.itemCallType.Text = "Call type:";
            this.itemCallType.TextSize = new System.Drawing.Size(85, 13);
            // 
            // groupExemptions
            // 
            this.groupExemptions.CustomizationFormText = "Exemptions";
            this.groupExemptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMasterExemption,
            this.itemPassbackExemption,
            this.itemOccupancyExemption,
            this.itemOccupancyLimitExemption});
            this.groupExemptions.Location = new System.Drawing.Point(0, 0);
            this.groupExemptions.Name = "groupExemptions";
            this.groupExemptions.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupExemptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupExemptions.Size = new System.Drawing.Size(494, 129);
            this.groupExemptions.Text = "Exemptions";
            // 
            // itemMasterExemption
            // 
            this.itemMasterExemption.Control = this.chkMasterExemption;
            this.itemMasterExemption.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemMasterExemption.CustomizationFormText = "layoutControlItem9";
            this.itemMasterExemption.Location = new System.Drawing.Point(0, 0);
            this.itemMasterExemption.Name = "itemMasterExemption";
            this.itemMasterExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMasterExemption.Size = new System.Drawing.Size(494, 23);
            this.itemMasterExemption.Text = "Master exemption:";
            this.itemMasterExemption.TextSize = new System.Drawing.Size(131, 13);
            // 
            // itemPassbackExemption
            // 
            this.itemPassbackExemption.Control = this.chkPassbackExemption;
            this.itemPassbackExemption.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassbackExemption.CustomizationFormText = "layoutControlItem10";
            this.itemPassbackExemption.Location = new System.Drawing.Point(0, 23);
            this.itemPassbackExemption.Name = "itemPassbackExemption";
            this.itemPassbackExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassbackExemption.Size = new System.Drawing.Size(494, 23);
            this.itemPassbackExemption.Text = "Passback exemption:";
            this.itemPassbackExemption.TextSize = new System.Drawing.Size(131, 13);
            // 
            // itemOccupancyExemption
            // 
            this.itemOccupancyExemption.Control = this.chkOccupancyExemption;
            this.itemOccupancyExemption.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemOccupancyExemption.CustomizationFormText = "layoutControlItem11";
            this.itemOccupancyExemption.Location = new System.Drawing.Point(0, 46);
            this.itemOccupancyExemption.Name = "itemOccupancyExemption";
            this.itemOccupancyExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyExemption.Size = new System.Drawing.Size(494, 23);
            this.itemOccupancyExemption.Text = "Occupancy exemption:";
            this.itemOccupancyExemption.TextSize = new System.Drawing.Size(131, 13);
            // 
            // itemOccupancyLimitExemption
            // 
            this.itemOccupancyLimitExemption.Control = this.chkOccupancyLimitExemption;
            this.itemOccupancyLimitExemption.CustomizationFormText = "OccupancyLimitExemption";
            this.itemOccupancyLimitExemption.Location = new System.Drawing.Point(0, 69);
            this.itemOccupancyLimitExemption.Name = "itemOccupancyLimitExemption";
            this.itemOccupancyLimitExemption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyLimitExemption.Size = new System.Drawing.Size(494, 60);
            this.itemOccupancyLimitExemption.Text = "Occupancy limit exemption:";
            this.itemOccupancyLimitExemption.TextSize = new System.Drawing.Size(131, 13);
            // 
            // itemTabDescription
            // 
            this.itemTabDescription.CustomizationFormText = "Description";
            this.itemTabDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.itemTabDescription.Location = new System.Drawing.Point(0, 0);
            this.itemTabDescription.Name = "itemTabDescription";
            this.itemTabDescription.Size = new System.Drawing.Size(494, 129);
            this.itemTabDescription.Text = "Description";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtDescription;
            this.layoutControlItem12.CustomizationFormText = "Description:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(494, 129);
            this.layoutControlItem12.Text = "Description:";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemActivationTime,
            this.itemExpiryTime,
            this.itemOwnerType,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.itemBelongsTo});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(500, 165);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.FillControlToClientArea = false;
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(494, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(75, 13);
            // 
            // itemActivationTime
            // 
            this.itemActivationTime.Control = this.edtActivationDate;
            this.itemActivationTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemActivationTime.CustomizationFormText = "Activation time:";
            this.itemActivationTime.FillControlToClientArea = false;
            this.itemActivationTime.Location = new System.Drawing.Point(0, 84);
            this.itemActivationTime.Name = "itemActivationTime";
            this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivationTime.Size = new System.Drawing.Size(386, 28);
            this.itemActivationTime.Text = "Activation time:";
            this.itemActivationTime.TextSize = new System.Drawing.Size(75, 13);
            // 
            // itemExpiryTime
            // 
            this.itemExpiryTime.Control = this.edtExpiryDate;
            this.itemExpiryTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemExpiryTime.CustomizationFormText = "Expiry time:";
            this.itemExpiryTime.FillControlToClientArea = false;
            this.itemExpiryTime.Location = new System.Drawing.Point(0, 112);
            this.itemExpiryTime.Name = "itemExpiryTime";
            this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExpiryTime.Size = new System.Drawing.Size(386, 28);
            this.itemExpiryTime.Text = "Expiry time:";
            this.itemExpiryTime.TextSize = new System.Drawing.Size(75, 13);
            // 
            // itemOwnerType
            // 
            this.itemOwnerType.Control = this.cmbOwnerType;
            this.itemOwnerType.CustomizationFormText = "Owner type:";
            this.itemOwnerType.Location = new System.Drawing.Point(0, 28);
            this.itemOwnerType.Name = "itemOwnerType";
            this.itemOwnerType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOwnerType.Size = new System.Drawing.Size(494, 28);
            this.itemOwnerType.Text = "Owner type:";
            this.itemOwnerType.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.edtActivationTime;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.FillControlToClientArea = false;
            this.layoutControlItem14.Location = new System.Drawing.Point(386, 84);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem14.Size = new System.Drawing.Size(108, 28);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.edtExpiryTime;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.FillControlToClientArea = false;
            this.layoutControlItem15.Location = new System.Drawing.Point(386, 112);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem15.Size = new System.Drawing.Size(108, 28);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // itemBelongsTo
            // 
            this.itemBelongsTo.Control = this.lueBelongsTo;
            this.itemBelongsTo.CustomizationFormText = "Belongs to:";
            this.itemBelongsTo.Location = new System.Drawing.Point(0, 56);
            this.itemBelongsTo.Name = "itemBelongsTo";
            this.itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBelongsTo.Size = new System.Drawing.Size(494, 28);
            this.itemBelongsTo.Text = "Belongs to:";
            this.itemBelongsTo.TextSize = new System.Drawing.Size(75, 13);
            // 
            // AccessCredentialAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessCredentialAddView";
            this.Size = new System.Drawing.Size(500, 370);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLimitExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwnerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassbackExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMasterExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadAuthority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadAuthority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExemptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassbackExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLimitExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOwnerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit chkOccupancyExemption;
        private DevExpress.XtraEditors.CheckEdit chkPassbackExemption;
        private DevExpress.XtraEditors.CheckEdit chkMasterExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemActivationTime;
        private DevExpress.XtraLayout.LayoutControlItem itemExpiryTime;
        private DevExpress.XtraLayout.LayoutControlItem itemThreadAuthority;
        private DevExpress.XtraLayout.LayoutControlItem itemMasterExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemPassbackExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyExemption;
        private DevExpress.XtraEditors.SpinEdit spinThreadAuthority;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TimeEdit edtExpiryTime;
        private DevExpress.XtraEditors.TimeEdit edtActivationTime;
        private DevExpress.XtraEditors.DateEdit edtActivationDate;
        private DevExpress.XtraEditors.DateEdit edtExpiryDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
        private DevExpress.XtraLayout.LayoutControlItem itemStatus;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup itemTabAdditionalInformation;
        private DevExpress.XtraLayout.LayoutControlGroup itemTabDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup groupExemptions;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOwnerType;
        private DevExpress.XtraLayout.LayoutControlItem itemOwnerType;
        private DevExpress.XtraEditors.LookUpEdit lueBelongsTo;
        private DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit chkOccupancyLimitExemption;
        private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLimitExemption;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SpinEdit spinCallType;
        private DevExpress.XtraLayout.LayoutControlItem itemCallType;
    }
}
