namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   partial class AccessPointDetailsView
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if(disposing && components != null)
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointDetailsView));
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
         this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
         this.spinLockoutRelinquishTime = new DevExpress.XtraEditors.SpinEdit();
         this.spinMaxFailedAttempts = new DevExpress.XtraEditors.SpinEdit();
         this.spinFailedAttemptsTime = new DevExpress.XtraEditors.SpinEdit();
         this.spinThreadLevel = new DevExpress.XtraEditors.SpinEdit();
         this.chkOccupancyUpperLimitEnforced = new DevExpress.XtraEditors.CheckEdit();
         this.chkOccupancyLowerLimitEnforced = new DevExpress.XtraEditors.CheckEdit();
         this.chkOccupancyCountAdjust = new DevExpress.XtraEditors.CheckEdit();
         this.txtName = new DevExpress.XtraEditors.TextEdit();
         this.txtZoneTo = new DevExpress.XtraEditors.TextEdit();
         this.txtZoneFrom = new DevExpress.XtraEditors.TextEdit();
         this.lueDefaultTaMode = new DevExpress.XtraEditors.LookUpEdit();
         this.lueTaSchedule = new DevExpress.XtraEditors.LookUpEdit();
         this.txtID = new DevExpress.XtraEditors.TextEdit();
         this.txtAlarmZone = new DevExpress.XtraEditors.TextEdit();
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess = new DevExpress.XtraEditors.CheckEdit();
         this.lueDefaultAuthenticationMode = new DevExpress.XtraEditors.LookUpEdit();
         this.lueAuthenticationModeSchedule = new DevExpress.XtraEditors.LookUpEdit();
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted = new DevExpress.XtraEditors.CheckEdit();
         this.checkCancelForcedEntrySignalizationAfterAccessGranted = new DevExpress.XtraEditors.CheckEdit();
         this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.groupZones = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemAlarmZone = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemZoneTo = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemZoneFrom = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemInternalFor = new DevExpress.XtraLayout.LayoutControlItem();
         this.txtInternalZone = new DevExpress.XtraEditors.TextEdit();
         this.itemOccupancyUpperLimitEnforced = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemOccupancyCountAdjust = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemOccupancyLowerLimitEnforced = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.itemAcceptTrueAPBWhenDoorRemainOpen = new DevExpress.XtraLayout.LayoutControlItem();
         this.checkkAcceptTrueAPBWhenDoorRemainOpen = new DevExpress.XtraEditors.CheckEdit();
         this.groupAdditionalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemAccessGrantedRequiresDoorOpening = new DevExpress.XtraLayout.LayoutControlItem();
         this.checkAccessGrantedRequiresDoorOpening = new DevExpress.XtraEditors.CheckEdit();
         this.itemAccessDirection = new DevExpress.XtraLayout.LayoutControlItem();
         this.cmbAccessDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.itemCredentialDataInputCardHolder = new DevExpress.XtraLayout.LayoutControlItem();
         this.txtCredentialDataInputCardHolder = new DevExpress.XtraEditors.TextEdit();
         this.itemCancelForcedEntrySignalizationAfterAccessGranted = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemThreadLevel = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemBuzzerSignalizationPriority = new DevExpress.XtraLayout.LayoutControlItem();
         this.spinBuzzerSignalizationPriority = new DevExpress.XtraEditors.SpinEdit();
         this.itemTwoUsers = new DevExpress.XtraLayout.LayoutControlItem();
         this.checkTwoUsers = new DevExpress.XtraEditors.CheckEdit();
         this.itemDenyOnRandomCheck = new DevExpress.XtraLayout.LayoutControlItem();
         this.checkEditDenyOnRandomCheck = new DevExpress.XtraEditors.CheckEdit();
         this.spinTimeForApproval = new DevExpress.XtraEditors.SpinEdit();
         this.spinTimeForRefusal = new DevExpress.XtraEditors.SpinEdit();
         this.txtAuthorizationMode = new DevExpress.XtraEditors.TextEdit();
         this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
         this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
         this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
         this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
         this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
         this.groupAuthenticationPolicySettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemDefaultAuthenticationMode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemAuthenticationModeSchedule = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemFailedAttemptsTime = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemMaxFailedAttempts = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemRelinquishTime = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemTimeForApproval = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemTimeForRefusal = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemAuthorizationMode = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupTeaSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemDefaultTAMode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemTASchedule = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.groupRootGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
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
         ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyUpperLimitEnforced.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLowerLimitEnforced.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyCountAdjust.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtZoneTo.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtZoneFrom.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDefaultTaMode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueTaSchedule.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAlarmZone.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDefaultAuthenticationMode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationModeSchedule.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupZones)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAlarmZone)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemZoneTo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemZoneFrom)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemInternalFor)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtInternalZone.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitEnforced)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyCountAdjust)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitEnforced)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAcceptTrueAPBWhenDoorRemainOpen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkkAcceptTrueAPBWhenDoorRemainOpen.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAccessGrantedRequiresDoorOpening)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkAccessGrantedRequiresDoorOpening.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAccessDirection)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbAccessDirection.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDataInputCardHolder)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCredentialDataInputCardHolder.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCancelForcedEntrySignalizationAfterAccessGranted)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemBuzzerSignalizationPriority)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinBuzzerSignalizationPriority.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTwoUsers)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkTwoUsers.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDenyOnRandomCheck)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDenyOnRandomCheck.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinTimeForApproval.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinTimeForRefusal.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAuthorizationMode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationPolicySettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDefaultAuthenticationMode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationModeSchedule)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTimeForApproval)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTimeForRefusal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationMode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupTeaSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDefaultTAMode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTASchedule)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyRegisterTALoginUponPhysicalAccess)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupRootGeneral)).BeginInit();
         this.SuspendLayout();
         // 
         // layoutControl1
         // 
         this.layoutControl1.AllowCustomization = false;
         this.controlIdExtender.SetControlId(this.layoutControl1, null);
         this.layoutControl1.Controls.Add(this.checkTwoUsers);
         this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
         this.layoutControl1.Controls.Add(this.txtLcdMessage);
         this.layoutControl1.Controls.Add(this.spinBuzzerSignalizationPriority);
         this.layoutControl1.Controls.Add(this.txtAuthorizationMode);
         this.layoutControl1.Controls.Add(this.spinTimeForRefusal);
         this.layoutControl1.Controls.Add(this.spinTimeForApproval);
         this.layoutControl1.Controls.Add(this.txtCredentialDataInputCardHolder);
         this.layoutControl1.Controls.Add(this.cmbAccessDirection);
         this.layoutControl1.Controls.Add(this.checkAccessGrantedRequiresDoorOpening);
         this.layoutControl1.Controls.Add(this.txtInternalZone);
         this.layoutControl1.Controls.Add(this.checkCancelForcedEntrySignalizationAfterAccessGranted);
         this.layoutControl1.Controls.Add(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted);
         this.layoutControl1.Controls.Add(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess);
         this.layoutControl1.Controls.Add(this.txtAlarmZone);
         this.layoutControl1.Controls.Add(this.lueAuthenticationModeSchedule);
         this.layoutControl1.Controls.Add(this.lueDefaultAuthenticationMode);
         this.layoutControl1.Controls.Add(this.txtID);
         this.layoutControl1.Controls.Add(this.lueTaSchedule);
         this.layoutControl1.Controls.Add(this.lueDefaultTaMode);
         this.layoutControl1.Controls.Add(this.txtZoneFrom);
         this.layoutControl1.Controls.Add(this.txtZoneTo);
         this.layoutControl1.Controls.Add(this.txtName);
         this.layoutControl1.Controls.Add(this.txtDescription);
         this.layoutControl1.Controls.Add(this.spinThreadLevel);
         this.layoutControl1.Controls.Add(this.spinFailedAttemptsTime);
         this.layoutControl1.Controls.Add(this.spinMaxFailedAttempts);
         this.layoutControl1.Controls.Add(this.spinLockoutRelinquishTime);
         this.layoutControl1.Controls.Add(this.chkOccupancyUpperLimitEnforced);
         this.layoutControl1.Controls.Add(this.chkOccupancyCountAdjust);
         this.layoutControl1.Controls.Add(this.chkOccupancyLowerLimitEnforced);
         this.layoutControl1.Controls.Add(this.checkEditDenyOnRandomCheck);
         this.layoutControl1.Controls.Add(this.checkkAcceptTrueAPBWhenDoorRemainOpen);
         this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
         this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(547, 394, 878, 350);
         this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
         this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
         this.layoutControl1.Size = new System.Drawing.Size(1373, 325);
         this.layoutControl1.Controls.SetChildIndex(this.checkkAcceptTrueAPBWhenDoorRemainOpen, 0);
         this.layoutControl1.Controls.SetChildIndex(this.checkEditDenyOnRandomCheck, 0);
         this.layoutControl1.Controls.SetChildIndex(this.chkOccupancyLowerLimitEnforced, 0);
         this.layoutControl1.Controls.SetChildIndex(this.chkOccupancyCountAdjust, 0);
         this.layoutControl1.Controls.SetChildIndex(this.chkOccupancyUpperLimitEnforced, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinLockoutRelinquishTime, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinMaxFailedAttempts, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinFailedAttemptsTime, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinThreadLevel, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtZoneTo, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtZoneFrom, 0);
         this.layoutControl1.Controls.SetChildIndex(this.lueDefaultTaMode, 0);
         this.layoutControl1.Controls.SetChildIndex(this.lueTaSchedule, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
         this.layoutControl1.Controls.SetChildIndex(this.lueDefaultAuthenticationMode, 0);
         this.layoutControl1.Controls.SetChildIndex(this.lueAuthenticationModeSchedule, 0);
         this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtAlarmZone, 0);
         this.layoutControl1.Controls.SetChildIndex(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess, 0);
         this.layoutControl1.Controls.SetChildIndex(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted, 0);
         this.layoutControl1.Controls.SetChildIndex(this.checkCancelForcedEntrySignalizationAfterAccessGranted, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtInternalZone, 0);
         this.layoutControl1.Controls.SetChildIndex(this.checkAccessGrantedRequiresDoorOpening, 0);
         this.layoutControl1.Controls.SetChildIndex(this.cmbAccessDirection, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtCredentialDataInputCardHolder, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinTimeForApproval, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinTimeForRefusal, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtAuthorizationMode, 0);
         this.layoutControl1.Controls.SetChildIndex(this.spinBuzzerSignalizationPriority, 0);
         this.layoutControl1.Controls.SetChildIndex(this.txtLcdMessage, 0);
         this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
         this.layoutControl1.Controls.SetChildIndex(this.checkTwoUsers, 0);
         // 
         // layoutControlGroup1
         // 
         this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.groupRootGeneral});
         this.layoutControlGroup1.Size = new System.Drawing.Size(1356, 390);
         // 
         // emptySpaceItem1
         // 
         this.emptySpaceItem1.Location = new System.Drawing.Point(0, 380);
         this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
         this.emptySpaceItem1.Size = new System.Drawing.Size(1356, 10);
         this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
         // 
         // DetailControlToolbar
         // 
         this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
         this.DetailControlToolbar.Size = new System.Drawing.Size(1352, 36);
         // 
         // layoutControlItemToolbar
         // 
         this.layoutControlItemToolbar.Size = new System.Drawing.Size(1356, 40);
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
         this.lblError.Size = new System.Drawing.Size(1373, 20);
         // 
         // txtDescription
         // 
         this.controlIdExtender.SetControlId(this.txtDescription, null);
         this.txtDescription.Location = new System.Drawing.Point(123, 208);
         this.txtDescription.Name = "txtDescription";
         this.txtDescription.Size = new System.Drawing.Size(567, 158);
         this.txtDescription.StyleController = this.layoutControl1;
         this.txtDescription.TabIndex = 6;
         // 
         // spinLockoutRelinquishTime
         // 
         this.controlIdExtender.SetControlId(this.spinLockoutRelinquishTime, null);
         this.spinLockoutRelinquishTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinLockoutRelinquishTime.Location = new System.Drawing.Point(175, 208);
         this.spinLockoutRelinquishTime.Name = "spinLockoutRelinquishTime";
         this.spinLockoutRelinquishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.spinLockoutRelinquishTime.Properties.Mask.EditMask = "N00";
         this.spinLockoutRelinquishTime.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
         this.spinLockoutRelinquishTime.Size = new System.Drawing.Size(515, 20);
         this.spinLockoutRelinquishTime.StyleController = this.layoutControl1;
         this.spinLockoutRelinquishTime.TabIndex = 1;
         // 
         // spinMaxFailedAttempts
         // 
         this.controlIdExtender.SetControlId(this.spinMaxFailedAttempts, null);
         this.spinMaxFailedAttempts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinMaxFailedAttempts.Location = new System.Drawing.Point(175, 180);
         this.spinMaxFailedAttempts.Name = "spinMaxFailedAttempts";
         this.spinMaxFailedAttempts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.spinMaxFailedAttempts.Properties.Mask.EditMask = "N00";
         this.spinMaxFailedAttempts.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
         this.spinMaxFailedAttempts.Size = new System.Drawing.Size(515, 20);
         this.spinMaxFailedAttempts.StyleController = this.layoutControl1;
         this.spinMaxFailedAttempts.TabIndex = 1;
         // 
         // spinFailedAttemptsTime
         // 
         this.controlIdExtender.SetControlId(this.spinFailedAttemptsTime, null);
         this.spinFailedAttemptsTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinFailedAttemptsTime.Location = new System.Drawing.Point(175, 152);
         this.spinFailedAttemptsTime.Name = "spinFailedAttemptsTime";
         this.spinFailedAttemptsTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.spinFailedAttemptsTime.Properties.MaskSettings.Set("mask", "N00");
         this.spinFailedAttemptsTime.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
         this.spinFailedAttemptsTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         this.spinFailedAttemptsTime.Size = new System.Drawing.Size(515, 20);
         this.spinFailedAttemptsTime.StyleController = this.layoutControl1;
         this.spinFailedAttemptsTime.TabIndex = 1;
         // 
         // spinThreadLevel
         // 
         this.controlIdExtender.SetControlId(this.spinThreadLevel, null);
         this.spinThreadLevel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinThreadLevel.Location = new System.Drawing.Point(324, 96);
         this.spinThreadLevel.Name = "spinThreadLevel";
         this.spinThreadLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.spinThreadLevel.Properties.Mask.EditMask = "N00";
         this.spinThreadLevel.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
         this.spinThreadLevel.Size = new System.Drawing.Size(366, 20);
         this.spinThreadLevel.StyleController = this.layoutControl1;
         this.spinThreadLevel.TabIndex = 1;
         // 
         // chkOccupancyUpperLimitEnforced
         // 
         this.chkOccupancyUpperLimitEnforced.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.chkOccupancyUpperLimitEnforced, null);
         this.chkOccupancyUpperLimitEnforced.Location = new System.Drawing.Point(181, 234);
         this.chkOccupancyUpperLimitEnforced.Name = "chkOccupancyUpperLimitEnforced";
         this.chkOccupancyUpperLimitEnforced.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.chkOccupancyUpperLimitEnforced.Properties.Appearance.Options.UseFont = true;
         this.chkOccupancyUpperLimitEnforced.Properties.AutoWidth = true;
         this.chkOccupancyUpperLimitEnforced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
         this.chkOccupancyUpperLimitEnforced.Properties.Caption = "";
         this.chkOccupancyUpperLimitEnforced.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
         this.chkOccupancyUpperLimitEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.chkOccupancyUpperLimitEnforced.Properties.ReadOnly = true;
         this.chkOccupancyUpperLimitEnforced.Size = new System.Drawing.Size(18, 18);
         this.chkOccupancyUpperLimitEnforced.StyleController = this.layoutControl1;
         this.chkOccupancyUpperLimitEnforced.TabIndex = 1;
         // 
         // chkOccupancyLowerLimitEnforced
         // 
         this.chkOccupancyLowerLimitEnforced.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.chkOccupancyLowerLimitEnforced, null);
         this.chkOccupancyLowerLimitEnforced.Location = new System.Drawing.Point(181, 260);
         this.chkOccupancyLowerLimitEnforced.Name = "chkOccupancyLowerLimitEnforced";
         this.chkOccupancyLowerLimitEnforced.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.chkOccupancyLowerLimitEnforced.Properties.Appearance.Options.UseFont = true;
         this.chkOccupancyLowerLimitEnforced.Properties.AutoWidth = true;
         this.chkOccupancyLowerLimitEnforced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
         this.chkOccupancyLowerLimitEnforced.Properties.Caption = "";
         this.chkOccupancyLowerLimitEnforced.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
         this.chkOccupancyLowerLimitEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.chkOccupancyLowerLimitEnforced.Properties.ReadOnly = true;
         this.chkOccupancyLowerLimitEnforced.Size = new System.Drawing.Size(18, 18);
         this.chkOccupancyLowerLimitEnforced.StyleController = this.layoutControl1;
         this.chkOccupancyLowerLimitEnforced.TabIndex = 1;
         // 
         // chkOccupancyCountAdjust
         // 
         this.chkOccupancyCountAdjust.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.chkOccupancyCountAdjust, null);
         this.chkOccupancyCountAdjust.Location = new System.Drawing.Point(181, 208);
         this.chkOccupancyCountAdjust.Name = "chkOccupancyCountAdjust";
         this.chkOccupancyCountAdjust.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.chkOccupancyCountAdjust.Properties.Appearance.Options.UseFont = true;
         this.chkOccupancyCountAdjust.Properties.AutoWidth = true;
         this.chkOccupancyCountAdjust.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
         this.chkOccupancyCountAdjust.Properties.Caption = "";
         this.chkOccupancyCountAdjust.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
         this.chkOccupancyCountAdjust.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.chkOccupancyCountAdjust.Properties.ReadOnly = true;
         this.chkOccupancyCountAdjust.Size = new System.Drawing.Size(18, 18);
         this.chkOccupancyCountAdjust.StyleController = this.layoutControl1;
         this.chkOccupancyCountAdjust.TabIndex = 1;
         // 
         // txtName
         // 
         this.controlIdExtender.SetControlId(this.txtName, null);
         this.txtName.Location = new System.Drawing.Point(123, 124);
         this.txtName.Name = "txtName";
         this.txtName.Size = new System.Drawing.Size(567, 20);
         this.txtName.StyleController = this.layoutControl1;
         this.txtName.TabIndex = 3;
         // 
         // txtZoneTo
         // 
         this.controlIdExtender.SetControlId(this.txtZoneTo, null);
         this.txtZoneTo.Location = new System.Drawing.Point(181, 124);
         this.txtZoneTo.Name = "txtZoneTo";
         this.txtZoneTo.Size = new System.Drawing.Size(509, 20);
         this.txtZoneTo.StyleController = this.layoutControl1;
         this.txtZoneTo.TabIndex = 1;
         // 
         // txtZoneFrom
         // 
         this.controlIdExtender.SetControlId(this.txtZoneFrom, null);
         this.txtZoneFrom.Location = new System.Drawing.Point(181, 152);
         this.txtZoneFrom.Name = "txtZoneFrom";
         this.txtZoneFrom.Size = new System.Drawing.Size(509, 20);
         this.txtZoneFrom.StyleController = this.layoutControl1;
         this.txtZoneFrom.TabIndex = 1;
         // 
         // lueDefaultTaMode
         // 
         this.controlIdExtender.SetControlId(this.lueDefaultTaMode, null);
         this.lueDefaultTaMode.Location = new System.Drawing.Point(175, 96);
         this.lueDefaultTaMode.Name = "lueDefaultTaMode";
         this.lueDefaultTaMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.lueDefaultTaMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
         this.lueDefaultTaMode.Properties.DisplayMember = "DisplayName";
         this.lueDefaultTaMode.Properties.ValueMember = "ID";
         this.lueDefaultTaMode.Size = new System.Drawing.Size(515, 20);
         this.lueDefaultTaMode.StyleController = this.layoutControl1;
         this.lueDefaultTaMode.TabIndex = 1;
         // 
         // lueTaSchedule
         // 
         this.controlIdExtender.SetControlId(this.lueTaSchedule, null);
         this.lueTaSchedule.Location = new System.Drawing.Point(175, 124);
         this.lueTaSchedule.Name = "lueTaSchedule";
         this.lueTaSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.lueTaSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
         this.lueTaSchedule.Properties.DisplayMember = "DisplayName";
         this.lueTaSchedule.Properties.ValueMember = "ID";
         this.lueTaSchedule.Size = new System.Drawing.Size(515, 20);
         this.lueTaSchedule.StyleController = this.layoutControl1;
         this.lueTaSchedule.TabIndex = 1;
         // 
         // txtID
         // 
         this.controlIdExtender.SetControlId(this.txtID, null);
         this.txtID.Location = new System.Drawing.Point(123, 96);
         this.txtID.Name = "txtID";
         this.txtID.Size = new System.Drawing.Size(567, 20);
         this.txtID.StyleController = this.layoutControl1;
         this.txtID.TabIndex = 2;
         // 
         // txtAlarmZone
         // 
         this.controlIdExtender.SetControlId(this.txtAlarmZone, null);
         this.txtAlarmZone.Location = new System.Drawing.Point(181, 96);
         this.txtAlarmZone.Name = "txtAlarmZone";
         this.txtAlarmZone.Size = new System.Drawing.Size(509, 20);
         this.txtAlarmZone.StyleController = this.layoutControl1;
         this.txtAlarmZone.TabIndex = 1;
         // 
         // checkAutomaticallyRegisterTALoginUponPhysicalAccess
         // 
         this.controlIdExtender.SetControlId(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess, null);
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Location = new System.Drawing.Point(277, 152);
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Name = "checkAutomaticallyRegisterTALoginUponPhysicalAccess";
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.AutoWidth = true;
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.Caption = "";
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Size = new System.Drawing.Size(18, 18);
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.StyleController = this.layoutControl1;
         this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.TabIndex = 1;
         // 
         // lueDefaultAuthenticationMode
         // 
         this.controlIdExtender.SetControlId(this.lueDefaultAuthenticationMode, null);
         this.lueDefaultAuthenticationMode.Location = new System.Drawing.Point(175, 96);
         this.lueDefaultAuthenticationMode.Name = "lueDefaultAuthenticationMode";
         this.lueDefaultAuthenticationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.lueDefaultAuthenticationMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
         this.lueDefaultAuthenticationMode.Properties.DisplayMember = "DisplayName";
         this.lueDefaultAuthenticationMode.Properties.NullText = "[not defined]";
         this.lueDefaultAuthenticationMode.Properties.ValueMember = "ID";
         this.lueDefaultAuthenticationMode.Size = new System.Drawing.Size(515, 20);
         this.lueDefaultAuthenticationMode.StyleController = this.layoutControl1;
         this.lueDefaultAuthenticationMode.TabIndex = 1;
         // 
         // lueAuthenticationModeSchedule
         // 
         this.controlIdExtender.SetControlId(this.lueAuthenticationModeSchedule, null);
         this.lueAuthenticationModeSchedule.Location = new System.Drawing.Point(175, 124);
         this.lueAuthenticationModeSchedule.Name = "lueAuthenticationModeSchedule";
         this.lueAuthenticationModeSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
         this.lueAuthenticationModeSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
         this.lueAuthenticationModeSchedule.Properties.DisplayMember = "DisplayName";
         this.lueAuthenticationModeSchedule.Properties.NullText = "[not defined]";
         this.lueAuthenticationModeSchedule.Properties.ValueMember = "ID";
         this.lueAuthenticationModeSchedule.Size = new System.Drawing.Size(515, 20);
         this.lueAuthenticationModeSchedule.StyleController = this.layoutControl1;
         this.lueAuthenticationModeSchedule.TabIndex = 1;
         // 
         // checkCancelDoorOpenTooLongSignalizationAfterAccessGranted
         // 
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted, null);
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Location = new System.Drawing.Point(324, 124);
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Name = "checkCancelDoorOpenTooLongSignalizationAfterAccessGranted";
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties.Caption = "";
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Size = new System.Drawing.Size(366, 18);
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.StyleController = this.layoutControl1;
         this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.TabIndex = 1;
         // 
         // checkCancelForcedEntrySignalizationAfterAccessGranted
         // 
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.checkCancelForcedEntrySignalizationAfterAccessGranted, null);
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.Location = new System.Drawing.Point(324, 150);
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.Name = "checkCancelForcedEntrySignalizationAfterAccessGranted";
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties.Caption = "";
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.Size = new System.Drawing.Size(366, 18);
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.StyleController = this.layoutControl1;
         this.checkCancelForcedEntrySignalizationAfterAccessGranted.TabIndex = 1;
         // 
         // emptySpaceItem5
         // 
         this.emptySpaceItem5.AllowHotTrack = false;
         this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
         this.emptySpaceItem5.Location = new System.Drawing.Point(0, 268);
         this.emptySpaceItem5.Name = "emptySpaceItem5";
         this.emptySpaceItem5.Size = new System.Drawing.Size(684, 10);
         this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
         // 
         // emptySpaceItem6
         // 
         this.emptySpaceItem6.AllowHotTrack = false;
         this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
         this.emptySpaceItem6.Location = new System.Drawing.Point(704, 40);
         this.emptySpaceItem6.Name = "emptySpaceItem6";
         this.emptySpaceItem6.Size = new System.Drawing.Size(652, 340);
         this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
         // 
         // groupZones
         // 
         this.groupZones.CustomizationFormText = "Zones";
         this.groupZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAlarmZone,
            this.itemZoneTo,
            this.itemZoneFrom,
            this.itemInternalFor,
            this.itemOccupancyUpperLimitEnforced,
            this.itemOccupancyCountAdjust,
            this.itemOccupancyLowerLimitEnforced,
            this.emptySpaceItem2});
         this.groupZones.Location = new System.Drawing.Point(0, 0);
         this.groupZones.Name = "groupZones";
         this.groupZones.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.groupZones.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.groupZones.Size = new System.Drawing.Size(684, 278);
         this.groupZones.Text = "Zones";
         // 
         // itemAlarmZone
         // 
         this.itemAlarmZone.Control = this.txtAlarmZone;
         this.itemAlarmZone.CustomizationFormText = "Alarm zone:";
         this.itemAlarmZone.Location = new System.Drawing.Point(0, 0);
         this.itemAlarmZone.Name = "itemAlarmZone";
         this.itemAlarmZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAlarmZone.Size = new System.Drawing.Size(684, 28);
         this.itemAlarmZone.Text = "Alarm zone:";
         this.itemAlarmZone.TextSize = new System.Drawing.Size(155, 13);
         // 
         // itemZoneTo
         // 
         this.itemZoneTo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemZoneTo.AppearanceItemCaption.Options.UseFont = true;
         this.itemZoneTo.Control = this.txtZoneTo;
         this.itemZoneTo.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemZoneTo.CustomizationFormText = "Zone to:";
         this.itemZoneTo.FillControlToClientArea = false;
         this.itemZoneTo.Location = new System.Drawing.Point(0, 28);
         this.itemZoneTo.Name = "itemZoneTo";
         this.itemZoneTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemZoneTo.Size = new System.Drawing.Size(684, 28);
         this.itemZoneTo.Text = "Zone to:";
         this.itemZoneTo.TextSize = new System.Drawing.Size(155, 13);
         // 
         // itemZoneFrom
         // 
         this.itemZoneFrom.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemZoneFrom.AppearanceItemCaption.Options.UseFont = true;
         this.itemZoneFrom.Control = this.txtZoneFrom;
         this.itemZoneFrom.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemZoneFrom.CustomizationFormText = "Zone from:";
         this.itemZoneFrom.FillControlToClientArea = false;
         this.itemZoneFrom.Location = new System.Drawing.Point(0, 56);
         this.itemZoneFrom.Name = "itemZoneFrom";
         this.itemZoneFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemZoneFrom.Size = new System.Drawing.Size(684, 28);
         this.itemZoneFrom.Text = "Zone from:";
         this.itemZoneFrom.TextSize = new System.Drawing.Size(155, 13);
         // 
         // itemInternalFor
         // 
         this.itemInternalFor.Control = this.txtInternalZone;
         this.itemInternalFor.CustomizationFormText = "itemInternalFor";
         this.itemInternalFor.Location = new System.Drawing.Point(0, 84);
         this.itemInternalFor.Name = "itemInternalFor";
         this.itemInternalFor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemInternalFor.Size = new System.Drawing.Size(684, 28);
         this.itemInternalFor.TextSize = new System.Drawing.Size(155, 13);
         // 
         // txtInternalZone
         // 
         this.controlIdExtender.SetControlId(this.txtInternalZone, null);
         this.txtInternalZone.Location = new System.Drawing.Point(181, 180);
         this.txtInternalZone.Name = "txtInternalZone";
         this.txtInternalZone.Size = new System.Drawing.Size(509, 20);
         this.txtInternalZone.StyleController = this.layoutControl1;
         this.txtInternalZone.TabIndex = 1;
         // 
         // itemOccupancyUpperLimitEnforced
         // 
         this.itemOccupancyUpperLimitEnforced.AllowHide = false;
         this.itemOccupancyUpperLimitEnforced.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemOccupancyUpperLimitEnforced.AppearanceItemCaption.Options.UseFont = true;
         this.itemOccupancyUpperLimitEnforced.Control = this.chkOccupancyUpperLimitEnforced;
         this.itemOccupancyUpperLimitEnforced.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemOccupancyUpperLimitEnforced.CustomizationFormText = "OccupancyUpperLimitEnforced";
         this.itemOccupancyUpperLimitEnforced.FillControlToClientArea = false;
         this.itemOccupancyUpperLimitEnforced.Location = new System.Drawing.Point(0, 138);
         this.itemOccupancyUpperLimitEnforced.Name = "itemOccupancyUpperLimitEnforced";
         this.itemOccupancyUpperLimitEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemOccupancyUpperLimitEnforced.Size = new System.Drawing.Size(193, 26);
         this.itemOccupancyUpperLimitEnforced.Text = "Occupancy upper limit enforced:";
         this.itemOccupancyUpperLimitEnforced.TextSize = new System.Drawing.Size(155, 13);
         // 
         // itemOccupancyCountAdjust
         // 
         this.itemOccupancyCountAdjust.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemOccupancyCountAdjust.AppearanceItemCaption.Options.UseFont = true;
         this.itemOccupancyCountAdjust.Control = this.chkOccupancyCountAdjust;
         this.itemOccupancyCountAdjust.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemOccupancyCountAdjust.CustomizationFormText = "OccupancyCountAdjust";
         this.itemOccupancyCountAdjust.FillControlToClientArea = false;
         this.itemOccupancyCountAdjust.Location = new System.Drawing.Point(0, 112);
         this.itemOccupancyCountAdjust.Name = "itemOccupancyCountAdjust";
         this.itemOccupancyCountAdjust.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemOccupancyCountAdjust.Size = new System.Drawing.Size(193, 26);
         this.itemOccupancyCountAdjust.Text = "Occupancy count adjust:";
         this.itemOccupancyCountAdjust.TextSize = new System.Drawing.Size(155, 13);
         // 
         // itemOccupancyLowerLimitEnforced
         // 
         this.itemOccupancyLowerLimitEnforced.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemOccupancyLowerLimitEnforced.AppearanceItemCaption.Options.UseFont = true;
         this.itemOccupancyLowerLimitEnforced.Control = this.chkOccupancyLowerLimitEnforced;
         this.itemOccupancyLowerLimitEnforced.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemOccupancyLowerLimitEnforced.CustomizationFormText = "OccupancyLowerLimitEnforced";
         this.itemOccupancyLowerLimitEnforced.FillControlToClientArea = false;
         this.itemOccupancyLowerLimitEnforced.Location = new System.Drawing.Point(0, 164);
         this.itemOccupancyLowerLimitEnforced.Name = "itemOccupancyLowerLimitEnforced";
         this.itemOccupancyLowerLimitEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemOccupancyLowerLimitEnforced.Size = new System.Drawing.Size(193, 114);
         this.itemOccupancyLowerLimitEnforced.Text = "Occupancy lower limit enforced:";
         this.itemOccupancyLowerLimitEnforced.TextSize = new System.Drawing.Size(155, 13);
         // 
         // emptySpaceItem2
         // 
         this.emptySpaceItem2.AllowHotTrack = false;
         this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
         this.emptySpaceItem2.Location = new System.Drawing.Point(193, 112);
         this.emptySpaceItem2.Name = "emptySpaceItem2";
         this.emptySpaceItem2.Size = new System.Drawing.Size(491, 166);
         this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
         // 
         // itemAcceptTrueAPBWhenDoorRemainOpen
         // 
         this.itemAcceptTrueAPBWhenDoorRemainOpen.Control = this.checkkAcceptTrueAPBWhenDoorRemainOpen;
         this.itemAcceptTrueAPBWhenDoorRemainOpen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
         this.itemAcceptTrueAPBWhenDoorRemainOpen.CustomizationFormText = "itemAcceptTrueAPBWhenDoorRemainOpen";
         this.itemAcceptTrueAPBWhenDoorRemainOpen.Location = new System.Drawing.Point(0, 106);
         this.itemAcceptTrueAPBWhenDoorRemainOpen.Name = "itemAcceptTrueAPBWhenDoorRemainOpen";
         this.itemAcceptTrueAPBWhenDoorRemainOpen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAcceptTrueAPBWhenDoorRemainOpen.Size = new System.Drawing.Size(684, 26);
         this.itemAcceptTrueAPBWhenDoorRemainOpen.TextSize = new System.Drawing.Size(298, 13);
         // 
         // checkkAcceptTrueAPBWhenDoorRemainOpen
         // 
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.checkkAcceptTrueAPBWhenDoorRemainOpen, null);
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Location = new System.Drawing.Point(324, 202);
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Name = "checkkAcceptTrueAPBWhenDoorRemainOpen";
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Properties.AutoWidth = true;
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Properties.Caption = "";
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.Size = new System.Drawing.Size(18, 18);
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.StyleController = this.layoutControl1;
         this.checkkAcceptTrueAPBWhenDoorRemainOpen.TabIndex = 1;
         // 
         // groupAdditionalInfo
         // 
         this.groupAdditionalInfo.CustomizationFormText = "Additional information";
         this.groupAdditionalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccessGrantedRequiresDoorOpening,
            this.itemAccessDirection,
            this.itemCredentialDataInputCardHolder,
            this.itemCancelForcedEntrySignalizationAfterAccessGranted,
            this.itemThreadLevel,
            this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted,
            this.emptySpaceItem5,
            this.itemBuzzerSignalizationPriority,
            this.itemTwoUsers,
            this.itemDenyOnRandomCheck,
            this.itemAcceptTrueAPBWhenDoorRemainOpen});
         this.groupAdditionalInfo.Location = new System.Drawing.Point(0, 0);
         this.groupAdditionalInfo.Name = "groupAdditionalInfo";
         this.groupAdditionalInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
         this.groupAdditionalInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.groupAdditionalInfo.Size = new System.Drawing.Size(684, 278);
         this.groupAdditionalInfo.Text = "Additional information";
         // 
         // itemAccessGrantedRequiresDoorOpening
         // 
         this.itemAccessGrantedRequiresDoorOpening.Control = this.checkAccessGrantedRequiresDoorOpening;
         this.itemAccessGrantedRequiresDoorOpening.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemAccessGrantedRequiresDoorOpening.CustomizationFormText = "itemAccessGrantedRequiresDoorOpening";
         this.itemAccessGrantedRequiresDoorOpening.Location = new System.Drawing.Point(0, 80);
         this.itemAccessGrantedRequiresDoorOpening.Name = "itemAccessGrantedRequiresDoorOpening";
         this.itemAccessGrantedRequiresDoorOpening.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAccessGrantedRequiresDoorOpening.Size = new System.Drawing.Size(684, 26);
         this.itemAccessGrantedRequiresDoorOpening.TextSize = new System.Drawing.Size(298, 13);
         // 
         // checkAccessGrantedRequiresDoorOpening
         // 
         this.checkAccessGrantedRequiresDoorOpening.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.checkAccessGrantedRequiresDoorOpening, null);
         this.checkAccessGrantedRequiresDoorOpening.Location = new System.Drawing.Point(324, 176);
         this.checkAccessGrantedRequiresDoorOpening.Name = "checkAccessGrantedRequiresDoorOpening";
         this.checkAccessGrantedRequiresDoorOpening.Properties.Caption = "";
         this.checkAccessGrantedRequiresDoorOpening.Size = new System.Drawing.Size(366, 18);
         this.checkAccessGrantedRequiresDoorOpening.StyleController = this.layoutControl1;
         this.checkAccessGrantedRequiresDoorOpening.TabIndex = 1;
         // 
         // itemAccessDirection
         // 
         this.itemAccessDirection.Control = this.cmbAccessDirection;
         this.itemAccessDirection.CustomizationFormText = "itemAccessDirection";
         this.itemAccessDirection.Location = new System.Drawing.Point(0, 184);
         this.itemAccessDirection.Name = "itemAccessDirection";
         this.itemAccessDirection.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAccessDirection.Size = new System.Drawing.Size(684, 28);
         this.itemAccessDirection.TextSize = new System.Drawing.Size(298, 13);
         // 
         // cmbAccessDirection
         // 
         this.controlIdExtender.SetControlId(this.cmbAccessDirection, null);
         this.cmbAccessDirection.Location = new System.Drawing.Point(324, 280);
         this.cmbAccessDirection.Name = "cmbAccessDirection";
         this.cmbAccessDirection.Size = new System.Drawing.Size(366, 20);
         this.cmbAccessDirection.StyleController = this.layoutControl1;
         this.cmbAccessDirection.TabIndex = 1;
         // 
         // itemCredentialDataInputCardHolder
         // 
         this.itemCredentialDataInputCardHolder.Control = this.txtCredentialDataInputCardHolder;
         this.itemCredentialDataInputCardHolder.CustomizationFormText = "itemCredentialDataInputCardHolder";
         this.itemCredentialDataInputCardHolder.Location = new System.Drawing.Point(0, 212);
         this.itemCredentialDataInputCardHolder.Name = "itemCredentialDataInputCardHolder";
         this.itemCredentialDataInputCardHolder.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCredentialDataInputCardHolder.Size = new System.Drawing.Size(684, 28);
         this.itemCredentialDataInputCardHolder.TextSize = new System.Drawing.Size(298, 13);
         // 
         // txtCredentialDataInputCardHolder
         // 
         this.controlIdExtender.SetControlId(this.txtCredentialDataInputCardHolder, null);
         this.txtCredentialDataInputCardHolder.Location = new System.Drawing.Point(324, 308);
         this.txtCredentialDataInputCardHolder.Name = "txtCredentialDataInputCardHolder";
         this.txtCredentialDataInputCardHolder.Properties.ReadOnly = true;
         this.txtCredentialDataInputCardHolder.Size = new System.Drawing.Size(366, 20);
         this.txtCredentialDataInputCardHolder.StyleController = this.layoutControl1;
         this.txtCredentialDataInputCardHolder.TabIndex = 1;
         // 
         // itemCancelForcedEntrySignalizationAfterAccessGranted
         // 
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.Control = this.checkCancelForcedEntrySignalizationAfterAccessGranted;
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.CustomizationFormText = "itemCancelForcedEntrySignalizationAfterAccessGranted";
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.Location = new System.Drawing.Point(0, 54);
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.Name = "itemCancelForcedEntrySignalizationAfterAccessGranted";
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.Size = new System.Drawing.Size(684, 26);
         this.itemCancelForcedEntrySignalizationAfterAccessGranted.TextSize = new System.Drawing.Size(298, 13);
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
         this.itemThreadLevel.Size = new System.Drawing.Size(684, 28);
         this.itemThreadLevel.Text = "Thread level:";
         this.itemThreadLevel.TextSize = new System.Drawing.Size(298, 13);
         // 
         // itemCancelDoorOpenTooLongSignalizationAfterAccessGranted
         // 
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Control = this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted;
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.CustomizationFormText = "itemCancelDoorOpenTooLongSignalizationAfterAccessGranted";
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Location = new System.Drawing.Point(0, 28);
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Name = "itemCancelDoorOpenTooLongSignalizationAfterAccessGranted";
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Size = new System.Drawing.Size(684, 26);
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.TextSize = new System.Drawing.Size(298, 13);
         this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.TrimClientAreaToControl = false;
         // 
         // itemBuzzerSignalizationPriority
         // 
         this.itemBuzzerSignalizationPriority.Control = this.spinBuzzerSignalizationPriority;
         this.itemBuzzerSignalizationPriority.CustomizationFormText = "itemBuzzerSignalizationPriority";
         this.itemBuzzerSignalizationPriority.Location = new System.Drawing.Point(0, 240);
         this.itemBuzzerSignalizationPriority.Name = "itemBuzzerSignalizationPriority";
         this.itemBuzzerSignalizationPriority.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemBuzzerSignalizationPriority.Size = new System.Drawing.Size(684, 28);
         this.itemBuzzerSignalizationPriority.TextSize = new System.Drawing.Size(298, 13);
         // 
         // spinBuzzerSignalizationPriority
         // 
         this.controlIdExtender.SetControlId(this.spinBuzzerSignalizationPriority, null);
         this.spinBuzzerSignalizationPriority.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.spinBuzzerSignalizationPriority.Location = new System.Drawing.Point(324, 336);
         this.spinBuzzerSignalizationPriority.Name = "spinBuzzerSignalizationPriority";
         this.spinBuzzerSignalizationPriority.Properties.IsFloatValue = false;
         this.spinBuzzerSignalizationPriority.Properties.Mask.EditMask = "N00";
         this.spinBuzzerSignalizationPriority.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
         this.spinBuzzerSignalizationPriority.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.spinBuzzerSignalizationPriority.Size = new System.Drawing.Size(366, 20);
         this.spinBuzzerSignalizationPriority.StyleController = this.layoutControl1;
         this.spinBuzzerSignalizationPriority.TabIndex = 1;
         // 
         // itemTwoUsers
         // 
         this.itemTwoUsers.Control = this.checkTwoUsers;
         this.itemTwoUsers.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemTwoUsers.CustomizationFormText = "itemTwoUsers";
         this.itemTwoUsers.Location = new System.Drawing.Point(0, 132);
         this.itemTwoUsers.Name = "itemTwoUsers";
         this.itemTwoUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemTwoUsers.Size = new System.Drawing.Size(684, 26);
         this.itemTwoUsers.TextSize = new System.Drawing.Size(298, 13);
         // 
         // checkTwoUsers
         // 
         this.checkTwoUsers.AutoSizeInLayoutControl = true;
         this.controlIdExtender.SetControlId(this.checkTwoUsers, null);
         this.checkTwoUsers.Location = new System.Drawing.Point(324, 228);
         this.checkTwoUsers.Name = "checkTwoUsers";
         this.checkTwoUsers.Properties.Caption = "";
         this.checkTwoUsers.Size = new System.Drawing.Size(366, 18);
         this.checkTwoUsers.StyleController = this.layoutControl1;
         this.checkTwoUsers.TabIndex = 61;
         // 
         // itemDenyOnRandomCheck
         // 
         this.itemDenyOnRandomCheck.Control = this.checkEditDenyOnRandomCheck;
         this.itemDenyOnRandomCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemDenyOnRandomCheck.CustomizationFormText = "itemDenyOnRandomCheck";
         this.itemDenyOnRandomCheck.Location = new System.Drawing.Point(0, 158);
         this.itemDenyOnRandomCheck.Name = "itemDenyOnRandomCheck";
         this.itemDenyOnRandomCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDenyOnRandomCheck.Size = new System.Drawing.Size(684, 26);
         this.itemDenyOnRandomCheck.TextSize = new System.Drawing.Size(298, 13);
         // 
         // checkEditDenyOnRandomCheck
         // 
         this.controlIdExtender.SetControlId(this.checkEditDenyOnRandomCheck, null);
         this.checkEditDenyOnRandomCheck.Location = new System.Drawing.Point(324, 254);
         this.checkEditDenyOnRandomCheck.MaximumSize = new System.Drawing.Size(19, 19);
         this.checkEditDenyOnRandomCheck.Name = "checkEditDenyOnRandomCheck";
         this.checkEditDenyOnRandomCheck.Properties.Caption = "";
         this.checkEditDenyOnRandomCheck.Size = new System.Drawing.Size(19, 18);
         this.checkEditDenyOnRandomCheck.StyleController = this.layoutControl1;
         this.checkEditDenyOnRandomCheck.TabIndex = 1;
         // 
         // spinTimeForApproval
         // 
         this.controlIdExtender.SetControlId(this.spinTimeForApproval, null);
         this.spinTimeForApproval.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinTimeForApproval.Location = new System.Drawing.Point(136, 124);
         this.spinTimeForApproval.Name = "spinTimeForApproval";
         this.spinTimeForApproval.Properties.IsFloatValue = false;
         this.spinTimeForApproval.Properties.Mask.EditMask = "N00";
         this.spinTimeForApproval.Size = new System.Drawing.Size(554, 20);
         this.spinTimeForApproval.StyleController = this.layoutControl1;
         this.spinTimeForApproval.TabIndex = 1;
         // 
         // spinTimeForRefusal
         // 
         this.controlIdExtender.SetControlId(this.spinTimeForRefusal, null);
         this.spinTimeForRefusal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinTimeForRefusal.Location = new System.Drawing.Point(136, 152);
         this.spinTimeForRefusal.Name = "spinTimeForRefusal";
         this.spinTimeForRefusal.Properties.IsFloatValue = false;
         this.spinTimeForRefusal.Properties.Mask.EditMask = "N00";
         this.spinTimeForRefusal.Size = new System.Drawing.Size(554, 20);
         this.spinTimeForRefusal.StyleController = this.layoutControl1;
         this.spinTimeForRefusal.TabIndex = 1;
         // 
         // txtAuthorizationMode
         // 
         this.controlIdExtender.SetControlId(this.txtAuthorizationMode, null);
         this.txtAuthorizationMode.Location = new System.Drawing.Point(136, 96);
         this.txtAuthorizationMode.Name = "txtAuthorizationMode";
         this.txtAuthorizationMode.Size = new System.Drawing.Size(554, 20);
         this.txtAuthorizationMode.StyleController = this.layoutControl1;
         this.txtAuthorizationMode.TabIndex = 1;
         // 
         // tabbedControlGroup1
         // 
         this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
         this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
         this.tabbedControlGroup1.Name = "tabbedControlGroup1";
         this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.tabbedControlGroup1.SelectedTabPage = this.groupGeneral;
         this.tabbedControlGroup1.Size = new System.Drawing.Size(698, 313);
         this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAuthenticationPolicySettings,
            this.groupAuthorizationSettings,
            this.groupZones,
            this.groupTeaSettings,
            this.groupAdditionalInfo});
         // 
         // groupGeneral
         // 
         this.groupGeneral.CustomizationFormText = "General";
         this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.itemName,
            this.itemDescription,
            this.itemLcdMessage,
            this.itemKeypadShortcut});
         this.groupGeneral.Location = new System.Drawing.Point(0, 0);
         this.groupGeneral.Name = "groupGeneral";
         this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.groupGeneral.Size = new System.Drawing.Size(684, 278);
         this.groupGeneral.Text = "General";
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
         this.layoutControlItem12.MaxSize = new System.Drawing.Size(684, 28);
         this.layoutControlItem12.MinSize = new System.Drawing.Size(684, 28);
         this.layoutControlItem12.Name = "layoutControlItem12";
         this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.layoutControlItem12.Size = new System.Drawing.Size(684, 28);
         this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
         this.layoutControlItem12.Text = "ID:";
         this.layoutControlItem12.TextSize = new System.Drawing.Size(97, 13);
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
         this.itemName.Size = new System.Drawing.Size(684, 28);
         this.itemName.Text = "Name:";
         this.itemName.TextSize = new System.Drawing.Size(97, 13);
         // 
         // itemDescription
         // 
         this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
         this.itemDescription.Control = this.txtDescription;
         this.itemDescription.CustomizationFormText = "Description:";
         this.itemDescription.Location = new System.Drawing.Point(0, 112);
         this.itemDescription.Name = "itemDescription";
         this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDescription.Size = new System.Drawing.Size(684, 166);
         this.itemDescription.Text = "Description:";
         this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
         // 
         // itemLcdMessage
         // 
         this.itemLcdMessage.Control = this.txtLcdMessage;
         this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
         this.itemLcdMessage.Location = new System.Drawing.Point(0, 56);
         this.itemLcdMessage.Name = "itemLcdMessage";
         this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemLcdMessage.Size = new System.Drawing.Size(684, 28);
         this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
         // 
         // txtLcdMessage
         // 
         this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
         this.txtLcdMessage.Location = new System.Drawing.Point(123, 152);
         this.txtLcdMessage.Name = "txtLcdMessage";
         this.txtLcdMessage.Size = new System.Drawing.Size(567, 20);
         this.txtLcdMessage.StyleController = this.layoutControl1;
         this.txtLcdMessage.TabIndex = 4;
         // 
         // itemKeypadShortcut
         // 
         this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
         this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
         this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
         this.itemKeypadShortcut.Name = "itemKeypadShortcut";
         this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemKeypadShortcut.Size = new System.Drawing.Size(684, 28);
         this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
         // 
         // cmbKeypadShortcut
         // 
         this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
         this.cmbKeypadShortcut.Location = new System.Drawing.Point(123, 180);
         this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
         this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
         this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
         this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
         this.cmbKeypadShortcut.Properties.ValueMember = "Value";
         this.cmbKeypadShortcut.Size = new System.Drawing.Size(567, 20);
         this.cmbKeypadShortcut.StyleController = this.layoutControl1;
         this.cmbKeypadShortcut.TabIndex = 5;
         this.cmbKeypadShortcut.Tag = "KeypadShortcut";
         // 
         // groupAuthenticationPolicySettings
         // 
         this.groupAuthenticationPolicySettings.CustomizationFormText = "groupAuthenticationPolicySettings";
         this.groupAuthenticationPolicySettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultAuthenticationMode,
            this.itemAuthenticationModeSchedule,
            this.itemFailedAttemptsTime,
            this.itemMaxFailedAttempts,
            this.itemRelinquishTime});
         this.groupAuthenticationPolicySettings.Location = new System.Drawing.Point(0, 0);
         this.groupAuthenticationPolicySettings.Name = "groupAuthenticationPolicySettings";
         this.groupAuthenticationPolicySettings.Size = new System.Drawing.Size(684, 278);
         // 
         // itemDefaultAuthenticationMode
         // 
         this.itemDefaultAuthenticationMode.Control = this.lueDefaultAuthenticationMode;
         this.itemDefaultAuthenticationMode.CustomizationFormText = "Default Authentication Mode:";
         this.itemDefaultAuthenticationMode.Location = new System.Drawing.Point(0, 0);
         this.itemDefaultAuthenticationMode.Name = "itemDefaultAuthenticationMode";
         this.itemDefaultAuthenticationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDefaultAuthenticationMode.Size = new System.Drawing.Size(684, 28);
         this.itemDefaultAuthenticationMode.Text = "Default Authentication Mode:";
         this.itemDefaultAuthenticationMode.TextSize = new System.Drawing.Size(149, 13);
         // 
         // itemAuthenticationModeSchedule
         // 
         this.itemAuthenticationModeSchedule.Control = this.lueAuthenticationModeSchedule;
         this.itemAuthenticationModeSchedule.CustomizationFormText = "Authentication Mode Schedule:";
         this.itemAuthenticationModeSchedule.Location = new System.Drawing.Point(0, 28);
         this.itemAuthenticationModeSchedule.Name = "itemAuthenticationModeSchedule";
         this.itemAuthenticationModeSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAuthenticationModeSchedule.Size = new System.Drawing.Size(684, 28);
         this.itemAuthenticationModeSchedule.Text = "Authentication Mode Schedule:";
         this.itemAuthenticationModeSchedule.TextSize = new System.Drawing.Size(149, 13);
         // 
         // itemFailedAttemptsTime
         // 
         this.itemFailedAttemptsTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemFailedAttemptsTime.AppearanceItemCaption.Options.UseFont = true;
         this.itemFailedAttemptsTime.Control = this.spinFailedAttemptsTime;
         this.itemFailedAttemptsTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemFailedAttemptsTime.CustomizationFormText = "FailedAttemptsTime";
         this.itemFailedAttemptsTime.FillControlToClientArea = false;
         this.itemFailedAttemptsTime.Location = new System.Drawing.Point(0, 56);
         this.itemFailedAttemptsTime.Name = "itemFailedAttemptsTime";
         this.itemFailedAttemptsTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemFailedAttemptsTime.Size = new System.Drawing.Size(684, 28);
         this.itemFailedAttemptsTime.Text = "Failed attempts time:";
         this.itemFailedAttemptsTime.TextSize = new System.Drawing.Size(149, 13);
         // 
         // itemMaxFailedAttempts
         // 
         this.itemMaxFailedAttempts.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemMaxFailedAttempts.AppearanceItemCaption.Options.UseFont = true;
         this.itemMaxFailedAttempts.Control = this.spinMaxFailedAttempts;
         this.itemMaxFailedAttempts.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemMaxFailedAttempts.CustomizationFormText = "MaxFailedAttempts";
         this.itemMaxFailedAttempts.FillControlToClientArea = false;
         this.itemMaxFailedAttempts.Location = new System.Drawing.Point(0, 84);
         this.itemMaxFailedAttempts.Name = "itemMaxFailedAttempts";
         this.itemMaxFailedAttempts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemMaxFailedAttempts.Size = new System.Drawing.Size(684, 28);
         this.itemMaxFailedAttempts.Text = "Max failed attempts:";
         this.itemMaxFailedAttempts.TextSize = new System.Drawing.Size(149, 13);
         // 
         // itemRelinquishTime
         // 
         this.itemRelinquishTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemRelinquishTime.AppearanceItemCaption.Options.UseFont = true;
         this.itemRelinquishTime.Control = this.spinLockoutRelinquishTime;
         this.itemRelinquishTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemRelinquishTime.CustomizationFormText = "Lockout relinquish time [s]:";
         this.itemRelinquishTime.FillControlToClientArea = false;
         this.itemRelinquishTime.Location = new System.Drawing.Point(0, 112);
         this.itemRelinquishTime.Name = "itemRelinquishTime";
         this.itemRelinquishTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemRelinquishTime.Size = new System.Drawing.Size(684, 166);
         this.itemRelinquishTime.Text = "Lockout relinquish time [s]:";
         this.itemRelinquishTime.TextSize = new System.Drawing.Size(149, 13);
         // 
         // groupAuthorizationSettings
         // 
         this.groupAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
         this.groupAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimeForApproval,
            this.itemTimeForRefusal,
            this.itemAuthorizationMode});
         this.groupAuthorizationSettings.Location = new System.Drawing.Point(0, 0);
         this.groupAuthorizationSettings.Name = "groupAuthorizationSettings";
         this.groupAuthorizationSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.groupAuthorizationSettings.Size = new System.Drawing.Size(684, 278);
         // 
         // itemTimeForApproval
         // 
         this.itemTimeForApproval.Control = this.spinTimeForApproval;
         this.itemTimeForApproval.CustomizationFormText = "itemTimeForApproval";
         this.itemTimeForApproval.Location = new System.Drawing.Point(0, 28);
         this.itemTimeForApproval.Name = "itemTimeForApproval";
         this.itemTimeForApproval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemTimeForApproval.Size = new System.Drawing.Size(684, 28);
         this.itemTimeForApproval.TextSize = new System.Drawing.Size(110, 13);
         // 
         // itemTimeForRefusal
         // 
         this.itemTimeForRefusal.Control = this.spinTimeForRefusal;
         this.itemTimeForRefusal.CustomizationFormText = "itemTimeForRefusal";
         this.itemTimeForRefusal.Location = new System.Drawing.Point(0, 56);
         this.itemTimeForRefusal.Name = "itemTimeForRefusal";
         this.itemTimeForRefusal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemTimeForRefusal.Size = new System.Drawing.Size(684, 222);
         this.itemTimeForRefusal.TextSize = new System.Drawing.Size(110, 13);
         // 
         // itemAuthorizationMode
         // 
         this.itemAuthorizationMode.Control = this.txtAuthorizationMode;
         this.itemAuthorizationMode.CustomizationFormText = "itemAuthorizationMode";
         this.itemAuthorizationMode.Location = new System.Drawing.Point(0, 0);
         this.itemAuthorizationMode.Name = "itemAuthorizationMode";
         this.itemAuthorizationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAuthorizationMode.Size = new System.Drawing.Size(684, 28);
         this.itemAuthorizationMode.TextSize = new System.Drawing.Size(110, 13);
         // 
         // groupTeaSettings
         // 
         this.groupTeaSettings.CustomizationFormText = "groupTeaSettings";
         this.groupTeaSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultTAMode,
            this.itemTASchedule,
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess});
         this.groupTeaSettings.Location = new System.Drawing.Point(0, 0);
         this.groupTeaSettings.Name = "groupTeaSettings";
         this.groupTeaSettings.Size = new System.Drawing.Size(684, 278);
         // 
         // itemDefaultTAMode
         // 
         this.itemDefaultTAMode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemDefaultTAMode.AppearanceItemCaption.Options.UseFont = true;
         this.itemDefaultTAMode.Control = this.lueDefaultTaMode;
         this.itemDefaultTAMode.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemDefaultTAMode.CustomizationFormText = "Default T&&A Mode:";
         this.itemDefaultTAMode.FillControlToClientArea = false;
         this.itemDefaultTAMode.Location = new System.Drawing.Point(0, 0);
         this.itemDefaultTAMode.Name = "itemDefaultTAMode";
         this.itemDefaultTAMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDefaultTAMode.Size = new System.Drawing.Size(684, 28);
         this.itemDefaultTAMode.Text = "Default T&&A Mode:";
         this.itemDefaultTAMode.TextSize = new System.Drawing.Size(149, 13);
         // 
         // itemTASchedule
         // 
         this.itemTASchedule.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.itemTASchedule.AppearanceItemCaption.Options.UseFont = true;
         this.itemTASchedule.Control = this.lueTaSchedule;
         this.itemTASchedule.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.itemTASchedule.CustomizationFormText = "T&&A Schedule:";
         this.itemTASchedule.FillControlToClientArea = false;
         this.itemTASchedule.Location = new System.Drawing.Point(0, 28);
         this.itemTASchedule.Name = "itemTASchedule";
         this.itemTASchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemTASchedule.Size = new System.Drawing.Size(684, 28);
         this.itemTASchedule.Text = "T&&A Schedule:";
         this.itemTASchedule.TextSize = new System.Drawing.Size(149, 13);
         // 
         // itemAutomaticallyRegisterTALoginUponPhysicalAccess
         // 
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Control = this.checkAutomaticallyRegisterTALoginUponPhysicalAccess;
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.CustomizationFormText = "itemAutomaticallyRegisterTALoginUponPhysicalAccess";
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Location = new System.Drawing.Point(0, 56);
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Name = "itemAutomaticallyRegisterTALoginUponPhysicalAccess";
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Size = new System.Drawing.Size(684, 222);
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextSize = new System.Drawing.Size(258, 13);
         this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextToControlDistance = 5;
         // 
         // layoutControlGroup2
         // 
         this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
         this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup2.Name = "layoutControlGroup2";
         this.layoutControlGroup2.Size = new System.Drawing.Size(1349, 191);
         // 
         // groupRootGeneral
         // 
         this.groupRootGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
         this.groupRootGeneral.Location = new System.Drawing.Point(0, 40);
         this.groupRootGeneral.Name = "groupRootGeneral";
         this.groupRootGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.groupRootGeneral.Size = new System.Drawing.Size(704, 340);
         // 
         // AccessPointDetailsView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.controlIdExtender.SetControlId(this, null);
         this.Name = "AccessPointDetailsView";
         this.Size = new System.Drawing.Size(1373, 345);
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
         ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyUpperLimitEnforced.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLowerLimitEnforced.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyCountAdjust.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtZoneTo.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtZoneFrom.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDefaultTaMode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueTaSchedule.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAlarmZone.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDefaultAuthenticationMode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationModeSchedule.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupZones)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAlarmZone)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemZoneTo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemZoneFrom)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemInternalFor)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtInternalZone.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitEnforced)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyCountAdjust)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyLowerLimitEnforced)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAcceptTrueAPBWhenDoorRemainOpen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkkAcceptTrueAPBWhenDoorRemainOpen.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAccessGrantedRequiresDoorOpening)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkAccessGrantedRequiresDoorOpening.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAccessDirection)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbAccessDirection.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCredentialDataInputCardHolder)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCredentialDataInputCardHolder.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCancelForcedEntrySignalizationAfterAccessGranted)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCancelDoorOpenTooLongSignalizationAfterAccessGranted)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemBuzzerSignalizationPriority)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinBuzzerSignalizationPriority.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTwoUsers)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkTwoUsers.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDenyOnRandomCheck)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDenyOnRandomCheck.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinTimeForApproval.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinTimeForRefusal.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAuthorizationMode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationPolicySettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDefaultAuthenticationMode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationModeSchedule)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTimeForApproval)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTimeForRefusal)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationMode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupTeaSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDefaultTAMode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemTASchedule)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyRegisterTALoginUponPhysicalAccess)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupRootGeneral)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private DevExpress.XtraEditors.SpinEdit spinThreadLevel;
      private DevExpress.XtraEditors.SpinEdit spinFailedAttemptsTime;
      private DevExpress.XtraEditors.SpinEdit spinMaxFailedAttempts;
      private DevExpress.XtraEditors.SpinEdit spinLockoutRelinquishTime;
      private DevExpress.XtraEditors.MemoEdit txtDescription;
      private DevExpress.XtraEditors.CheckEdit chkOccupancyCountAdjust;
      private DevExpress.XtraEditors.CheckEdit chkOccupancyUpperLimitEnforced;
      private DevExpress.XtraEditors.CheckEdit chkOccupancyLowerLimitEnforced;
      private DevExpress.XtraEditors.TextEdit txtName;
      private DevExpress.XtraEditors.TextEdit txtZoneFrom;
      private DevExpress.XtraEditors.TextEdit txtZoneTo;
      private DevExpress.XtraEditors.LookUpEdit lueTaSchedule;
      private DevExpress.XtraEditors.LookUpEdit lueDefaultTaMode;
      private DevExpress.XtraEditors.TextEdit txtID;
      private DevExpress.XtraEditors.LookUpEdit lueAuthenticationModeSchedule;
      private DevExpress.XtraEditors.LookUpEdit lueDefaultAuthenticationMode;
      private DevExpress.XtraEditors.TextEdit txtAlarmZone;
      private DevExpress.XtraEditors.CheckEdit checkAutomaticallyRegisterTALoginUponPhysicalAccess;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
      private DevExpress.XtraEditors.CheckEdit checkCancelDoorOpenTooLongSignalizationAfterAccessGranted;
      private DevExpress.XtraEditors.CheckEdit checkCancelForcedEntrySignalizationAfterAccessGranted;
      private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalInfo;
      private DevExpress.XtraLayout.LayoutControlItem itemCancelDoorOpenTooLongSignalizationAfterAccessGranted;
      private DevExpress.XtraLayout.LayoutControlItem itemCancelForcedEntrySignalizationAfterAccessGranted;
      private DevExpress.XtraLayout.LayoutControlItem itemThreadLevel;
      private DevExpress.XtraLayout.LayoutControlGroup groupZones;
      private DevExpress.XtraLayout.LayoutControlItem itemZoneFrom;
      private DevExpress.XtraLayout.LayoutControlItem itemZoneTo;
      private DevExpress.XtraLayout.LayoutControlItem itemAlarmZone;
      private DevExpress.XtraEditors.TextEdit txtInternalZone;
      private DevExpress.XtraLayout.LayoutControlItem itemInternalFor;
      private DevExpress.XtraEditors.CheckEdit checkAccessGrantedRequiresDoorOpening;
      private DevExpress.XtraLayout.LayoutControlItem itemAccessGrantedRequiresDoorOpening;
      private DevExpress.XtraEditors.TextEdit txtCredentialDataInputCardHolder;
      private DevExpress.XtraEditors.ImageComboBoxEdit cmbAccessDirection;
      private DevExpress.XtraLayout.LayoutControlItem itemAccessDirection;
      private DevExpress.XtraLayout.LayoutControlItem itemCredentialDataInputCardHolder;
      private DevExpress.XtraLayout.LayoutControlItem itemOccupancyUpperLimitEnforced;
      private DevExpress.XtraLayout.LayoutControlItem itemOccupancyCountAdjust;
      private DevExpress.XtraLayout.LayoutControlItem itemOccupancyLowerLimitEnforced;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
      private DevExpress.XtraEditors.TextEdit txtAuthorizationMode;
      private DevExpress.XtraEditors.SpinEdit spinTimeForRefusal;
      private DevExpress.XtraEditors.SpinEdit spinTimeForApproval;
      private DevExpress.XtraEditors.SpinEdit spinBuzzerSignalizationPriority;
      private DevExpress.XtraLayout.LayoutControlItem itemBuzzerSignalizationPriority;
      private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
      private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
      private DevExpress.XtraLayout.LayoutControlItem itemName;
      private DevExpress.XtraLayout.LayoutControlItem itemDescription;
      private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationPolicySettings;
      private DevExpress.XtraLayout.LayoutControlItem itemDefaultAuthenticationMode;
      private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationModeSchedule;
      private DevExpress.XtraLayout.LayoutControlItem itemFailedAttemptsTime;
      private DevExpress.XtraLayout.LayoutControlItem itemMaxFailedAttempts;
      private DevExpress.XtraLayout.LayoutControlItem itemRelinquishTime;
      private DevExpress.XtraLayout.LayoutControlGroup groupAuthorizationSettings;
      private DevExpress.XtraLayout.LayoutControlItem itemTimeForApproval;
      private DevExpress.XtraLayout.LayoutControlItem itemTimeForRefusal;
      private DevExpress.XtraLayout.LayoutControlItem itemAuthorizationMode;
      private DevExpress.XtraLayout.LayoutControlGroup groupTeaSettings;
      private DevExpress.XtraLayout.LayoutControlItem itemDefaultTAMode;
      private DevExpress.XtraLayout.LayoutControlItem itemTASchedule;
      private DevExpress.XtraLayout.LayoutControlItem itemAutomaticallyRegisterTALoginUponPhysicalAccess;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
      private DevExpress.XtraEditors.TextEdit txtLcdMessage;
      private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
      private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
      private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
      private DevExpress.XtraEditors.CheckEdit checkTwoUsers;
      private DevExpress.XtraLayout.LayoutControlItem itemTwoUsers;
      private DevExpress.XtraEditors.CheckEdit checkEditDenyOnRandomCheck;
      private DevExpress.XtraLayout.LayoutControlItem itemDenyOnRandomCheck;
      private DevExpress.XtraEditors.CheckEdit checkkAcceptTrueAPBWhenDoorRemainOpen;
      private DevExpress.XtraLayout.LayoutControlItem itemAcceptTrueAPBWhenDoorRemainOpen;
      private DevExpress.XtraLayout.LayoutControlGroup groupRootGeneral;
   }
}
