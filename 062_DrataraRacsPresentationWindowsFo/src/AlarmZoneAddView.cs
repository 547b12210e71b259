/*
 * Provides the DevExpress form for entering a new alarm zone, exposing what the user typed through
 * read-only properties and accepting lookup data, default values and localized captions through
 * setters. The events handler fills the schedule, parent-zone and keypad-shortcut lookups and may
 * prefill the form from an AlarmZone entity. Changes to the delay-on-request spinner are forwarded
 * to that handler. Checking the disable-access box controls whether quick disarming can be set.
 * The collapsible postpone-autoarming group adds or removes a fixed height from ParentHeight when
 * it opens or closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmZoneAddView : AddView, IAlarmZoneAddView
    {   
        public AlarmZoneAddView()
        {
            // Must run first, because checkDisableAccess and chkQuickDisarming are created inside
            // InitializeComponent.
            InitializeComponent();

            // If checkDisableAccess is checked, then chkQuickDisarming should be enabled. 
            // Else chkQuickDisarming should be disable and its value should be false
            checkDisableAccess.CheckedChanged += CheckDisableAccessCheckedChanged;
            // This direct call applies the rule to the designer's initial unchecked state, so
            // quick disarming starts disabled before any user change raises the event.
            CheckDisableAccessCheckedChanged();
        }

        #region AddView Overriden Methods
        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // layoutControl2 holds both field groups, including the collapsible
            // groupPostponeAutoarming whose height the overrides below add or remove.
            this.MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// Paired with DecreaseParentHeight so that expanding and then collapsing restores the
        /// height. For example, opening groupPostponeAutoarming from the designer height of 351
        /// gives 476, and closing it gives 351 again.
        /// </summary>
        protected override void IncreaseParentHeight(LayoutGroup group)
        {
            ParentHeight += GetGroupHeight(group);
        }

        protected override void DecreaseParentHeight(LayoutGroup group)
        {            
            ParentHeight -= GetGroupHeight(group);            
        }
        /// <summary>
        /// Groups are matched by their Name string, so renaming groupPostponeAutoarming in the
        /// designer makes this return 0. Any other group also returns 0 and leaves ParentHeight
        /// unchanged.
        /// </summary>
        private int GetGroupHeight(LayoutGroup group)
        {
            switch(group.Name)
            {
                case "groupPostponeAutoarming":
                    return 125;
            }

            return 0;
        }

        #endregion

        #region Event Handlers
        private void CheckDisableAccessCheckedChanged(object sender, System.EventArgs e)
        {
            CheckDisableAccessCheckedChanged();
        }

        #endregion
        
        #region Private Methods
        /// <summary>
        /// An Indeterminate state matches neither branch and leaves chkQuickDisarming as it was.
        /// Clearing the box on uncheck stops QuickDisarming from reporting true while the control
        /// is disabled.
        /// </summary>
        private void CheckDisableAccessCheckedChanged()
        {
            if (checkDisableAccess.CheckState == CheckState.Checked)
            {
                chkQuickDisarming.Enabled = true;
            }
            else if (checkDisableAccess.CheckState == CheckState.Unchecked)
            {
                chkQuickDisarming.Enabled = false;
                chkQuickDisarming.CheckState = CheckState.Unchecked;
            }
        }
        #endregion                

        #region Events

        #region Event Handlers

        /// <summary>
        /// Fires on every EditValue change of spinDelayOnRequest and passes the change on to the
        /// events handler through OnDelayOnRequestChanged.
        /// </summary>
        private void SpinDelayOnRequestEditValueChanged(object sender, System.EventArgs e)
        {
            OnDelayOnRequestChanged();
        }

        /// <summary>
        /// Only the Delete button, the second of lueParent's two buttons, clears the selection. The
        /// drop-down button is left to the editor's default behaviour.
        /// </summary>
        private void LueParentButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueParent.EditValue = null;
            }
        }

        private void LueArmingScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueArmingSchedule.EditValue = null;
            }
        }
        #endregion

        #endregion
        #region IAlarmZoneAddView Members

        #region Properties

        public string AlarmZoneName
        {
            get { return txtName.Text; }
        }

        public bool QuickDisarming
        {
            get { return chkQuickDisarming.Checked; }
        }
        
        public int? ArmingScheduleID
        {
            get { return ConversionHelper.AsNullableIntValue(lueArmingSchedule.EditValue); }
        }

        public int? ParentID
        {
            get { return ConversionHelper.AsNullableIntValue(lueParent.EditValue); }
        }

        public string AdjustValue
        {
            get 
            { 
                return string.Empty;
            }
        }

        /// <summary>
        /// This spinner and the two delay spinners accept integers only (IsFloatValue false) and
        /// have a MaxValue of 99 in the designer.
        /// </summary>
        public int IncomingArmingTime
        {
            get { return ConversionHelper.AsIntValue(spinIncomingArmingTime.EditValue); }
        }

        public int DelayWhenNotReady
        {
            get { return ConversionHelper.AsIntValue(spinDelayWhenNotReady.EditValue); }
        }

        public int DelayOnRequest
        {
            get { return ConversionHelper.AsIntValue(spinDelayOnRequest.EditValue); }
        }

        public bool PostponeAutoArming
        {
            get { return chkPostponeAutoArming.Checked; }
        }

        public bool DisableAccess => checkDisableAccess.Checked;

        public string LcdMessage => txtLcdMessage.Text;

        /// <summary>
        /// cmbKeypadShortcut uses "Value" as its ValueMember, so EditValue is the Value of the
        /// selected ParameterValue, converted to short here.
        /// </summary>
        public short KeypadShortcut => ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue);

        public string Description
        {
            get { return txtDescription.Text; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// State changes for the command whose CommandCode is 1 are dropped, so that command keeps
        /// whatever state it already has; all other commands go to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {   
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Setting checkDisableAccess to false also runs its CheckedChanged handler, which disables
        /// chkQuickDisarming.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text                 = string.Empty;
            lueParent.EditValue          = null;
            lueArmingSchedule.EditValue  = null;
            chkQuickDisarming.Checked    = false;
            spinIncomingArmingTime.EditValue = null;
            spinDelayWhenNotReady.EditValue  = null;
            spinDelayOnRequest.EditValue     = null;
            chkPostponeAutoArming.Checked = false;
            checkDisableAccess.Checked = false;
            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Only these five controls are passed for error display. Their Tag values in the designer
        /// are "Name", "Description", "QuickDisarming", "LcdMessage" and "KeypadShortcut".
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, new Control[] { txtName, txtDescription, chkQuickDisarming, txtLcdMessage, cmbKeypadShortcut });
        }

        #endregion
        #endregion

        #region StandardView Members
        /// <summary>
        /// Hides the base property with a typed one. Reading it casts the base value, so a non-null
        /// handler that does not implement IAlarmZoneAddViewEvents throws InvalidCastException,
        /// while null stays null.
        /// </summary>
        public new IAlarmZoneAddViewEvents EventsHandler
        {
            get { return (IAlarmZoneAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region Methods

        /// <summary>
        /// Both zone-related lookups show the "Name" column and store "ID", so ArmingScheduleID and
        /// ParentID return the ID of the chosen item.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            this.lueArmingSchedule.Properties.DataSource = schedules;
        }

        public void FillAlarmZones(IList<AlarmZone> alarmZones)
        {
            this.lueParent.Properties.DataSource = alarmZones;
        }

        public void FillKeypadShortcutValues(List<Dratara.Domain.Core.Entities.ParameterValue> keypadShorcutValues)
        {
            this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        /// <summary>
        /// DisableAccess is written before QuickDisarming, so any clearing done by the
        /// CheckedChanged handler happens before the entity's quick-disarming value is applied. The
        /// parent zone is not set here; SetParent handles that.
        /// </summary>
        public void SetDefaultValues(AlarmZone alarmZone)
        {
            this.txtName.Text              = alarmZone.Name;
            
            // A null ArmingScheduleID leaves the current lookup selection untouched rather than
            // clearing it.
            if (alarmZone.ArmingScheduleID.HasValue)
            {   this.lueArmingSchedule.EditValue = alarmZone.ArmingScheduleID.Value;
            }

            this.checkDisableAccess.Checked = alarmZone.DisableAccess;
            this.chkQuickDisarming.Checked = alarmZone.QuickDisarming;
            this.spinIncomingArmingTime.EditValue = alarmZone.IncomingArmingTime;
            this.spinDelayWhenNotReady.EditValue  = alarmZone.DelayWhenNotReady;
            this.spinDelayOnRequest.EditValue     = alarmZone.DelayOnRequest;
            this.chkPostponeAutoArming.Checked    = alarmZone.PostponeAutoArming;
            this.txtLcdMessage.Text = alarmZone.LcdMessage;
            this.cmbKeypadShortcut.EditValue = (int)alarmZone.KeypadShortcut;
            this.txtDescription.Text = alarmZone.Description;
        }

        public void SetParent(int parentId)
        {
            this.lueParent.EditValue = parentId;
        }
        #endregion
        #endregion
       
        #region IAlarmZoneAddViewEvents Members
        public void OnTestCommand()
        {
            // When no handler is attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnDelayOnRequestChanged()
        {
            EventsHandler?.OnDelayOnRequestChanged();
        }
        #endregion     

        #region IAlarmZoneViewLocalizableElements Members

        /// <summary>
        /// These label setters write both Text and CustomizationFormText, so the layout
        /// customization form shows the same localized caption. The LCD-message and keypad-shortcut
        /// setters below write only Text.
        /// </summary>
        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelQuickDisarming
        {
            set { this.itemQuickDisarming.Text = this.itemQuickDisarming.CustomizationFormText = value; }
        }

        public string LabelArmingSchedule
        {
            set { this.itemArmingSchedule.Text = this.itemArmingSchedule.CustomizationFormText = value; }
        }

        public string LabelParent
        {
            set { this.itemParent.Text = this.itemParent.CustomizationFormText = value; }
        }
        
        public string LabelIncomingArmingTime
        {
            set { this.itemIncomingArmingTime.Text = this.itemIncomingArmingTime.CustomizationFormText = value; }
        }

        public string LabelDelayWhenNotReady
        {
            set { this.itemDelayWhenNotReady.Text = this.itemDelayWhenNotReady.CustomizationFormText = value; }
        }

        public string LabelDelayOnRequest
        {
            set { this.itemDelayOnRequest.Text = this.itemDelayOnRequest.CustomizationFormText = value; }
        }

        public string LabelPostponeAutoArming
        {
            set { this.itemPostponeAutoArming.Text = this.itemPostponeAutoArming.CustomizationFormText = value; }
        }

        public string LabelDisableAccess { set => this.itemDisableAccess.Text = this.itemDisableAccess.CustomizationFormText = value; }

        public string LabelLcdMessage { set => this.ItemLCDMessage.Text = value; }

        public string LabelKeypadShortcut { set => this.ItemKeypadShortcut.Text = value; }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string ComboboxArmingScheduleEmptyText
        {
            set { lueArmingSchedule.Properties.NullText = value; }
        }

        public string ComboboxParentEmptyText
        {
            set { lueParent.Properties.NullText = value; }
        }
        
        /// <summary>
        /// Column 1 is the "Name" column and column 0 is "ID", as set in the designer. The guard
        /// skips the caption when fewer than two columns exist.
        /// </summary>
        public string ComboboxArmingScheduleNameColumnText
        {
            set
            {
                if (lueArmingSchedule.Properties.Columns.Count > 1)
                {
                    lueArmingSchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboboxParentNameColumnText
        {
            set
            {
                if(lueParent.Properties.Columns.Count >1)
                {
                    lueParent.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }

        public string GroupPostponeAutoarmingText
        {
            set { this.groupPostponeAutoarming.Text = this.groupPostponeAutoarming.CustomizationFormText = value; }
        }

        public string SettingOffText { get; set; } 
        public string SettingNotAllowedText { get; set; }

        /// <summary>
        /// Buttons[1] is the Delete button. A SuperToolTip is created on first use when the
        /// designer left it null, and nothing happens if the editor has fewer than two buttons.
        /// </summary>
        public string LueArmingScheduleClearButtonText
        {
            set 
            {
                var toolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();

                toolTipSetupArgs.Title.Text = value;

                if (lueArmingSchedule.Properties.Buttons.Count > 1)
                {
                    if(lueArmingSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueArmingSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    lueArmingSchedule.Properties.Buttons[1].SuperTip.Setup(toolTipSetupArgs);
                }
                
            }
        }

        /// <summary>
        /// Works the same way as LueArmingScheduleClearButtonText, targeting the Delete button of
        /// lueParent.
        /// </summary>
        public string LueParentClearButtonText
        {
            set
            {
                var toolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();

                toolTipSetupArgs.Title.Text = value;
                if (lueParent.Properties.Buttons.Count > 1)
                {
                    if (lueParent.Properties.Buttons[1].SuperTip == null)
                    {
                        lueParent.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    lueParent.Properties.Buttons[1].SuperTip.Setup(toolTipSetupArgs);
                }
            }
        }

        public string NullArmingScheduleText { get; set; }

        public string NullParentText { get; set; }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that holds the designer components and is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The components are disposed only on explicit disposal (disposing true); the base then
        /// disposes the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupPostponeAutoarming starts collapsed (Expanded false, height 30), which is why
        /// ParentHeight begins at 351 and grows only when the group is opened. txtLcdMessage is
        /// limited to 32 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneAddView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.checkDisableAccess = new DevExpress.XtraEditors.CheckEdit();
            this.chkPostponeAutoArming = new DevExpress.XtraEditors.CheckEdit();
            this.spinIncomingArmingTime = new DevExpress.XtraEditors.SpinEdit();
            this.lueParent = new DevExpress.XtraEditors.LookUpEdit();
            this.lueArmingSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.chkQuickDisarming = new DevExpress.XtraEditors.CheckEdit();
            this.spinDelayWhenNotReady = new DevExpress.XtraEditors.SpinEdit();
            this.spinDelayOnRequest = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemArmingSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemQuickDisarming = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDisableAccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPostponeAutoarming = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDelayWhenNotReady = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncomingArmingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPostponeAutoArming = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayOnRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostponeAutoArming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncomingArmingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueArmingSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickDisarming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayWhenNotReady.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayOnRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArmingSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQuickDisarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPostponeAutoarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayWhenNotReady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncomingArmingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostponeAutoArming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayOnRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(321, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(411, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 323);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(499, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(319, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(319, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(409, 0);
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
            this.lblError.Size = new System.Drawing.Size(499, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.checkDisableAccess);
            this.layoutControl2.Controls.Add(this.chkPostponeAutoArming);
            this.layoutControl2.Controls.Add(this.spinIncomingArmingTime);
            this.layoutControl2.Controls.Add(this.lueParent);
            this.layoutControl2.Controls.Add(this.lueArmingSchedule);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.chkQuickDisarming);
            this.layoutControl2.Controls.Add(this.spinDelayWhenNotReady);
            this.layoutControl2.Controls.Add(this.spinDelayOnRequest);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(319, 48, 250, 350);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(499, 303);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(120, 86);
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
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(353, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 24;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(120, 58);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(353, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 23;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // checkDisableAccess
            // 
            this.checkDisableAccess.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkDisableAccess, null);
            this.checkDisableAccess.Location = new System.Drawing.Point(120, 240);
            this.checkDisableAccess.Name = "checkDisableAccess";
            this.checkDisableAccess.Properties.Caption = "";
            this.checkDisableAccess.Size = new System.Drawing.Size(20, 20);
            this.checkDisableAccess.StyleController = this.layoutControl2;
            this.checkDisableAccess.TabIndex = 21;
            // 
            // chkPostponeAutoArming
            // 
            this.chkPostponeAutoArming.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkPostponeAutoArming, null);
            this.chkPostponeAutoArming.Location = new System.Drawing.Point(139, 385);
            this.chkPostponeAutoArming.Name = "chkPostponeAutoArming";
            this.chkPostponeAutoArming.Properties.Caption = "";
            this.chkPostponeAutoArming.Size = new System.Drawing.Size(330, 20);
            this.chkPostponeAutoArming.StyleController = this.layoutControl2;
            this.chkPostponeAutoArming.TabIndex = 20;
            // 
            // spinIncomingArmingTime
            // 
            this.controlIdExtender.SetControlId(this.spinIncomingArmingTime, null);
            this.spinIncomingArmingTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIncomingArmingTime.Location = new System.Drawing.Point(139, 301);
            this.spinIncomingArmingTime.Name = "spinIncomingArmingTime";
            this.spinIncomingArmingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinIncomingArmingTime.Properties.DisplayFormat.FormatString = "0";
            this.spinIncomingArmingTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinIncomingArmingTime.Properties.EditFormat.FormatString = "0";
            this.spinIncomingArmingTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinIncomingArmingTime.Properties.IsFloatValue = false;
            this.spinIncomingArmingTime.Properties.Mask.EditMask = "N";
            this.spinIncomingArmingTime.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinIncomingArmingTime.Size = new System.Drawing.Size(330, 20);
            this.spinIncomingArmingTime.StyleController = this.layoutControl2;
            this.spinIncomingArmingTime.TabIndex = 19;
            // 
            // lueParent
            // 
            this.controlIdExtender.SetControlId(this.lueParent, null);
            this.lueParent.Location = new System.Drawing.Point(120, 184);
            this.lueParent.Name = "lueParent";
            this.lueParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "RunTestEnvironment", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, ((DevExpress.Utils.SuperToolTip)(null)), DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueParent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueParent.Properties.DisplayMember = "Name";
            this.lueParent.Properties.ValueMember = "ID";
            this.lueParent.Size = new System.Drawing.Size(353, 20);
            this.lueParent.StyleController = this.layoutControl2;
            this.lueParent.TabIndex = 17;
            this.lueParent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueParentButtonClick);
            // 
            // lueArmingSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueArmingSchedule, null);
            this.lueArmingSchedule.Location = new System.Drawing.Point(120, 212);
            this.lueArmingSchedule.Name = "lueArmingSchedule";
            this.lueArmingSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueArmingSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueArmingSchedule.Properties.DisplayMember = "Name";
            this.lueArmingSchedule.Properties.ValueMember = "ID";
            this.lueArmingSchedule.Size = new System.Drawing.Size(353, 20);
            this.lueArmingSchedule.StyleController = this.layoutControl2;
            this.lueArmingSchedule.TabIndex = 16;
            this.lueArmingSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueArmingScheduleButtonClick);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(120, 30);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(353, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(120, 114);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(353, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            // 
            // chkQuickDisarming
            // 
            this.chkQuickDisarming.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkQuickDisarming, null);
            this.chkQuickDisarming.Location = new System.Drawing.Point(120, 268);
            this.chkQuickDisarming.Name = "chkQuickDisarming";
            this.chkQuickDisarming.Properties.Caption = "";
            this.chkQuickDisarming.Size = new System.Drawing.Size(20, 20);
            this.chkQuickDisarming.StyleController = this.layoutControl2;
            this.chkQuickDisarming.TabIndex = 13;
            this.chkQuickDisarming.Tag = "QuickDisarming";
            // 
            // spinDelayWhenNotReady
            // 
            this.controlIdExtender.SetControlId(this.spinDelayWhenNotReady, null);
            this.spinDelayWhenNotReady.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayWhenNotReady.Location = new System.Drawing.Point(139, 329);
            this.spinDelayWhenNotReady.Name = "spinDelayWhenNotReady";
            this.spinDelayWhenNotReady.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDelayWhenNotReady.Properties.DisplayFormat.FormatString = "0";
            this.spinDelayWhenNotReady.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayWhenNotReady.Properties.EditFormat.FormatString = "0";
            this.spinDelayWhenNotReady.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayWhenNotReady.Properties.IsFloatValue = false;
            this.spinDelayWhenNotReady.Properties.Mask.EditMask = "N0";
            this.spinDelayWhenNotReady.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinDelayWhenNotReady.Size = new System.Drawing.Size(330, 20);
            this.spinDelayWhenNotReady.StyleController = this.layoutControl2;
            this.spinDelayWhenNotReady.TabIndex = 9;
            // 
            // spinDelayOnRequest
            // 
            this.controlIdExtender.SetControlId(this.spinDelayOnRequest, null);
            this.spinDelayOnRequest.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayOnRequest.Location = new System.Drawing.Point(139, 357);
            this.spinDelayOnRequest.Name = "spinDelayOnRequest";
            this.spinDelayOnRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDelayOnRequest.Properties.DisplayFormat.FormatString = "0";
            this.spinDelayOnRequest.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayOnRequest.Properties.EditFormat.FormatString = "0";
            this.spinDelayOnRequest.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinDelayOnRequest.Properties.IsFloatValue = false;
            this.spinDelayOnRequest.Properties.Mask.EditMask = "N0";
            this.spinDelayOnRequest.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinDelayOnRequest.Size = new System.Drawing.Size(330, 20);
            this.spinDelayOnRequest.StyleController = this.layoutControl2;
            this.spinDelayOnRequest.TabIndex = 8;
            this.spinDelayOnRequest.Tag = "OccupancyUpperLimit";
            this.spinDelayOnRequest.EditValueChanged += new System.EventHandler(this.SpinDelayOnRequestEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupPostponeAutoarming,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(482, 328);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemParent,
            this.itemArmingSchedule,
            this.itemDescription,
            this.ItemLCDMessage,
            this.ItemKeypadShortcut,
            this.itemQuickDisarming,
            this.itemDisableAccess});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(482, 297);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(472, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemParent
            // 
            this.itemParent.Control = this.lueParent;
            this.itemParent.CustomizationFormText = "itemParent";
            this.itemParent.Location = new System.Drawing.Point(0, 154);
            this.itemParent.Name = "itemParent";
            this.itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParent.Size = new System.Drawing.Size(472, 28);
            this.itemParent.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemArmingSchedule
            // 
            this.itemArmingSchedule.Control = this.lueArmingSchedule;
            this.itemArmingSchedule.CustomizationFormText = "itemArmingSchedule";
            this.itemArmingSchedule.Location = new System.Drawing.Point(0, 182);
            this.itemArmingSchedule.Name = "itemArmingSchedule";
            this.itemArmingSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemArmingSchedule.Size = new System.Drawing.Size(472, 28);
            this.itemArmingSchedule.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(117, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(472, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemLCDMessage
            // 
            this.ItemLCDMessage.Control = this.txtLcdMessage;
            this.ItemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.ItemLCDMessage.Location = new System.Drawing.Point(0, 28);
            this.ItemLCDMessage.Name = "ItemLCDMessage";
            this.ItemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLCDMessage.Size = new System.Drawing.Size(472, 28);
            this.ItemLCDMessage.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 56);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(472, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemQuickDisarming
            // 
            this.itemQuickDisarming.Control = this.chkQuickDisarming;
            this.itemQuickDisarming.CustomizationFormText = "itemQuickDisarming";
            this.itemQuickDisarming.Location = new System.Drawing.Point(0, 238);
            this.itemQuickDisarming.Name = "itemQuickDisarming";
            this.itemQuickDisarming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemQuickDisarming.Size = new System.Drawing.Size(472, 28);
            this.itemQuickDisarming.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemDisableAccess
            // 
            this.itemDisableAccess.Control = this.checkDisableAccess;
            this.itemDisableAccess.CustomizationFormText = "itemDisableAccess";
            this.itemDisableAccess.Location = new System.Drawing.Point(0, 210);
            this.itemDisableAccess.Name = "itemDisableAccess";
            this.itemDisableAccess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisableAccess.Size = new System.Drawing.Size(472, 28);
            this.itemDisableAccess.TextSize = new System.Drawing.Size(99, 13);
            // 
            // groupPostponeAutoarming
            // 
            this.groupPostponeAutoarming.CustomizationFormText = "groupPostponeAutoarming";
            this.groupPostponeAutoarming.ExpandButtonVisible = true;
            this.groupPostponeAutoarming.Expanded = false;
            this.groupPostponeAutoarming.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPostponeAutoarming.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDelayWhenNotReady,
            this.itemIncomingArmingTime,
            this.itemPostponeAutoArming,
            this.itemDelayOnRequest});
            this.groupPostponeAutoarming.Location = new System.Drawing.Point(0, 297);
            this.groupPostponeAutoarming.Name = "groupPostponeAutoarming";
            this.groupPostponeAutoarming.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupPostponeAutoarming.Size = new System.Drawing.Size(482, 30);
            // 
            // itemDelayWhenNotReady
            // 
            this.itemDelayWhenNotReady.Control = this.spinDelayWhenNotReady;
            this.itemDelayWhenNotReady.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDelayWhenNotReady.CustomizationFormText = "itemDelayWhenNotReady";
            this.itemDelayWhenNotReady.Location = new System.Drawing.Point(0, 28);
            this.itemDelayWhenNotReady.Name = "itemDelayWhenNotReady";
            this.itemDelayWhenNotReady.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayWhenNotReady.Size = new System.Drawing.Size(473, 28);
            this.itemDelayWhenNotReady.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemIncomingArmingTime
            // 
            this.itemIncomingArmingTime.Control = this.spinIncomingArmingTime;
            this.itemIncomingArmingTime.CustomizationFormText = "layoutControlItem1";
            this.itemIncomingArmingTime.Location = new System.Drawing.Point(0, 0);
            this.itemIncomingArmingTime.Name = "itemIncomingArmingTime";
            this.itemIncomingArmingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncomingArmingTime.Size = new System.Drawing.Size(473, 28);
            this.itemIncomingArmingTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemPostponeAutoArming
            // 
            this.itemPostponeAutoArming.Control = this.chkPostponeAutoArming;
            this.itemPostponeAutoArming.CustomizationFormText = "itemPostponeAutoArming";
            this.itemPostponeAutoArming.Location = new System.Drawing.Point(0, 84);
            this.itemPostponeAutoArming.Name = "itemPostponeAutoArming";
            this.itemPostponeAutoArming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPostponeAutoArming.Size = new System.Drawing.Size(473, 26);
            this.itemPostponeAutoArming.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemDelayOnRequest
            // 
            this.itemDelayOnRequest.Control = this.spinDelayOnRequest;
            this.itemDelayOnRequest.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDelayOnRequest.CustomizationFormText = "itemDelayOnRequest";
            this.itemDelayOnRequest.Location = new System.Drawing.Point(0, 56);
            this.itemDelayOnRequest.Name = "itemDelayOnRequest";
            this.itemDelayOnRequest.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayOnRequest.Size = new System.Drawing.Size(473, 28);
            this.itemDelayOnRequest.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 327);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(482, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AlarmZoneAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AlarmZoneAddView";
            this.ParentHeight = 351;
            this.ParentWidth = 499;
            this.Size = new System.Drawing.Size(499, 351);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostponeAutoArming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncomingArmingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueArmingSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickDisarming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayWhenNotReady.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayOnRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArmingSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQuickDisarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPostponeAutoarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayWhenNotReady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncomingArmingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostponeAutoArming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayOnRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts every editor on the form; its root group layoutControlGroup1 holds groupGeneral,
        /// groupPostponeAutoarming and a 1-pixel spacer.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chkQuickDisarming;
        private DevExpress.XtraEditors.SpinEdit spinDelayWhenNotReady;
        private DevExpress.XtraEditors.SpinEdit spinDelayOnRequest;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayOnRequest;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayWhenNotReady;
        private DevExpress.XtraLayout.LayoutControlItem itemQuickDisarming;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupPostponeAutoarming;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.LookUpEdit lueParent;
        private DevExpress.XtraEditors.LookUpEdit lueArmingSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemArmingSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemParent;
        private DevExpress.XtraEditors.SpinEdit spinIncomingArmingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemIncomingArmingTime;
        private DevExpress.XtraEditors.CheckEdit chkPostponeAutoArming;
        private DevExpress.XtraLayout.LayoutControlItem itemPostponeAutoArming;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        /// <summary>
        /// Its checked state controls whether chkQuickDisarming is enabled, through
        /// CheckDisableAccessCheckedChanged.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkDisableAccess;
        private DevExpress.XtraLayout.LayoutControlItem itemDisableAccess;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        /// <summary>
        /// Unlike the other layout items this one is protected, and its caption setter does not
        /// update CustomizationFormText.
        /// </summary>
        protected DevExpress.XtraLayout.LayoutControlItem ItemLCDMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;

        #endregion
    }
}
