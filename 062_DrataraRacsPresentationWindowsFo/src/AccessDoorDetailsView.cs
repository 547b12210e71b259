/*
 * Shows one access door's settings in a DevExpress layout of editors that the Load handler makes
 * read-only. The lookups and the auto-relock combo get their item lists from the Fill… list
 * methods, and FillControls then writes the door's fields into the editors. Lookups display
 * whichever bound item's ValueMember equals their EditValue. ClearControls resets the editors, the
 * Label… and …Text setters localize the captions, and SetCommandState changes how two command
 * codes affect the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// layoutControl1, DetailControlToolbar, lblError and controlIdExtender are used in
    /// InitializeComponent but not declared in this non-partial class, so they are inherited from
    /// DetailsView.
    /// </summary>
    public class AccessDoorDetailsView : DetailsView, IAccessDoorDetailsView
    {
        /// <summary>
        /// InitializeComponent also subscribes AccessDoorDetailControlLoad to Load, so the
        /// read-only state is applied when the control loads, not here.
        /// </summary>
        public AccessDoorDetailsView()
        {
            InitializeComponent();
        }

        private void AccessDoorDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passes true for this view, so its child editors become read-only; nothing in this
            // class switches them back to editable.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #region ICommandHandler Members

        /// <summary>
        /// Use this method to changes the visual state of command related controls on demand. Base implementation does nothing, see inheritors specific to command to find out possible actions.
        /// </summary>
        /// <param name="command">The command executor</param>
        /// <param name="commandState">The command state</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 returns without calling the base, so the base never changes controls for that
            // command. Code 7 hides the print button with Never whatever commandState is. Every
            // other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Use this method to clear the controls on the details
        /// </summary>
        public override void ClearControls()
        {
            // Text editors get empty strings and the lookup and spin editors get null, so they
            // show their NullText or an empty value. The keypad shortcut gets 0 instead, the same
            // fallback FillControls uses for a door without a shortcut.
            this.txtID.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.cmbAutoRelock.EditValue = null;
            this.spinDoorPulseTime.EditValue = null;
            this.spinDoorExtendedPulse.EditValue = null;
            this.spinDoorUnlockDelayTime.EditValue = null;
            this.spinDoorOpenTooLongTime.EditValue = null;
            this.txtDescription.Text = string.Empty;
            this.lueDoorModeSchedule.EditValue = null;
            this.lueDefaultDoorMode.EditValue = null;
            this.checkCancelAlarmSignalizationUponDoorClosure.Checked = false;
            this.txtGroup.EditValue = null;
            this.txtLCDMessage.Text = string.Empty;
            this.cmbKeypadShortcut.EditValue = 0;
        }

        #endregion

        #region IAccessDoorDetailsView Members
        /// <summary>
        /// Gets or sets the IAccessDoorDetailsViewEvents Event Handler
        /// </summary>
        public new IAccessDoorDetailsViewEvents EventsHandler
        {
            // The getter casts the base handler. If a handler of another type was assigned through
            // the base property, reading this throws InvalidCastException.
            get { return (IAccessDoorDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Method FillControls
        /// </summary>
        /// <param name="accessDoor">Represents the instance of AccessDoor.</param>
        public void FillControls(AccessDoor accessDoor)
        {
            // A null door leaves every control as it was; call ClearControls first to show an
            // empty form.
            if (accessDoor != null)
            {
                this.txtID.Text = "{0}".FormatWith(accessDoor.ID);
                this.txtName.Text = accessDoor.Name;
                // A null group name is written as an empty string rather than left null.
                this.txtGroup.Text = accessDoor.GroupName ?? string.Empty;
                // The nullable is unwrapped so EditValue holds the plain value, which is matched
                // against the "Code" member of the door mode list. Null shows the lookup's
                // NullText, which ComboBoxDefaultDoorModeNullText sets.
                if (accessDoor.DefaultDoorMode != null)
                    this.lueDefaultDoorMode.EditValue = accessDoor.DefaultDoorMode.Value;
                else
                    this.lueDefaultDoorMode.EditValue = null;
                // Matched against the "ID" member of the bound schedules and displayed through
                // their "DisplayName" member.
                if (accessDoor.DoorModeScheduleId != null)
                    this.lueDoorModeSchedule.EditValue = accessDoor.DoorModeScheduleId.Value;
                else
                    this.lueDoorModeSchedule.EditValue = null;
                this.cmbAutoRelock.EditValue = accessDoor.AutoRelock;
                // The spin editors have IsFloatValue false and the mask "N00", so they show whole
                // numbers only.
                this.spinDoorPulseTime.EditValue = accessDoor.DoorPulseTime;
                this.spinDoorExtendedPulse.EditValue = accessDoor.DoorExtendedPulseTime;
                this.spinDoorUnlockDelayTime.EditValue = accessDoor.DoorUnlockDelayTime;
                this.spinDoorOpenTooLongTime.EditValue = accessDoor.DoorOpenTooLongTime;
                this.spinDoorOpenTooLongPrealarmTime.EditValue = accessDoor.DoorOpenTooLongPrealarmTime;
                this.checkDoorOpenTooLongInPrealarmStates.Checked = accessDoor.DoorOpenTooLongInPrealarmStates;
                this.checkCancelAlarmSignalizationUponDoorClosure.Checked = accessDoor.CancelAlarmSignalizationUponDoorClosure;
                this.txtDescription.Text = accessDoor.Description;
                this.txtLCDMessage.Text = accessDoor.LcdMessage;
                // The lookup compares EditValue with each item's "Value" (an int) by equality; a door
                // stored with no shortcut selects the item 0, as ClearControls does.
                this.cmbKeypadShortcut.EditValue = accessDoor.KeypadShortcut ?? 0;
                this.checkDisableEventForcedDoorAlarm.Checked = accessDoor.DisableEventForcedDoorAlarm;
            }
        }

        /// <summary>
        /// Fills the auto-relock list control
        /// </summary>
        /// <param name="autoRelockValues">The auto-relock values.</param>
        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
            // The items are added with byte as their value type, the type that FillControls'
            // AutoRelock value is compared against.
            this.cmbAutoRelock.AddItemsFromListItems(autoRelockValues, typeof(byte), false);
        }

        /// <summary>
        /// Fills the door mode list.
        /// </summary>
        /// <param name="doorModeList">The door mode list.</param>
        public void FillDoorModeList(IList<ScheduleModeValue> doorModeList)
        {
            // The designer binds this lookup with ValueMember "Code" and DisplayMember "Name", so
            // each ScheduleModeValue must expose both.
            this.lueDefaultDoorMode.Properties.DataSource = doorModeList;
        }

        /// <summary>
        /// Fills the schedules.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        public void FillSchedules(IList<Schedule> schedules)
        {
            // The designer binds schedules by "ID", displays "DisplayName", shows "ID" and "Name"
            // columns in the popup and allows null input.
            this.lueDoorModeSchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Fills the elevator side.
        /// </summary>
        /// <param name="elevatorSides">The elevator sides.</param>
        public void FillElevatorSide(IList<ListItem> elevatorSides)
        {
        }

        /// <summary>
        /// Fills the keypad shortcut values.
        /// </summary>
        /// <param name="keypadShorcutValues">The keypad shorcut values.</param>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // The designer's single popup column and DisplayMember are "Name" and its ValueMember
            // is "Value", so each ParameterValue must expose both.
            this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            // This removes the Combo button the designer added, so the keypad shortcut lookup
            // shows no drop-down button.
            this.cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        /// <summary>
        /// Occurs when test command is executed.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ILocalizableView Members

        /// <summary>
        /// Sets the label of the control
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

        /// <summary>
        /// Sets the label of the control
        /// </summary>
        public string LabelGroup { set { itemGroup.Text = itemGroup.CustomizationFormText = value;  } }

        /// <summary>
        /// Each of these setters writes the same text to the visible caption and to
        /// CustomizationFormText.
        /// </summary>
        public string LabelDefaultDoorMode { set { itemDefaultDoorMode.Text = itemDefaultDoorMode.CustomizationFormText = value; } }

        public string LabelDoorModeSchedule { set {  itemDoorModeSchedule.Text = itemDoorModeSchedule.CustomizationFormText = value;  } }

        public string LabelAutoRelock { set { itemAutoRelock.Text = itemAutoRelock.CustomizationFormText = value; } }

        public string LabelDoorPulseTime { set { itemDoorPulseTime.Text = itemDoorPulseTime.CustomizationFormText = value; } }

        /// <summary>
        /// Sets the label of the control
        /// </summary>
        public string LabelDoorExtendedPulse { set { itemDoorExtendedPulse.Text = itemDoorExtendedPulse.CustomizationFormText = value; } }

        public string LabelDoorUnlockDelayTime { set { itemDoorUnlockDelayTime.Text = itemDoorUnlockDelayTime.CustomizationFormText = value; } }

        public string LabelDoorOpenTooLongTime { set { itemDoorOpenTooLongTime.Text = itemDoorOpenTooLongTime.CustomizationFormText = value; } }

        public string LabelDoorOpenTooLongPrealarmTime { set { itemDoorOpenTooLongPrealarmTime.Text = itemDoorOpenTooLongPrealarmTime.CustomizationFormText = value; } }

        public string LabelDoorOpenTooLongInPrealarmStates { set { itemDoorOpenTooLongInPrealarmStates.Text = itemDoorOpenTooLongInPrealarmStates.CustomizationFormText = value; } }

        public string LabelFloor
        {
            set { }
        }

        public string LabelElevatorSide
        {
            set { }
        }

        public string LabelCancelAlarmSignalizationUponDoorClosure { set { itemCancelAlarmSignalizationUponDoorClosure.Text = itemCancelAlarmSignalizationUponDoorClosure.CustomizationFormText = value; } }

        /// <summary>
        /// This setter and LabelKeypadShortcut change only the visible caption;
        /// CustomizationFormText keeps its designer value.
        /// </summary>
        public string LabelLCDMessage { set { itemLCDMessage.Text = value; } }

        public string LabelKeypadShortcut { set { itemKeypadShortcut.Text = value; } }

        public string LableDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        public string LabelDisableEventForcedDoorAlarm { set { itemDisableEventForcedDoorAlarm.Text = itemDisableEventForcedDoorAlarm.CustomizationFormText = value; } }

        public string ComboBoxKeypadShortcutNoneText { get; set; }
         
        /// <summary>
        /// txtGroup shows this text only while its EditValue is null, as after ClearControls.
        /// FillControls always writes a string.
        /// </summary>
        public string LabelGroupNullText { set { txtGroup.Properties.NullText = value; } }

        public string ComboBoxDefaultDoorModeNullText { set { lueDefaultDoorMode.Properties.NullText = value; } }

        public string ComboBoxDoorModeScheduleNullText { set { lueDoorModeSchedule.Properties.NullText = value; } }

        /// <summary>
        /// These three setters caption the layout groups for general data, door mode and settings.
        /// </summary>
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        public string GroupDoorModeText { set { groupDoorMode.Text = groupDoorMode.CustomizationFormText = value; } }

        public string GroupSettingsText { set { groupSettings.Text = groupSettings.CustomizationFormText = value; } }

        public string GroupElevatorSettingsText
        {
            set 
            {
            }
        }

        /// <summary>
        /// This targets the same NullText as ComboBoxDoorModeScheduleNullText, so whichever of the
        /// two is set last is shown.
        /// </summary>
        public string NoneText { set { this.lueDoorModeSchedule.Properties.NullText = value; } }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This holds components created by InitializeComponent so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when Dispose is called explicitly and
            // InitializeComponent has created it. The base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit pairs and Suspend/ResumeLayout wrap the setup, so the editors and
        /// layout items are configured before the layout control arranges them. The root group
        /// contains the general, settings and door mode groups plus two empty-space fillers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorDetailsView));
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
            this.spinDoorPulseTime = new DevExpress.XtraEditors.SpinEdit();
            this.itemDoorPulseTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinDoorExtendedPulse = new DevExpress.XtraEditors.SpinEdit();
            this.itemDoorExtendedPulse = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinDoorUnlockDelayTime = new DevExpress.XtraEditors.SpinEdit();
            this.itemDoorUnlockDelayTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinDoorOpenTooLongTime = new DevExpress.XtraEditors.SpinEdit();
            this.itemDoorOpenTooLongTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbAutoRelock = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemAutoRelock = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.itemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCancelAlarmSignalizationUponDoorClosure = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkCancelAlarmSignalizationUponDoorClosure = new DevExpress.XtraEditors.CheckEdit();
            this.itemDoorOpenTooLongInPrealarmStates = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkDoorOpenTooLongInPrealarmStates = new DevExpress.XtraEditors.CheckEdit();
            this.itemDoorOpenTooLongPrealarmTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinDoorOpenTooLongPrealarmTime = new DevExpress.XtraEditors.SpinEdit();
            this.itemDisableEventForcedDoorAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkDisableEventForcedDoorAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.lueDefaultDoorMode = new DevExpress.XtraEditors.LookUpEdit();
            this.itemDefaultDoorMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueDoorModeSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.itemDoorModeSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDoorMode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorPulseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorPulseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorExtendedPulse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorExtendedPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorUnlockDelayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorUnlockDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoRelock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoRelock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelAlarmSignalizationUponDoorClosure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelAlarmSignalizationUponDoorClosure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongInPrealarmStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDoorOpenTooLongInPrealarmStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongPrealarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongPrealarmTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableEventForcedDoorAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableEventForcedDoorAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDoorMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultDoorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorModeSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorModeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDoorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.txtLCDMessage);
            this.layoutControl1.Controls.Add(this.spinDoorOpenTooLongPrealarmTime);
            this.layoutControl1.Controls.Add(this.checkDoorOpenTooLongInPrealarmStates);
            this.layoutControl1.Controls.Add(this.checkCancelAlarmSignalizationUponDoorClosure);
            this.layoutControl1.Controls.Add(this.lueDoorModeSchedule);
            this.layoutControl1.Controls.Add(this.lueDefaultDoorMode);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.cmbAutoRelock);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.spinDoorOpenTooLongTime);
            this.layoutControl1.Controls.Add(this.spinDoorUnlockDelayTime);
            this.layoutControl1.Controls.Add(this.spinDoorExtendedPulse);
            this.layoutControl1.Controls.Add(this.spinDoorPulseTime);
            this.layoutControl1.Controls.Add(this.txtGroup);
            this.layoutControl1.Controls.Add(this.checkDisableEventForcedDoorAlarm);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1036, 352);
            this.layoutControl1.Controls.SetChildIndex(this.checkDisableEventForcedDoorAlarm, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDoorPulseTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDoorExtendedPulse, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDoorUnlockDelayTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDoorOpenTooLongTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbAutoRelock, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueDefaultDoorMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueDoorModeSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkCancelAlarmSignalizationUponDoorClosure, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkDoorOpenTooLongInPrealarmStates, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDoorOpenTooLongPrealarmTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLCDMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupSettings,
            this.groupDoorMode,
            this.groupGeneral,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1019, 361);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 351);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1019, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Location = new System.Drawing.Point(2, -7);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1015, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1019, 31);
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
            this.lblError.Size = new System.Drawing.Size(1036, 20);
            // 
            // spinDoorPulseTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorPulseTime, null);
            this.spinDoorPulseTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorPulseTime.Location = new System.Drawing.Point(698, 79);
            this.spinDoorPulseTime.Name = "spinDoorPulseTime";
            this.spinDoorPulseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinDoorPulseTime.Properties.IsFloatValue = false;
            this.spinDoorPulseTime.Properties.Mask.EditMask = "N00";
            this.spinDoorPulseTime.Size = new System.Drawing.Size(50, 20);
            this.spinDoorPulseTime.StyleController = this.layoutControl1;
            this.spinDoorPulseTime.TabIndex = 5;
            // 
            // itemDoorPulseTime
            // 
            this.itemDoorPulseTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDoorPulseTime.AppearanceItemCaption.Options.UseFont = true;
            this.itemDoorPulseTime.Control = this.spinDoorPulseTime;
            this.itemDoorPulseTime.CustomizationFormText = "DoorPulseTime";
            this.itemDoorPulseTime.Location = new System.Drawing.Point(0, 28);
            this.itemDoorPulseTime.Name = "itemDoorPulseTime";
            this.itemDoorPulseTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorPulseTime.Size = new System.Drawing.Size(292, 28);
            this.itemDoorPulseTime.Text = "Door pulse time:";
            this.itemDoorPulseTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // spinDoorExtendedPulse
            // 
            this.controlIdExtender.SetControlId(this.spinDoorExtendedPulse, null);
            this.spinDoorExtendedPulse.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Location = new System.Drawing.Point(698, 107);
            this.spinDoorExtendedPulse.Name = "spinDoorExtendedPulse";
            this.spinDoorExtendedPulse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinDoorExtendedPulse.Properties.IsFloatValue = false;
            this.spinDoorExtendedPulse.Properties.Mask.EditMask = "N00";
            this.spinDoorExtendedPulse.Size = new System.Drawing.Size(50, 20);
            this.spinDoorExtendedPulse.StyleController = this.layoutControl1;
            this.spinDoorExtendedPulse.TabIndex = 6;
            // 
            // itemDoorExtendedPulse
            // 
            this.itemDoorExtendedPulse.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDoorExtendedPulse.AppearanceItemCaption.Options.UseFont = true;
            this.itemDoorExtendedPulse.Control = this.spinDoorExtendedPulse;
            this.itemDoorExtendedPulse.CustomizationFormText = "DoorExtendedPulse:";
            this.itemDoorExtendedPulse.Location = new System.Drawing.Point(0, 56);
            this.itemDoorExtendedPulse.Name = "itemDoorExtendedPulse";
            this.itemDoorExtendedPulse.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorExtendedPulse.Size = new System.Drawing.Size(292, 28);
            this.itemDoorExtendedPulse.Text = "Door extended pulse:";
            this.itemDoorExtendedPulse.TextSize = new System.Drawing.Size(222, 13);
            // 
            // spinDoorUnlockDelayTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorUnlockDelayTime, null);
            this.spinDoorUnlockDelayTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorUnlockDelayTime.Location = new System.Drawing.Point(698, 135);
            this.spinDoorUnlockDelayTime.Name = "spinDoorUnlockDelayTime";
            this.spinDoorUnlockDelayTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinDoorUnlockDelayTime.Properties.IsFloatValue = false;
            this.spinDoorUnlockDelayTime.Properties.Mask.EditMask = "N00";
            this.spinDoorUnlockDelayTime.Size = new System.Drawing.Size(50, 20);
            this.spinDoorUnlockDelayTime.StyleController = this.layoutControl1;
            this.spinDoorUnlockDelayTime.TabIndex = 7;
            // 
            // itemDoorUnlockDelayTime
            // 
            this.itemDoorUnlockDelayTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDoorUnlockDelayTime.AppearanceItemCaption.Options.UseFont = true;
            this.itemDoorUnlockDelayTime.Control = this.spinDoorUnlockDelayTime;
            this.itemDoorUnlockDelayTime.CustomizationFormText = "DoorUnlockDelayTime:";
            this.itemDoorUnlockDelayTime.Location = new System.Drawing.Point(0, 84);
            this.itemDoorUnlockDelayTime.Name = "itemDoorUnlockDelayTime";
            this.itemDoorUnlockDelayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorUnlockDelayTime.Size = new System.Drawing.Size(292, 28);
            this.itemDoorUnlockDelayTime.Text = "Door unlock delay time:";
            this.itemDoorUnlockDelayTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // spinDoorOpenTooLongTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorOpenTooLongTime, null);
            this.spinDoorOpenTooLongTime.EditValue = new decimal(new int[] {
            65563,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Location = new System.Drawing.Point(698, 163);
            this.spinDoorOpenTooLongTime.Name = "spinDoorOpenTooLongTime";
            this.spinDoorOpenTooLongTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinDoorOpenTooLongTime.Properties.IsFloatValue = false;
            this.spinDoorOpenTooLongTime.Properties.Mask.EditMask = "N00";
            this.spinDoorOpenTooLongTime.Size = new System.Drawing.Size(50, 20);
            this.spinDoorOpenTooLongTime.StyleController = this.layoutControl1;
            this.spinDoorOpenTooLongTime.TabIndex = 8;
            // 
            // itemDoorOpenTooLongTime
            // 
            this.itemDoorOpenTooLongTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDoorOpenTooLongTime.AppearanceItemCaption.Options.UseFont = true;
            this.itemDoorOpenTooLongTime.Control = this.spinDoorOpenTooLongTime;
            this.itemDoorOpenTooLongTime.CustomizationFormText = "DoorOpenTooLongTime:";
            this.itemDoorOpenTooLongTime.Location = new System.Drawing.Point(0, 112);
            this.itemDoorOpenTooLongTime.Name = "itemDoorOpenTooLongTime";
            this.itemDoorOpenTooLongTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongTime.Size = new System.Drawing.Size(292, 28);
            this.itemDoorOpenTooLongTime.Text = "Door open too long time:";
            this.itemDoorOpenTooLongTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(116, 190);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(333, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 14;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 140);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(450, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(116, 78);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(333, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(450, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbAutoRelock
            // 
            this.controlIdExtender.SetControlId(this.cmbAutoRelock, null);
            this.cmbAutoRelock.Location = new System.Drawing.Point(698, 51);
            this.cmbAutoRelock.Name = "cmbAutoRelock";
            this.cmbAutoRelock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbAutoRelock.Size = new System.Drawing.Size(50, 20);
            this.cmbAutoRelock.StyleController = this.layoutControl1;
            this.cmbAutoRelock.TabIndex = 17;
            // 
            // itemAutoRelock
            // 
            this.itemAutoRelock.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemAutoRelock.AppearanceItemCaption.Options.UseFont = true;
            this.itemAutoRelock.Control = this.cmbAutoRelock;
            this.itemAutoRelock.CustomizationFormText = "Auto-relock:";
            this.itemAutoRelock.Location = new System.Drawing.Point(0, 0);
            this.itemAutoRelock.MaxSize = new System.Drawing.Size(450, 28);
            this.itemAutoRelock.MinSize = new System.Drawing.Size(284, 28);
            this.itemAutoRelock.Name = "itemAutoRelock";
            this.itemAutoRelock.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoRelock.Size = new System.Drawing.Size(292, 28);
            this.itemAutoRelock.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAutoRelock.Text = "Auto-relock:";
            this.itemAutoRelock.TextSize = new System.Drawing.Size(222, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(116, 50);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(333, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 18;
            // 
            // layoutControlItem6
            // 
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
            this.layoutControlItem6.TextSize = new System.Drawing.Size(97, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(756, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(263, 320);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription,
            this.itemGroup,
            this.itemLCDMessage,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(456, 237);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.txtGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(0, 56);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(450, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(97, 13);
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.EditValue = "";
            this.txtGroup.Location = new System.Drawing.Point(116, 106);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Properties.NullText = "[EditValue is null]";
            this.txtGroup.Size = new System.Drawing.Size(333, 20);
            this.txtGroup.StyleController = this.layoutControl1;
            this.txtGroup.TabIndex = 21;
            // 
            // itemLCDMessage
            // 
            this.itemLCDMessage.Control = this.txtLCDMessage;
            this.itemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.itemLCDMessage.Location = new System.Drawing.Point(0, 84);
            this.itemLCDMessage.Name = "itemLCDMessage";
            this.itemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLCDMessage.Size = new System.Drawing.Size(450, 28);
            this.itemLCDMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // txtLCDMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLCDMessage, null);
            this.txtLCDMessage.Location = new System.Drawing.Point(116, 134);
            this.txtLCDMessage.Name = "txtLCDMessage";
            this.txtLCDMessage.Size = new System.Drawing.Size(333, 20);
            this.txtLCDMessage.StyleController = this.layoutControl1;
            this.txtLCDMessage.TabIndex = 27;
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 112);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(450, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 162);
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
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(333, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 28;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // groupSettings
            // 
            this.groupSettings.CustomizationFormText = "groupSettings";
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAutoRelock,
            this.itemDoorPulseTime,
            this.itemDoorUnlockDelayTime,
            this.itemCancelAlarmSignalizationUponDoorClosure,
            this.itemDoorOpenTooLongInPrealarmStates,
            this.itemDoorOpenTooLongPrealarmTime,
            this.itemDoorExtendedPulse,
            this.itemDoorOpenTooLongTime,
            this.itemDisableEventForcedDoorAlarm});
            this.groupSettings.Location = new System.Drawing.Point(456, 31);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.groupSettings.Size = new System.Drawing.Size(300, 276);
            // 
            // itemCancelAlarmSignalizationUponDoorClosure
            // 
            this.itemCancelAlarmSignalizationUponDoorClosure.Control = this.checkCancelAlarmSignalizationUponDoorClosure;
            this.itemCancelAlarmSignalizationUponDoorClosure.CustomizationFormText = "itemCancelAlarmSignalizationUponDoorClosure";
            this.itemCancelAlarmSignalizationUponDoorClosure.Location = new System.Drawing.Point(0, 140);
            this.itemCancelAlarmSignalizationUponDoorClosure.MaxSize = new System.Drawing.Size(0, 27);
            this.itemCancelAlarmSignalizationUponDoorClosure.MinSize = new System.Drawing.Size(253, 27);
            this.itemCancelAlarmSignalizationUponDoorClosure.Name = "itemCancelAlarmSignalizationUponDoorClosure";
            this.itemCancelAlarmSignalizationUponDoorClosure.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelAlarmSignalizationUponDoorClosure.Size = new System.Drawing.Size(292, 27);
            this.itemCancelAlarmSignalizationUponDoorClosure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCancelAlarmSignalizationUponDoorClosure.TextSize = new System.Drawing.Size(222, 13);
            // 
            // checkCancelAlarmSignalizationUponDoorClosure
            // 
            this.checkCancelAlarmSignalizationUponDoorClosure.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkCancelAlarmSignalizationUponDoorClosure, null);
            this.checkCancelAlarmSignalizationUponDoorClosure.Location = new System.Drawing.Point(698, 191);
            this.checkCancelAlarmSignalizationUponDoorClosure.Name = "checkCancelAlarmSignalizationUponDoorClosure";
            this.checkCancelAlarmSignalizationUponDoorClosure.Properties.Caption = "";
            this.checkCancelAlarmSignalizationUponDoorClosure.Size = new System.Drawing.Size(50, 18);
            this.checkCancelAlarmSignalizationUponDoorClosure.StyleController = this.layoutControl1;
            this.checkCancelAlarmSignalizationUponDoorClosure.TabIndex = 24;
            // 
            // itemDoorOpenTooLongInPrealarmStates
            // 
            this.itemDoorOpenTooLongInPrealarmStates.Control = this.checkDoorOpenTooLongInPrealarmStates;
            this.itemDoorOpenTooLongInPrealarmStates.CustomizationFormText = "itemDoorOpenTooLongInPrealarmStates";
            this.itemDoorOpenTooLongInPrealarmStates.Location = new System.Drawing.Point(0, 167);
            this.itemDoorOpenTooLongInPrealarmStates.Name = "itemDoorOpenTooLongInPrealarmStates";
            this.itemDoorOpenTooLongInPrealarmStates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongInPrealarmStates.Size = new System.Drawing.Size(292, 26);
            this.itemDoorOpenTooLongInPrealarmStates.TextSize = new System.Drawing.Size(222, 13);
            // 
            // checkDoorOpenTooLongInPrealarmStates
            // 
            this.controlIdExtender.SetControlId(this.checkDoorOpenTooLongInPrealarmStates, null);
            this.checkDoorOpenTooLongInPrealarmStates.Location = new System.Drawing.Point(698, 218);
            this.checkDoorOpenTooLongInPrealarmStates.Name = "checkDoorOpenTooLongInPrealarmStates";
            this.checkDoorOpenTooLongInPrealarmStates.Properties.Caption = "";
            this.checkDoorOpenTooLongInPrealarmStates.Size = new System.Drawing.Size(50, 18);
            this.checkDoorOpenTooLongInPrealarmStates.StyleController = this.layoutControl1;
            this.checkDoorOpenTooLongInPrealarmStates.TabIndex = 25;
            // 
            // itemDoorOpenTooLongPrealarmTime
            // 
            this.itemDoorOpenTooLongPrealarmTime.Control = this.spinDoorOpenTooLongPrealarmTime;
            this.itemDoorOpenTooLongPrealarmTime.CustomizationFormText = "itemDoorOpenTooLongPrealarmTime";
            this.itemDoorOpenTooLongPrealarmTime.Location = new System.Drawing.Point(0, 193);
            this.itemDoorOpenTooLongPrealarmTime.Name = "itemDoorOpenTooLongPrealarmTime";
            this.itemDoorOpenTooLongPrealarmTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongPrealarmTime.Size = new System.Drawing.Size(292, 28);
            this.itemDoorOpenTooLongPrealarmTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // spinDoorOpenTooLongPrealarmTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorOpenTooLongPrealarmTime, null);
            this.spinDoorOpenTooLongPrealarmTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorOpenTooLongPrealarmTime.Location = new System.Drawing.Point(698, 244);
            this.spinDoorOpenTooLongPrealarmTime.Name = "spinDoorOpenTooLongPrealarmTime";
            this.spinDoorOpenTooLongPrealarmTime.Properties.IsFloatValue = false;
            this.spinDoorOpenTooLongPrealarmTime.Properties.Mask.EditMask = "N00";
            this.spinDoorOpenTooLongPrealarmTime.Size = new System.Drawing.Size(50, 20);
            this.spinDoorOpenTooLongPrealarmTime.StyleController = this.layoutControl1;
            this.spinDoorOpenTooLongPrealarmTime.TabIndex = 26;
            // 
            // itemDisableEventForcedDoorAlarm
            // 
            this.itemDisableEventForcedDoorAlarm.Control = this.checkDisableEventForcedDoorAlarm;
            this.itemDisableEventForcedDoorAlarm.CustomizationFormText = "itemDisableEventForcedDoorAlarm";
            this.itemDisableEventForcedDoorAlarm.Location = new System.Drawing.Point(0, 221);
            this.itemDisableEventForcedDoorAlarm.Name = "itemDisableEventForcedDoorAlarm";
            this.itemDisableEventForcedDoorAlarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisableEventForcedDoorAlarm.Size = new System.Drawing.Size(292, 26);
            this.itemDisableEventForcedDoorAlarm.TextSize = new System.Drawing.Size(222, 13);
            // 
            // checkDisableEventForcedDoorAlarm
            // 
            this.controlIdExtender.SetControlId(this.checkDisableEventForcedDoorAlarm, null);
            this.checkDisableEventForcedDoorAlarm.Location = new System.Drawing.Point(698, 272);
            this.checkDisableEventForcedDoorAlarm.Name = "checkDisableEventForcedDoorAlarm";
            this.checkDisableEventForcedDoorAlarm.Properties.Caption = "";
            this.checkDisableEventForcedDoorAlarm.Size = new System.Drawing.Size(50, 18);
            this.checkDisableEventForcedDoorAlarm.StyleController = this.layoutControl1;
            this.checkDisableEventForcedDoorAlarm.TabIndex = 25;
            // 
            // lueDefaultDoorMode
            // 
            this.controlIdExtender.SetControlId(this.lueDefaultDoorMode, null);
            this.lueDefaultDoorMode.Location = new System.Drawing.Point(131, 287);
            this.lueDefaultDoorMode.Name = "lueDefaultDoorMode";
            this.lueDefaultDoorMode.Properties.DisplayMember = "Name";
            this.lueDefaultDoorMode.Properties.NullText = "";
            this.lueDefaultDoorMode.Properties.ValueMember = "Code";
            this.lueDefaultDoorMode.Size = new System.Drawing.Size(318, 20);
            this.lueDefaultDoorMode.StyleController = this.layoutControl1;
            this.lueDefaultDoorMode.TabIndex = 19;
            // 
            // itemDefaultDoorMode
            // 
            this.itemDefaultDoorMode.Control = this.lueDefaultDoorMode;
            this.itemDefaultDoorMode.CustomizationFormText = "itemDefaultDoorMode";
            this.itemDefaultDoorMode.Location = new System.Drawing.Point(0, 0);
            this.itemDefaultDoorMode.Name = "itemDefaultDoorMode";
            this.itemDefaultDoorMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefaultDoorMode.Size = new System.Drawing.Size(450, 28);
            this.itemDefaultDoorMode.TextSize = new System.Drawing.Size(112, 13);
            // 
            // lueDoorModeSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueDoorModeSchedule, null);
            this.lueDoorModeSchedule.Location = new System.Drawing.Point(131, 315);
            this.lueDoorModeSchedule.Name = "lueDoorModeSchedule";
            this.lueDoorModeSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDoorModeSchedule.Properties.DisplayMember = "DisplayName";
            this.lueDoorModeSchedule.Properties.ValueMember = "ID";
            this.lueDoorModeSchedule.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDoorModeSchedule.Size = new System.Drawing.Size(318, 20);
            this.lueDoorModeSchedule.StyleController = this.layoutControl1;
            this.lueDoorModeSchedule.TabIndex = 20;
            // 
            // itemDoorModeSchedule
            // 
            this.itemDoorModeSchedule.Control = this.lueDoorModeSchedule;
            this.itemDoorModeSchedule.CustomizationFormText = "itemDoorModeSchedule";
            this.itemDoorModeSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemDoorModeSchedule.Name = "itemDoorModeSchedule";
            this.itemDoorModeSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorModeSchedule.Size = new System.Drawing.Size(450, 28);
            this.itemDoorModeSchedule.TextSize = new System.Drawing.Size(112, 13);
            // 
            // groupDoorMode
            // 
            this.groupDoorMode.CustomizationFormText = "groupDoorMode";
            this.groupDoorMode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultDoorMode,
            this.itemDoorModeSchedule});
            this.groupDoorMode.Location = new System.Drawing.Point(0, 268);
            this.groupDoorMode.Name = "groupDoorMode";
            this.groupDoorMode.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDoorMode.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDoorMode.Size = new System.Drawing.Size(456, 83);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(456, 307);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(300, 44);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessDoorDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessDoorDetailsView";
            this.Size = new System.Drawing.Size(1036, 372);
            this.Load += new System.EventHandler(this.AccessDoorDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorPulseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorPulseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorExtendedPulse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorExtendedPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorUnlockDelayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorUnlockDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoRelock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoRelock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelAlarmSignalizationUponDoorClosure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelAlarmSignalizationUponDoorClosure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongInPrealarmStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDoorOpenTooLongInPrealarmStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongPrealarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongPrealarmTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableEventForcedDoorAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableEventForcedDoorAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDoorMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultDoorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorModeSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorModeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDoorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created editors, each placed on the form through the LayoutControlItem assigned
        /// to it in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLongTime;
        private DevExpress.XtraEditors.SpinEdit spinDoorUnlockDelayTime;
        private DevExpress.XtraEditors.SpinEdit spinDoorExtendedPulse;
        private DevExpress.XtraEditors.SpinEdit spinDoorPulseTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorPulseTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorExtendedPulse;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorUnlockDelayTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        /// <summary>
        /// An image combo filled with items by FillAutoRelockValues, not bound through a DataSource
        /// like the lookups.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAutoRelock;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoRelock;
        private DevExpress.XtraEditors.TextEdit txtID;
        /// <summary>
        /// The layout item that captions txtID, with "ID:" as its text.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        /// <summary>
        /// Bound through FillSchedules and keyed by the schedule "ID" member.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueDoorModeSchedule;
        private DevExpress.XtraEditors.LookUpEdit lueDefaultDoorMode;
        private DevExpress.XtraLayout.LayoutControlGroup groupDoorMode;
        private DevExpress.XtraLayout.LayoutControlItem itemDefaultDoorMode;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorModeSchedule;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraEditors.CheckEdit checkCancelAlarmSignalizationUponDoorClosure;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelAlarmSignalizationUponDoorClosure;
        private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLongPrealarmTime;
        private DevExpress.XtraEditors.CheckEdit checkDoorOpenTooLongInPrealarmStates;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongInPrealarmStates;
        private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongPrealarmTime;
        private DevExpress.XtraEditors.TextEdit txtLCDMessage;
        private DevExpress.XtraLayout.LayoutControlItem itemLCDMessage;
        /// <summary>
        /// A LookUpEdit bound by FillKeypadShortcutValues and keyed by the "Value" member.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
        private DevExpress.XtraEditors.CheckEdit checkDisableEventForcedDoorAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemDisableEventForcedDoorAlarm;
        /// <summary>
        /// Fills the space below the settings group in the root layout.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        #endregion

    }
}
