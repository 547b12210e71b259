namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessPointEditView
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkTwoUsers = new DevExpress.XtraEditors.CheckEdit();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.spinBuzzerSignalizationPriority = new DevExpress.XtraEditors.SpinEdit();
            this.spinTimeForRefusal = new DevExpress.XtraEditors.SpinEdit();
            this.spinTimeForApproval = new DevExpress.XtraEditors.SpinEdit();
            this.cmbAuthorizationMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueCredentialDataInputCardHolders = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAccessDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkAccessGrantedRequiresDoorOpening = new DevExpress.XtraEditors.CheckEdit();
            this.lueFailedAttemptsTime = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInternalZone = new DevExpress.XtraEditors.TextEdit();
            this.spinThreadLevel = new DevExpress.XtraEditors.SpinEdit();
            this.checkCancelForcedEntrySignalizationAfterAccessGranted = new DevExpress.XtraEditors.CheckEdit();
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted = new DevExpress.XtraEditors.CheckEdit();
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess = new DevExpress.XtraEditors.CheckEdit();
            this.txtZoneFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtZoneTo = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmZone = new DevExpress.XtraEditors.TextEdit();
            this.lueAuthenticationModeSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDefaultAuthenticationMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueTaSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDefaultTaMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.spinMaxFailedAttempts = new DevExpress.XtraEditors.SpinEdit();
            this.chkOccupancyCountAdjust = new DevExpress.XtraEditors.CheckEdit();
            this.chkOccupancyUpperLimitEnforced = new DevExpress.XtraEditors.CheckEdit();
            this.chkOccupancyLowerLimitEnforced = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDenyOnRandomCheck = new DevExpress.XtraEditors.CheckEdit();
            this.cmbLockoutRelinquishTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkAcceptTrueAPBWhenDoorRemainOpen = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAuthenticationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDefaultAuthenticationMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuthenticationModeSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFailedAttemptsTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaxFailedAttempts = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRelinquishTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAuthorizationMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeForApproval = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeForRefusal = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupZones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemZoneTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarmZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemInternalZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemZoneFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyCountAdjust = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupancyLowerLimitEnforced = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOccupanycUpperLimitEnforced = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupTaeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDefaultTAMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTASchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThreadLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelForcedEntrySignalizationAfterAccessGranted = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessGrantedRequiresDoorOpening = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCredentialDataInputCardHolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBuzzerSignalizationPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTwoUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDenyOnRandomCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAcceptTrueAPBWhenDoorRemainOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTwoUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBuzzerSignalizationPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeForRefusal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeForApproval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAuthorizationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialDataInputCardHolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAccessGrantedRequiresDoorOpening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationModeSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultAuthenticationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTaSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultTaMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyCountAdjust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyUpperLimitEnforced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLowerLimitEnforced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDenyOnRandomCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptTrueAPBWhenDoorRemainOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultAuthenticationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationModeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeForApproval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeForRefusal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZoneTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInternalZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZoneFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyCountAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitEnforced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupanycUpperLimitEnforced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultTAMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyRegisterTALoginUponPhysicalAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTASchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelForcedEntrySignalizationAfterAccessGranted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessGrantedRequiresDoorOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDataInputCardHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBuzzerSignalizationPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTwoUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDenyOnRandomCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptTrueAPBWhenDoorRemainOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 513);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(500, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(320, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(410, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkTwoUsers);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.spinBuzzerSignalizationPriority);
            this.layoutControl2.Controls.Add(this.spinTimeForRefusal);
            this.layoutControl2.Controls.Add(this.spinTimeForApproval);
            this.layoutControl2.Controls.Add(this.cmbAuthorizationMode);
            this.layoutControl2.Controls.Add(this.lueCredentialDataInputCardHolders);
            this.layoutControl2.Controls.Add(this.cmbAccessDirection);
            this.layoutControl2.Controls.Add(this.checkAccessGrantedRequiresDoorOpening);
            this.layoutControl2.Controls.Add(this.lueFailedAttemptsTime);
            this.layoutControl2.Controls.Add(this.txtInternalZone);
            this.layoutControl2.Controls.Add(this.spinThreadLevel);
            this.layoutControl2.Controls.Add(this.checkCancelForcedEntrySignalizationAfterAccessGranted);
            this.layoutControl2.Controls.Add(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted);
            this.layoutControl2.Controls.Add(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess);
            this.layoutControl2.Controls.Add(this.txtZoneFrom);
            this.layoutControl2.Controls.Add(this.txtZoneTo);
            this.layoutControl2.Controls.Add(this.txtAlarmZone);
            this.layoutControl2.Controls.Add(this.lueAuthenticationModeSchedule);
            this.layoutControl2.Controls.Add(this.lueDefaultAuthenticationMode);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.lueTaSchedule);
            this.layoutControl2.Controls.Add(this.lueDefaultTaMode);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.spinMaxFailedAttempts);
            this.layoutControl2.Controls.Add(this.chkOccupancyCountAdjust);
            this.layoutControl2.Controls.Add(this.chkOccupancyUpperLimitEnforced);
            this.layoutControl2.Controls.Add(this.chkOccupancyLowerLimitEnforced);
            this.layoutControl2.Controls.Add(this.checkEditDenyOnRandomCheck);
            this.layoutControl2.Controls.Add(this.cmbLockoutRelinquishTime);
            this.layoutControl2.Controls.Add(this.checkAcceptTrueAPBWhenDoorRemainOpen);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 493);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkTwoUsers
            // 
            this.checkTwoUsers.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkTwoUsers, null);
            this.checkTwoUsers.Location = new System.Drawing.Point(326, 349);
            this.checkTwoUsers.Name = "checkTwoUsers";
            this.checkTwoUsers.Properties.Caption = "";
            this.checkTwoUsers.Size = new System.Drawing.Size(18, 18);
            this.checkTwoUsers.StyleController = this.layoutControl2;
            this.checkTwoUsers.TabIndex = 82;
            this.checkTwoUsers.Tag = "TwoUsers";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 112);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(377, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 81;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(116, 84);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(377, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 80;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // spinBuzzerSignalizationPriority
            // 
            this.controlIdExtender.SetControlId(this.spinBuzzerSignalizationPriority, null);
            this.spinBuzzerSignalizationPriority.EditValue = new decimal(new int[] { 16, 0, 0, 0 });
            this.spinBuzzerSignalizationPriority.Location = new System.Drawing.Point(326, 457);
            this.spinBuzzerSignalizationPriority.Name = "spinBuzzerSignalizationPriority";
            this.spinBuzzerSignalizationPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinBuzzerSignalizationPriority.Properties.IsFloatValue = false;
            this.spinBuzzerSignalizationPriority.Properties.Mask.EditMask = "N00";
            this.spinBuzzerSignalizationPriority.Properties.MaxLength = 2;
            this.spinBuzzerSignalizationPriority.Properties.MaxValue = new decimal(new int[] { 16, 0, 0, 0 });
            this.spinBuzzerSignalizationPriority.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinBuzzerSignalizationPriority.Size = new System.Drawing.Size(158, 20);
            this.spinBuzzerSignalizationPriority.StyleController = this.layoutControl2;
            this.spinBuzzerSignalizationPriority.TabIndex = 79;
            // 
            // spinTimeForRefusal
            // 
            this.controlIdExtender.SetControlId(this.spinTimeForRefusal, null);
            this.spinTimeForRefusal.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinTimeForRefusal.Location = new System.Drawing.Point(138, 273);
            this.spinTimeForRefusal.Name = "spinTimeForRefusal";
            this.spinTimeForRefusal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinTimeForRefusal.Properties.IsFloatValue = false;
            this.spinTimeForRefusal.Properties.Mask.EditMask = "N00";
            this.spinTimeForRefusal.Properties.MaxLength = 2;
            this.spinTimeForRefusal.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.spinTimeForRefusal.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinTimeForRefusal.Size = new System.Drawing.Size(346, 20);
            this.spinTimeForRefusal.StyleController = this.layoutControl2;
            this.spinTimeForRefusal.TabIndex = 78;
            // 
            // spinTimeForApproval
            // 
            this.controlIdExtender.SetControlId(this.spinTimeForApproval, null);
            this.spinTimeForApproval.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinTimeForApproval.Location = new System.Drawing.Point(138, 245);
            this.spinTimeForApproval.Name = "spinTimeForApproval";
            this.spinTimeForApproval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinTimeForApproval.Properties.IsFloatValue = false;
            this.spinTimeForApproval.Properties.Mask.EditMask = "N00";
            this.spinTimeForApproval.Properties.MaxLength = 2;
            this.spinTimeForApproval.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.spinTimeForApproval.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinTimeForApproval.Size = new System.Drawing.Size(346, 20);
            this.spinTimeForApproval.StyleController = this.layoutControl2;
            this.spinTimeForApproval.TabIndex = 77;
            // 
            // cmbAuthorizationMode
            // 
            this.controlIdExtender.SetControlId(this.cmbAuthorizationMode, null);
            this.cmbAuthorizationMode.Location = new System.Drawing.Point(138, 217);
            this.cmbAuthorizationMode.Name = "cmbAuthorizationMode";
            this.cmbAuthorizationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbAuthorizationMode.Size = new System.Drawing.Size(346, 20);
            this.cmbAuthorizationMode.StyleController = this.layoutControl2;
            this.cmbAuthorizationMode.TabIndex = 76;
            // 
            // lueCredentialDataInputCardHolders
            // 
            this.controlIdExtender.SetControlId(this.lueCredentialDataInputCardHolders, null);
            this.lueCredentialDataInputCardHolders.Location = new System.Drawing.Point(326, 429);
            this.lueCredentialDataInputCardHolders.Name = "lueCredentialDataInputCardHolders";
            this.lueCredentialDataInputCardHolders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lueCredentialDataInputCardHolders.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueCredentialDataInputCardHolders.Properties.DisplayMember = "Name";
            this.lueCredentialDataInputCardHolders.Properties.NullText = "";
            this.lueCredentialDataInputCardHolders.Properties.ValueMember = "ID";
            this.lueCredentialDataInputCardHolders.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueCredentialDataInputCardHoldersPropertiesButtonClick);
            this.lueCredentialDataInputCardHolders.Size = new System.Drawing.Size(158, 20);
            this.lueCredentialDataInputCardHolders.StyleController = this.layoutControl2;
            this.lueCredentialDataInputCardHolders.TabIndex = 75;
            // 
            // cmbAccessDirection
            // 
            this.controlIdExtender.SetControlId(this.cmbAccessDirection, null);
            this.cmbAccessDirection.Location = new System.Drawing.Point(326, 401);
            this.cmbAccessDirection.Name = "cmbAccessDirection";
            this.cmbAccessDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAccessDirection.Size = new System.Drawing.Size(158, 20);
            this.cmbAccessDirection.StyleController = this.layoutControl2;
            this.cmbAccessDirection.TabIndex = 74;
            // 
            // checkAccessGrantedRequiresDoorOpening
            // 
            this.checkAccessGrantedRequiresDoorOpening.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkAccessGrantedRequiresDoorOpening, null);
            this.checkAccessGrantedRequiresDoorOpening.Location = new System.Drawing.Point(326, 297);
            this.checkAccessGrantedRequiresDoorOpening.Name = "checkAccessGrantedRequiresDoorOpening";
            this.checkAccessGrantedRequiresDoorOpening.Properties.Caption = "";
            this.checkAccessGrantedRequiresDoorOpening.Size = new System.Drawing.Size(18, 18);
            this.checkAccessGrantedRequiresDoorOpening.StyleController = this.layoutControl2;
            this.checkAccessGrantedRequiresDoorOpening.TabIndex = 73;
            this.checkAccessGrantedRequiresDoorOpening.Tag = "AccessGrantedRequiresDoorOpening";
            // 
            // lueFailedAttemptsTime
            // 
            this.controlIdExtender.SetControlId(this.lueFailedAttemptsTime, null);
            this.lueFailedAttemptsTime.Location = new System.Drawing.Point(173, 273);
            this.lueFailedAttemptsTime.Name = "lueFailedAttemptsTime";
            this.lueFailedAttemptsTime.Properties.Appearance.Options.UseTextOptions = true;
            this.lueFailedAttemptsTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lueFailedAttemptsTime.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lueFailedAttemptsTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueFailedAttemptsTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFailedAttemptsTime.Properties.DisplayMember = "Name";
            this.lueFailedAttemptsTime.Properties.ShowHeader = false;
            this.lueFailedAttemptsTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueFailedAttemptsTime.Properties.ValueMember = "Value";
            this.lueFailedAttemptsTime.Size = new System.Drawing.Size(311, 20);
            this.lueFailedAttemptsTime.StyleController = this.layoutControl2;
            this.lueFailedAttemptsTime.TabIndex = 72;
            this.lueFailedAttemptsTime.Tag = "FailedAttemptsTime";
            // 
            // txtInternalZone
            // 
            this.controlIdExtender.SetControlId(this.txtInternalZone, null);
            this.txtInternalZone.Location = new System.Drawing.Point(194, 301);
            this.txtInternalZone.Name = "txtInternalZone";
            this.txtInternalZone.Properties.ReadOnly = true;
            this.txtInternalZone.Size = new System.Drawing.Size(290, 20);
            this.txtInternalZone.StyleController = this.layoutControl2;
            this.txtInternalZone.TabIndex = 71;
            // 
            // spinThreadLevel
            // 
            this.controlIdExtender.SetControlId(this.spinThreadLevel, null);
            this.spinThreadLevel.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinThreadLevel.Location = new System.Drawing.Point(326, 217);
            this.spinThreadLevel.Name = "spinThreadLevel";
            this.spinThreadLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinThreadLevel.Properties.IsFloatValue = false;
            this.spinThreadLevel.Properties.Mask.EditMask = "N00";
            this.spinThreadLevel.Properties.MaxLength = 2;
            this.spinThreadLevel.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.spinThreadLevel.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinThreadLevel.Size = new System.Drawing.Size(158, 20);
            this.spinThreadLevel.StyleController = this.layoutControl2;
            this.spinThreadLevel.TabIndex = 70;
            this.spinThreadLevel.Tag = "ThreadLevel";
            // 
            // checkCancelForcedEntrySignalizationAfterAccessGranted
            // 
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkCancelForcedEntrySignalizationAfterAccessGranted, null);
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.Location = new System.Drawing.Point(326, 271);
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.Name = "checkCancelForcedEntrySignalizationAfterAccessGranted";
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties.Caption = "";
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.Size = new System.Drawing.Size(18, 18);
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.StyleController = this.layoutControl2;
            this.checkCancelForcedEntrySignalizationAfterAccessGranted.TabIndex = 62;
            // 
            // checkCancelDoorOpenTooLongSignalizationAfterAccessGranted
            // 
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted, null);
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Location = new System.Drawing.Point(326, 245);
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Name = "checkCancelDoorOpenTooLongSignalizationAfterAccessGranted";
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties.Caption = "";
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Size = new System.Drawing.Size(18, 18);
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.StyleController = this.layoutControl2;
            this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.TabIndex = 61;
            // 
            // checkAutomaticallyRegisterTALoginUponPhysicalAccess
            // 
            this.controlIdExtender.SetControlId(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess, null);
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Location = new System.Drawing.Point(279, 273);
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Name = "checkAutomaticallyRegisterTALoginUponPhysicalAccess";
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.AutoWidth = true;
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.Caption = "";
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Size = new System.Drawing.Size(18, 18);
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.StyleController = this.layoutControl2;
            this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.TabIndex = 60;
            // 
            // txtZoneFrom
            // 
            this.controlIdExtender.SetControlId(this.txtZoneFrom, null);
            this.txtZoneFrom.Location = new System.Drawing.Point(194, 273);
            this.txtZoneFrom.Name = "txtZoneFrom";
            this.txtZoneFrom.Properties.ReadOnly = true;
            this.txtZoneFrom.Size = new System.Drawing.Size(290, 20);
            this.txtZoneFrom.StyleController = this.layoutControl2;
            this.txtZoneFrom.TabIndex = 59;
            // 
            // txtZoneTo
            // 
            this.controlIdExtender.SetControlId(this.txtZoneTo, null);
            this.txtZoneTo.Location = new System.Drawing.Point(194, 245);
            this.txtZoneTo.Name = "txtZoneTo";
            this.txtZoneTo.Properties.ReadOnly = true;
            this.txtZoneTo.Size = new System.Drawing.Size(290, 20);
            this.txtZoneTo.StyleController = this.layoutControl2;
            this.txtZoneTo.TabIndex = 58;
            // 
            // txtAlarmZone
            // 
            this.controlIdExtender.SetControlId(this.txtAlarmZone, null);
            this.txtAlarmZone.Location = new System.Drawing.Point(194, 217);
            this.txtAlarmZone.Name = "txtAlarmZone";
            this.txtAlarmZone.Properties.ReadOnly = true;
            this.txtAlarmZone.Size = new System.Drawing.Size(290, 20);
            this.txtAlarmZone.StyleController = this.layoutControl2;
            this.txtAlarmZone.TabIndex = 57;
            // 
            // lueAuthenticationModeSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueAuthenticationModeSchedule, null);
            this.lueAuthenticationModeSchedule.Location = new System.Drawing.Point(173, 245);
            this.lueAuthenticationModeSchedule.Name = "lueAuthenticationModeSchedule";
            this.lueAuthenticationModeSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lueAuthenticationModeSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAuthenticationModeSchedule.Properties.DisplayMember = "DisplayName";
            this.lueAuthenticationModeSchedule.Properties.NullText = "[not defined]";
            this.lueAuthenticationModeSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAuthenticationModeSchedule.Properties.ValueMember = "ID";
            this.lueAuthenticationModeSchedule.Size = new System.Drawing.Size(311, 20);
            this.lueAuthenticationModeSchedule.StyleController = this.layoutControl2;
            this.lueAuthenticationModeSchedule.TabIndex = 50;
            this.lueAuthenticationModeSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueAuthenticationModeScheduleButtonClick);
            this.lueAuthenticationModeSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueAuthenticationModeScheduleKeyDown);
            // 
            // lueDefaultAuthenticationMode
            // 
            this.controlIdExtender.SetControlId(this.lueDefaultAuthenticationMode, null);
            this.lueDefaultAuthenticationMode.Location = new System.Drawing.Point(173, 217);
            this.lueDefaultAuthenticationMode.Name = "lueDefaultAuthenticationMode";
            this.lueDefaultAuthenticationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDefaultAuthenticationMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDefaultAuthenticationMode.Properties.DisplayMember = "DisplayName";
            this.lueDefaultAuthenticationMode.Properties.NullText = "[not defined]";
            this.lueDefaultAuthenticationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueDefaultAuthenticationMode.Properties.ValueMember = "ID";
            this.lueDefaultAuthenticationMode.Size = new System.Drawing.Size(311, 20);
            this.lueDefaultAuthenticationMode.StyleController = this.layoutControl2;
            this.lueDefaultAuthenticationMode.TabIndex = 49;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(116, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(377, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 47;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(116, 140);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(377, 33);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 46;
            this.txtDescription.Tag = "Description";
            // 
            // lueTaSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueTaSchedule, null);
            this.lueTaSchedule.Location = new System.Drawing.Point(119, 245);
            this.lueTaSchedule.Name = "lueTaSchedule";
            this.lueTaSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lueTaSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueTaSchedule.Properties.DisplayMember = "DisplayName";
            this.lueTaSchedule.Properties.NullText = "[not defined]";
            this.lueTaSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueTaSchedule.Properties.ValueMember = "ID";
            this.lueTaSchedule.Size = new System.Drawing.Size(365, 20);
            this.lueTaSchedule.StyleController = this.layoutControl2;
            this.lueTaSchedule.TabIndex = 45;
            this.lueTaSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueTaScheduleButtonClick);
            this.lueTaSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueTaScheduleKeyDown);
            // 
            // lueDefaultTaMode
            // 
            this.controlIdExtender.SetControlId(this.lueDefaultTaMode, null);
            this.lueDefaultTaMode.Location = new System.Drawing.Point(119, 217);
            this.lueDefaultTaMode.Name = "lueDefaultTaMode";
            this.lueDefaultTaMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDefaultTaMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDefaultTaMode.Properties.DisplayMember = "DisplayName";
            this.lueDefaultTaMode.Properties.NullText = "[not defined]";
            this.lueDefaultTaMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueDefaultTaMode.Properties.ValueMember = "ID";
            this.lueDefaultTaMode.Size = new System.Drawing.Size(365, 20);
            this.lueDefaultTaMode.StyleController = this.layoutControl2;
            this.lueDefaultTaMode.TabIndex = 44;
            this.lueDefaultTaMode.Tag = "DefaultTimeAttendanceMode";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(116, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(377, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 42;
            this.txtName.Tag = "Name";
            // 
            // spinMaxFailedAttempts
            // 
            this.controlIdExtender.SetControlId(this.spinMaxFailedAttempts, null);
            this.spinMaxFailedAttempts.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinMaxFailedAttempts.Location = new System.Drawing.Point(173, 301);
            this.spinMaxFailedAttempts.Name = "spinMaxFailedAttempts";
            this.spinMaxFailedAttempts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxFailedAttempts.Properties.IsFloatValue = false;
            this.spinMaxFailedAttempts.Properties.Mask.EditMask = "N00";
            this.spinMaxFailedAttempts.Properties.MaxLength = 4;
            this.spinMaxFailedAttempts.Properties.MaxValue = new decimal(new int[] { 9, 0, 0, 0 });
            this.spinMaxFailedAttempts.Size = new System.Drawing.Size(311, 20);
            this.spinMaxFailedAttempts.StyleController = this.layoutControl2;
            this.spinMaxFailedAttempts.TabIndex = 27;
            this.spinMaxFailedAttempts.Tag = "MaxFailedAttempts";
            // 
            // chkOccupancyCountAdjust
            // 
            this.chkOccupancyCountAdjust.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkOccupancyCountAdjust, null);
            this.chkOccupancyCountAdjust.Location = new System.Drawing.Point(194, 329);
            this.chkOccupancyCountAdjust.Name = "chkOccupancyCountAdjust";
            this.chkOccupancyCountAdjust.Properties.Caption = "";
            this.chkOccupancyCountAdjust.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkOccupancyCountAdjust.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOccupancyCountAdjust.Size = new System.Drawing.Size(290, 18);
            this.chkOccupancyCountAdjust.StyleController = this.layoutControl2;
            this.chkOccupancyCountAdjust.TabIndex = 32;
            this.chkOccupancyCountAdjust.Tag = "OccupanyCountAdjust";
            // 
            // chkOccupancyUpperLimitEnforced
            // 
            this.chkOccupancyUpperLimitEnforced.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkOccupancyUpperLimitEnforced, null);
            this.chkOccupancyUpperLimitEnforced.Location = new System.Drawing.Point(194, 355);
            this.chkOccupancyUpperLimitEnforced.Name = "chkOccupancyUpperLimitEnforced";
            this.chkOccupancyUpperLimitEnforced.Properties.AutoWidth = true;
            this.chkOccupancyUpperLimitEnforced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkOccupancyUpperLimitEnforced.Properties.Caption = "";
            this.chkOccupancyUpperLimitEnforced.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkOccupancyUpperLimitEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOccupancyUpperLimitEnforced.Size = new System.Drawing.Size(18, 18);
            this.chkOccupancyUpperLimitEnforced.StyleController = this.layoutControl2;
            this.chkOccupancyUpperLimitEnforced.TabIndex = 30;
            // 
            // chkOccupancyLowerLimitEnforced
            // 
            this.chkOccupancyLowerLimitEnforced.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkOccupancyLowerLimitEnforced, null);
            this.chkOccupancyLowerLimitEnforced.Location = new System.Drawing.Point(194, 381);
            this.chkOccupancyLowerLimitEnforced.Name = "chkOccupancyLowerLimitEnforced";
            this.chkOccupancyLowerLimitEnforced.Properties.AutoWidth = true;
            this.chkOccupancyLowerLimitEnforced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkOccupancyLowerLimitEnforced.Properties.Caption = "";
            this.chkOccupancyLowerLimitEnforced.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.chkOccupancyLowerLimitEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOccupancyLowerLimitEnforced.Size = new System.Drawing.Size(18, 18);
            this.chkOccupancyLowerLimitEnforced.StyleController = this.layoutControl2;
            this.chkOccupancyLowerLimitEnforced.TabIndex = 31;
            // 
            // checkEditDenyOnRandomCheck
            // 
            this.controlIdExtender.SetControlId(this.checkEditDenyOnRandomCheck, null);
            this.checkEditDenyOnRandomCheck.Location = new System.Drawing.Point(326, 375);
            this.checkEditDenyOnRandomCheck.MaximumSize = new System.Drawing.Size(19, 19);
            this.checkEditDenyOnRandomCheck.Name = "checkEditDenyOnRandomCheck";
            this.checkEditDenyOnRandomCheck.Properties.Caption = "";
            this.checkEditDenyOnRandomCheck.Size = new System.Drawing.Size(19, 18);
            this.checkEditDenyOnRandomCheck.StyleController = this.layoutControl2;
            this.checkEditDenyOnRandomCheck.TabIndex = 76;
            // 
            // cmbLockoutRelinquishTime
            // 
            this.controlIdExtender.SetControlId(this.cmbLockoutRelinquishTime, null);
            this.cmbLockoutRelinquishTime.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cmbLockoutRelinquishTime.Location = new System.Drawing.Point(173, 329);
            this.cmbLockoutRelinquishTime.Name = "cmbLockoutRelinquishTime";
            this.cmbLockoutRelinquishTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLockoutRelinquishTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbLockoutRelinquishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbLockoutRelinquishTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbLockoutRelinquishTime.Properties.MaxLength = 4;
            this.cmbLockoutRelinquishTime.Size = new System.Drawing.Size(311, 20);
            this.cmbLockoutRelinquishTime.StyleController = this.layoutControl2;
            this.cmbLockoutRelinquishTime.TabIndex = 26;
            this.cmbLockoutRelinquishTime.Tag = "LockoutRelinquishTime";
            // 
            // checkAcceptTrueAPBWhenDoorRemainOpen
            // 
            this.checkAcceptTrueAPBWhenDoorRemainOpen.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkAcceptTrueAPBWhenDoorRemainOpen, null);
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Enabled = false;
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Location = new System.Drawing.Point(326, 323);
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Name = "checkAcceptTrueAPBWhenDoorRemainOpen";
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Properties.Caption = "";
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Size = new System.Drawing.Size(18, 18);
            this.checkAcceptTrueAPBWhenDoorRemainOpen.StyleController = this.layoutControl2;
            this.checkAcceptTrueAPBWhenDoorRemainOpen.TabIndex = 31;
            this.checkAcceptTrueAPBWhenDoorRemainOpen.Tag = "AcceptTrueAPBWhenDoorRemainOpen";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 493);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.itemDescription,
            this.itemName,
            this.itemLcdMessage,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(500, 180);
            this.groupGeneral.Text = "General";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtID;
            this.layoutControlItem12.CustomizationFormText = "ID:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Size = new System.Drawing.Size(494, 28);
            this.layoutControlItem12.Text = "ID:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(494, 41);
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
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
            this.itemName.Size = new System.Drawing.Size(494, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 56);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(494, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(494, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 180);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.groupAdditionalInfo;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(500, 313);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationSettings,
            this.groupAuthorizationSettings,
            this.groupZones,
            this.groupTaeSettings,
            this.groupAdditionalInfo});
            // 
            // groupAuthenticationSettings
            // 
            this.groupAuthenticationSettings.CustomizationFormText = "Authentication Settings";
            this.groupAuthenticationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultAuthenticationMode,
            this.itemAuthenticationModeSchedule,
            this.itemFailedAttemptsTime,
            this.itemMaxFailedAttempts,
            this.itemRelinquishTime});
            this.groupAuthenticationSettings.Location = new System.Drawing.Point(0, 0);
            this.groupAuthenticationSettings.Name = "groupAuthenticationSettings";
            this.groupAuthenticationSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAuthenticationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAuthenticationSettings.Size = new System.Drawing.Size(476, 268);
            this.groupAuthenticationSettings.Text = "Authentication Settings";
            // 
            // itemDefaultAuthenticationMode
            // 
            this.itemDefaultAuthenticationMode.Control = this.lueDefaultAuthenticationMode;
            this.itemDefaultAuthenticationMode.CustomizationFormText = "Default Authentication Mode";
            this.itemDefaultAuthenticationMode.Location = new System.Drawing.Point(0, 0);
            this.itemDefaultAuthenticationMode.Name = "itemDefaultAuthenticationMode";
            this.itemDefaultAuthenticationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefaultAuthenticationMode.Size = new System.Drawing.Size(476, 28);
            this.itemDefaultAuthenticationMode.Text = "Default Authentication Mode";
            this.itemDefaultAuthenticationMode.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemAuthenticationModeSchedule
            // 
            this.itemAuthenticationModeSchedule.Control = this.lueAuthenticationModeSchedule;
            this.itemAuthenticationModeSchedule.CustomizationFormText = "Authentication Mode Schedule";
            this.itemAuthenticationModeSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemAuthenticationModeSchedule.Name = "itemAuthenticationModeSchedule";
            this.itemAuthenticationModeSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthenticationModeSchedule.Size = new System.Drawing.Size(476, 28);
            this.itemAuthenticationModeSchedule.Text = "Authentication Mode Schedule";
            this.itemAuthenticationModeSchedule.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemFailedAttemptsTime
            // 
            this.itemFailedAttemptsTime.Control = this.lueFailedAttemptsTime;
            this.itemFailedAttemptsTime.CustomizationFormText = "itemFailedAttemptsTime";
            this.itemFailedAttemptsTime.Location = new System.Drawing.Point(0, 56);
            this.itemFailedAttemptsTime.Name = "itemFailedAttemptsTime";
            this.itemFailedAttemptsTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFailedAttemptsTime.Size = new System.Drawing.Size(476, 28);
            this.itemFailedAttemptsTime.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemMaxFailedAttempts
            // 
            this.itemMaxFailedAttempts.Control = this.spinMaxFailedAttempts;
            this.itemMaxFailedAttempts.CustomizationFormText = "Max failed attempts:";
            this.itemMaxFailedAttempts.Location = new System.Drawing.Point(0, 84);
            this.itemMaxFailedAttempts.Name = "itemMaxFailedAttempts";
            this.itemMaxFailedAttempts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMaxFailedAttempts.Size = new System.Drawing.Size(476, 28);
            this.itemMaxFailedAttempts.Text = "Max failed attempts:";
            this.itemMaxFailedAttempts.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemRelinquishTime
            // 
            this.itemRelinquishTime.Control = this.cmbLockoutRelinquishTime;
            this.itemRelinquishTime.CustomizationFormText = "Lockout relinquish time [s]:";
            this.itemRelinquishTime.Location = new System.Drawing.Point(0, 112);
            this.itemRelinquishTime.Name = "itemRelinquishTime";
            this.itemRelinquishTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRelinquishTime.Size = new System.Drawing.Size(476, 156);
            this.itemRelinquishTime.Text = "Lockout relinquish time [s]:";
            this.itemRelinquishTime.TextSize = new System.Drawing.Size(145, 13);
            // 
            // groupAuthorizationSettings
            // 
            this.groupAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettingsGroup";
            this.groupAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthorizationMode,
            this.itemTimeForApproval,
            this.itemTimeForRefusal});
            this.groupAuthorizationSettings.Location = new System.Drawing.Point(0, 0);
            this.groupAuthorizationSettings.Name = "groupAuthorizationSettings";
            this.groupAuthorizationSettings.Size = new System.Drawing.Size(476, 268);
            this.groupAuthorizationSettings.Text = "groupAuthorizationSettingsGroup";
            // 
            // itemAuthorizationMode
            // 
            this.itemAuthorizationMode.Control = this.cmbAuthorizationMode;
            this.itemAuthorizationMode.CustomizationFormText = "itemAuthorizationMode";
            this.itemAuthorizationMode.Location = new System.Drawing.Point(0, 0);
            this.itemAuthorizationMode.Name = "itemAuthorizationMode";
            this.itemAuthorizationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthorizationMode.Size = new System.Drawing.Size(476, 28);
            this.itemAuthorizationMode.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemTimeForApproval
            // 
            this.itemTimeForApproval.Control = this.spinTimeForApproval;
            this.itemTimeForApproval.CustomizationFormText = "itemTimeForApproval";
            this.itemTimeForApproval.Location = new System.Drawing.Point(0, 28);
            this.itemTimeForApproval.Name = "itemTimeForApproval";
            this.itemTimeForApproval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeForApproval.Size = new System.Drawing.Size(476, 28);
            this.itemTimeForApproval.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemTimeForRefusal
            // 
            this.itemTimeForRefusal.Control = this.spinTimeForRefusal;
            this.itemTimeForRefusal.CustomizationFormText = "itemTimeForRefusal";
            this.itemTimeForRefusal.Location = new System.Drawing.Point(0, 56);
            this.itemTimeForRefusal.Name = "itemTimeForRefusal";
            this.itemTimeForRefusal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeForRefusal.Size = new System.Drawing.Size(476, 212);
            this.itemTimeForRefusal.TextSize = new System.Drawing.Size(110, 13);
            // 
            // groupZones
            // 
            this.groupZones.CustomizationFormText = "groupZones";
            this.groupZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemZoneTo,
            this.itemAlarmZone,
            this.emptySpaceItem1,
            this.itemInternalZone,
            this.itemZoneFrom,
            this.itemOccupancyCountAdjust,
            this.itemOccupancyLowerLimitEnforced,
            this.itemOccupanycUpperLimitEnforced});
            this.groupZones.Location = new System.Drawing.Point(0, 0);
            this.groupZones.Name = "groupZones";
            this.groupZones.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupZones.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupZones.Size = new System.Drawing.Size(476, 268);
            // 
            // itemZoneTo
            // 
            this.itemZoneTo.Control = this.txtZoneTo;
            this.itemZoneTo.CustomizationFormText = "itemZoneTo";
            this.itemZoneTo.Location = new System.Drawing.Point(0, 28);
            this.itemZoneTo.Name = "itemZoneTo";
            this.itemZoneTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemZoneTo.Size = new System.Drawing.Size(476, 28);
            this.itemZoneTo.TextSize = new System.Drawing.Size(166, 13);
            // 
            // itemAlarmZone
            // 
            this.itemAlarmZone.Control = this.txtAlarmZone;
            this.itemAlarmZone.CustomizationFormText = "itemAlarmZone";
            this.itemAlarmZone.Location = new System.Drawing.Point(0, 0);
            this.itemAlarmZone.Name = "itemAlarmZone";
            this.itemAlarmZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlarmZone.Size = new System.Drawing.Size(476, 28);
            this.itemAlarmZone.TextSize = new System.Drawing.Size(166, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 190);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(476, 78);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemInternalZone
            // 
            this.itemInternalZone.Control = this.txtInternalZone;
            this.itemInternalZone.CustomizationFormText = "itemInternalZone";
            this.itemInternalZone.Location = new System.Drawing.Point(0, 84);
            this.itemInternalZone.Name = "itemInternalZone";
            this.itemInternalZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInternalZone.Size = new System.Drawing.Size(476, 28);
            this.itemInternalZone.TextSize = new System.Drawing.Size(166, 13);
            // 
            // itemZoneFrom
            // 
            this.itemZoneFrom.Control = this.txtZoneFrom;
            this.itemZoneFrom.CustomizationFormText = "itemZoneFrom";
            this.itemZoneFrom.Location = new System.Drawing.Point(0, 56);
            this.itemZoneFrom.Name = "itemZoneFrom";
            this.itemZoneFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemZoneFrom.Size = new System.Drawing.Size(476, 28);
            this.itemZoneFrom.TextSize = new System.Drawing.Size(166, 13);
            // 
            // itemOccupancyCountAdjust
            // 
            this.itemOccupancyCountAdjust.Control = this.chkOccupancyCountAdjust;
            this.itemOccupancyCountAdjust.CustomizationFormText = "itemOccupancyCountAdjust";
            this.itemOccupancyCountAdjust.Location = new System.Drawing.Point(0, 112);
            this.itemOccupancyCountAdjust.Name = "itemOccupancyCountAdjust";
            this.itemOccupancyCountAdjust.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyCountAdjust.Size = new System.Drawing.Size(476, 26);
            this.itemOccupancyCountAdjust.TextSize = new System.Drawing.Size(166, 13);
            // 
            // itemOccupancyLowerLimitEnforced
            // 
            this.itemOccupancyLowerLimitEnforced.Control = this.chkOccupancyLowerLimitEnforced;
            this.itemOccupancyLowerLimitEnforced.CustomizationFormText = "itemOccupancyLowerLimitEnforced";
            this.itemOccupancyLowerLimitEnforced.Location = new System.Drawing.Point(0, 164);
            this.itemOccupancyLowerLimitEnforced.Name = "itemOccupancyLowerLimitEnforced";
            this.itemOccupancyLowerLimitEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupancyLowerLimitEnforced.Size = new System.Drawing.Size(476, 26);
            this.itemOccupancyLowerLimitEnforced.TextSize = new System.Drawing.Size(166, 13);
            // 
            // itemOccupanycUpperLimitEnforced
            // 
            this.itemOccupanycUpperLimitEnforced.Control = this.chkOccupancyUpperLimitEnforced;
            this.itemOccupanycUpperLimitEnforced.CustomizationFormText = "itemOccupanycUpperLimitEnforced";
            this.itemOccupanycUpperLimitEnforced.Location = new System.Drawing.Point(0, 138);
            this.itemOccupanycUpperLimitEnforced.Name = "itemOccupanycUpperLimitEnforced";
            this.itemOccupanycUpperLimitEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOccupanycUpperLimitEnforced.Size = new System.Drawing.Size(476, 26);
            this.itemOccupanycUpperLimitEnforced.TextSize = new System.Drawing.Size(166, 13);
            // 
            // groupTaeSettings
            // 
            this.groupTaeSettings.CustomizationFormText = "Time and Attendance Settings";
            this.groupTaeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultTAMode,
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess,
            this.itemTASchedule});
            this.groupTaeSettings.Location = new System.Drawing.Point(0, 0);
            this.groupTaeSettings.Name = "groupTaeSettings";
            this.groupTaeSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupTaeSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupTaeSettings.Size = new System.Drawing.Size(476, 268);
            this.groupTaeSettings.Text = "Time and Attendance Settings";
            // 
            // itemDefaultTAMode
            // 
            this.itemDefaultTAMode.Control = this.lueDefaultTaMode;
            this.itemDefaultTAMode.CustomizationFormText = "Default T&&A Mode:";
            this.itemDefaultTAMode.Location = new System.Drawing.Point(0, 0);
            this.itemDefaultTAMode.Name = "itemDefaultTAMode";
            this.itemDefaultTAMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefaultTAMode.Size = new System.Drawing.Size(476, 28);
            this.itemDefaultTAMode.Text = "Default T&&A Mode:";
            this.itemDefaultTAMode.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemAutomaticallyRegisterTALoginUponPhysicalAccess
            // 
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Control = this.checkAutomaticallyRegisterTALoginUponPhysicalAccess;
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.CustomizationFormText = "itemAutomaticallyRegisterTALoginUponPhysicalAccess";
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Location = new System.Drawing.Point(0, 56);
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Name = "itemAutomaticallyRegisterTALoginUponPhysicalAccess";
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Size = new System.Drawing.Size(476, 212);
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextSize = new System.Drawing.Size(258, 13);
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextToControlDistance = 5;
            // 
            // itemTASchedule
            // 
            this.itemTASchedule.Control = this.lueTaSchedule;
            this.itemTASchedule.CustomizationFormText = "T&&A Schedule:";
            this.itemTASchedule.Location = new System.Drawing.Point(0, 28);
            this.itemTASchedule.Name = "itemTASchedule";
            this.itemTASchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTASchedule.Size = new System.Drawing.Size(476, 28);
            this.itemTASchedule.Text = "T&&A Schedule:";
            this.itemTASchedule.TextSize = new System.Drawing.Size(91, 13);
            // 
            // groupAdditionalInfo
            // 
            this.groupAdditionalInfo.CustomizationFormText = "Additional information";
            this.groupAdditionalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.groupAdditionalInfo.Location = new System.Drawing.Point(0, 0);
            this.groupAdditionalInfo.Name = "groupAdditionalInfo";
            this.groupAdditionalInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdditionalInfo.Size = new System.Drawing.Size(476, 268);
            this.groupAdditionalInfo.Text = "Additional information";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted,
            this.itemThreadLevel,
            this.itemCancelForcedEntrySignalizationAfterAccessGranted,
            this.itemAccessGrantedRequiresDoorOpening,
            this.itemAccessDirection,
            this.itemCredentialDataInputCardHolder,
            this.itemBuzzerSignalizationPriority,
            this.itemTwoUsers,
            this.itemDenyOnRandomCheck,
            this.itemAcceptTrueAPBWhenDoorRemainOpen});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.ShowInCustomizationForm = false;
            this.layoutControlGroup3.Size = new System.Drawing.Size(476, 268);
            // 
            // itemCancelDoorOpenTooLongSignalizationAfterAccessGranted
            // 
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Control = this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted;
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.CustomizationFormText = "itemCancelDoorOpenTooLongSignalizationAfterAccessGranted";
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Location = new System.Drawing.Point(0, 28);
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Name = "itemCancelDoorOpenTooLongSignalizationAfterAccessGranted";
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Size = new System.Drawing.Size(476, 26);
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemThreadLevel
            // 
            this.itemThreadLevel.Control = this.spinThreadLevel;
            this.itemThreadLevel.CustomizationFormText = "itemThreadLevel";
            this.itemThreadLevel.Location = new System.Drawing.Point(0, 0);
            this.itemThreadLevel.Name = "itemThreadLevel";
            this.itemThreadLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThreadLevel.Size = new System.Drawing.Size(476, 28);
            this.itemThreadLevel.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemCancelForcedEntrySignalizationAfterAccessGranted
            // 
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.Control = this.checkCancelForcedEntrySignalizationAfterAccessGranted;
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.CustomizationFormText = "itemCancelForcedEntrySignalizationAfterAccessGranted";
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.Location = new System.Drawing.Point(0, 54);
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.Name = "itemCancelForcedEntrySignalizationAfterAccessGranted";
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.Size = new System.Drawing.Size(476, 26);
            this.itemCancelForcedEntrySignalizationAfterAccessGranted.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemAccessGrantedRequiresDoorOpening
            // 
            this.itemAccessGrantedRequiresDoorOpening.Control = this.checkAccessGrantedRequiresDoorOpening;
            this.itemAccessGrantedRequiresDoorOpening.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAccessGrantedRequiresDoorOpening.CustomizationFormText = "itemAccessGrantedRequiresDoorOpening";
            this.itemAccessGrantedRequiresDoorOpening.Location = new System.Drawing.Point(0, 80);
            this.itemAccessGrantedRequiresDoorOpening.Name = "itemAccessGrantedRequiresDoorOpening";
            this.itemAccessGrantedRequiresDoorOpening.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessGrantedRequiresDoorOpening.Size = new System.Drawing.Size(476, 26);
            this.itemAccessGrantedRequiresDoorOpening.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemAccessDirection
            // 
            this.itemAccessDirection.Control = this.cmbAccessDirection;
            this.itemAccessDirection.CustomizationFormText = "itemAccessDirection";
            this.itemAccessDirection.Location = new System.Drawing.Point(0, 184);
            this.itemAccessDirection.Name = "itemAccessDirection";
            this.itemAccessDirection.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessDirection.Size = new System.Drawing.Size(476, 28);
            this.itemAccessDirection.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemCredentialDataInputCardHolder
            // 
            this.itemCredentialDataInputCardHolder.Control = this.lueCredentialDataInputCardHolders;
            this.itemCredentialDataInputCardHolder.CustomizationFormText = "itemCredentialDataInputCardHolder";
            this.itemCredentialDataInputCardHolder.Location = new System.Drawing.Point(0, 212);
            this.itemCredentialDataInputCardHolder.Name = "itemCredentialDataInputCardHolder";
            this.itemCredentialDataInputCardHolder.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialDataInputCardHolder.Size = new System.Drawing.Size(476, 28);
            this.itemCredentialDataInputCardHolder.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemBuzzerSignalizationPriority
            // 
            this.itemBuzzerSignalizationPriority.Control = this.spinBuzzerSignalizationPriority;
            this.itemBuzzerSignalizationPriority.CustomizationFormText = "itemBuzzerSignalizationPriority";
            this.itemBuzzerSignalizationPriority.Location = new System.Drawing.Point(0, 240);
            this.itemBuzzerSignalizationPriority.Name = "itemBuzzerSignalizationPriority";
            this.itemBuzzerSignalizationPriority.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBuzzerSignalizationPriority.Size = new System.Drawing.Size(476, 28);
            this.itemBuzzerSignalizationPriority.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemTwoUsers
            // 
            this.itemTwoUsers.Control = this.checkTwoUsers;
            this.itemTwoUsers.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemTwoUsers.CustomizationFormText = "itemTwoUsers";
            this.itemTwoUsers.Location = new System.Drawing.Point(0, 132);
            this.itemTwoUsers.Name = "itemTwoUsers";
            this.itemTwoUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTwoUsers.Size = new System.Drawing.Size(476, 26);
            this.itemTwoUsers.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemDenyOnRandomCheck
            // 
            this.itemDenyOnRandomCheck.Control = this.checkEditDenyOnRandomCheck;
            this.itemDenyOnRandomCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDenyOnRandomCheck.CustomizationFormText = "itemDenyOnRandomCheck";
            this.itemDenyOnRandomCheck.Location = new System.Drawing.Point(0, 158);
            this.itemDenyOnRandomCheck.Name = "itemDenyOnRandomCheck";
            this.itemDenyOnRandomCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDenyOnRandomCheck.Size = new System.Drawing.Size(476, 26);
            this.itemDenyOnRandomCheck.TextSize = new System.Drawing.Size(298, 13);
            // 
            // itemAcceptTrueAPBWhenDoorRemainOpen
            // 
            this.itemAcceptTrueAPBWhenDoorRemainOpen.Control = this.checkAcceptTrueAPBWhenDoorRemainOpen;
            this.itemAcceptTrueAPBWhenDoorRemainOpen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAcceptTrueAPBWhenDoorRemainOpen.CustomizationFormText = "itemAcceptTrueAPBWhenDoorRemainOpen";
            this.itemAcceptTrueAPBWhenDoorRemainOpen.Location = new System.Drawing.Point(0, 106);
            this.itemAcceptTrueAPBWhenDoorRemainOpen.Name = "itemAcceptTrueAPBWhenDoorRemainOpen";
            this.itemAcceptTrueAPBWhenDoorRemainOpen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAcceptTrueAPBWhenDoorRemainOpen.Size = new System.Drawing.Size(476, 26);
            this.itemAcceptTrueAPBWhenDoorRemainOpen.TextSize = new System.Drawing.Size(298, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);
            // 
            // AccessPointEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessPointEditView";
            this.ParentHeight = 541;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 541);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkTwoUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBuzzerSignalizationPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeForRefusal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeForApproval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAuthorizationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialDataInputCardHolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAccessGrantedRequiresDoorOpening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationModeSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultAuthenticationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTaSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultTaMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyCountAdjust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyUpperLimitEnforced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLowerLimitEnforced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDenyOnRandomCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptTrueAPBWhenDoorRemainOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultAuthenticationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationModeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeForApproval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeForRefusal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZoneTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInternalZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZoneFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyCountAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitEnforced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOccupanycUpperLimitEnforced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultTAMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyRegisterTALoginUponPhysicalAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTASchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelForcedEntrySignalizationAfterAccessGranted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessGrantedRequiresDoorOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDataInputCardHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBuzzerSignalizationPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTwoUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDenyOnRandomCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptTrueAPBWhenDoorRemainOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
