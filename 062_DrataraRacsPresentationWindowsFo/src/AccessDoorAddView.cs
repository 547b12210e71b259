/*
 * A DevExpress form for entering a new access door. The caller first fills the lookups with the
 * Fill methods, then seeds the editors from an AccessDoor with SetDefaultValues, and pushes
 * localized captions through the write-only Label, Group and ComboBox setters. The typed getters
 * read the editor values back, converting them through ConversionHelper. Events go to the handler
 * stored in the base class. Every editor and layout item these members touch is created in
 * InitializeComponent, so nothing here may run before the constructor has finished.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorAddView
        : AddView, IAccessDoorAddView
    {
        #region Constructors

        public AccessDoorAddView()
        {
            // Builds every editor, layout item and event wiring; any member reached before this
            // call would meet null fields.
            InitializeComponent();
        }

        #endregion

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after the base load has finished. It passes layoutControl2, whose groupSettings
            // is built collapsed with an expand button, to the base helper.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        #region Event Handlers

        void LueDoorModeScheduleKeyDown(object sender, KeyEventArgs e)
        {
            // The schedule is cleared only when the whole text is selected, so a partial edit
            // keeps the editor's normal Backspace and Delete behaviour.
            if (lueDoorModeSchedule.SelectionLength == lueDoorModeSchedule.Text.Length)
            {
                // KeyData includes modifiers, so Shift+Delete or Ctrl+Back does not match and does
                // not clear.
                if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete)
                {
                    lueDoorModeSchedule.EditValue = null;
                }
            }
        }

        void LueDoorModeScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The designer gives this editor a Combo button and a Delete button. Only Delete is
            // handled here, and the Combo button keeps its default popup behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueDoorModeSchedule.EditValue = null;
            }
        }

        void LueGroupButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same pattern as the schedule editor: the second, Delete button sets the group back
            // to null.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueGroup.EditValue = null;
            }
        }

        #endregion

        #region View members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Requests for the Save command are dropped here, so this view never changes the Save
            // command's state. Every other command goes to the base class.
            if (command.CommandCode != CommandCode.Save)
                base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            lueDefaultDoorMode.EditValue = null;
            lueDoorModeSchedule.EditValue = null;
            cmbAutoRelock.EditValue = null;
            // The spin editors are set to null rather than to their designer minimums, so the int
            // getters below receive null until a value is entered.
            spinDoorPulseTime.EditValue = null;
            spinDoorExtendedPulse.EditValue = null;
            spinDoorUnlockDelayTime.EditValue = null;
            spinDoorOpenTooLongTime.EditValue = null;
            checkCancelAlarmSignalizationUponDoorClosure.Checked = false;            
            txtDescription.Text = string.Empty;
            spinDoorOpenTooLongPrealarmTime.EditValue = null;
            checkDoorOpenTooLongInPrealarmStates.Checked = false;
            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these ten editors are handed to ShowErrors. Each carries a designer Tag such as
            // "DoorPulseTime". The group, schedule and auto-relock lookups and the checkboxes are
            // not passed.
            ShowErrors(
                validationResult,
                txtName,
                txtDescription,
                lueDefaultDoorMode,
                spinDoorPulseTime,
                spinDoorUnlockDelayTime,
                spinDoorExtendedPulse,
                spinDoorOpenTooLongTime,
                spinDoorOpenTooLongPrealarmTime,
                txtLcdMessage,
                cmbKeypadShortcut);
        }

        #endregion

        #region IDoorAddView Members

        /// <summary>
        /// Hides the base property with a typed view. The getter casts on every read, so a stored
        /// handler that does not implement IAccessDoorAddViewEvents throws InvalidCastException.
        /// The setter stores any value unchanged.
        /// </summary>
        public new IAccessDoorAddViewEvents EventsHandler
        {
            get { return (IAccessDoorAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(AccessDoor accessDoor)
        {
            // accessDoor is dereferenced at once, so it must not be null.
            txtName.Text = accessDoor.Name;
            // The two nullable fields are written only when they have a value. A null leaves
            // whatever the editor already held, for example a value from an earlier call.
            if (accessDoor.DefaultDoorMode != null)
                lueDefaultDoorMode.EditValue = accessDoor.DefaultDoorMode.Value;
            if (accessDoor.DoorModeScheduleId != null)
                lueDoorModeSchedule.EditValue = accessDoor.DoorModeScheduleId.Value;
            cmbAutoRelock.EditValue = accessDoor.AutoRelock;
            spinDoorPulseTime.EditValue = accessDoor.DoorPulseTime;
            spinDoorExtendedPulse.EditValue = accessDoor.DoorExtendedPulseTime;
            spinDoorUnlockDelayTime.EditValue = accessDoor.DoorUnlockDelayTime;
            spinDoorOpenTooLongTime.EditValue = accessDoor.DoorOpenTooLongTime;
            spinDoorOpenTooLongPrealarmTime.EditValue = accessDoor.DoorOpenTooLongPrealarmTime;
            checkDoorOpenTooLongInPrealarmStates.Checked = accessDoor.DoorOpenTooLongInPrealarmStates;
            checkCancelAlarmSignalizationUponDoorClosure.Checked = accessDoor.CancelAlarmSignalizationUponDoorClosure;
            txtDescription.Text = accessDoor.Description;
            txtLcdMessage.Text = accessDoor.LcdMessage;
            // Cast to int, as in the KeypadShortcut setter, so EditValue has the same type
            // whichever path sets it.
            cmbKeypadShortcut.EditValue = (int)accessDoor.KeypadShortcut;
        }

        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
            // Items are typed as byte, which matches the AutoRelock getter reading the value back
            // through AsByteValue.
            cmbAutoRelock.AddItemsFromListItems(autoRelockValues, typeof(byte));
        }

        public void FillDoorModeList(IList<ScheduleModeValue> doorModeList)
        {
            // ValueMember is "Code", so the selected entry's Code becomes EditValue and is what
            // DefaultDoorMode returns.
            lueDefaultDoorMode.Properties.DataSource = doorModeList;
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
            // ValueMember is "ID", so DoorModeScheduleId returns the chosen schedule's ID.
            lueDoorModeSchedule.Properties.DataSource = schedules;
        }

        public void FillGroups(IList<AccessDoorGroup> groups)
        {
            lueGroup.Properties.DataSource = groups;
        }

        /// <summary>
        /// The form has no elevator editor; Floor and ElevatorSide below are fixed at 0.
        /// </summary>
        public void FillElevatorSide(IList<ListItem> elevatorSides)
        {
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues)
        {
            // DisplayMember "Name" is shown, and ValueMember "Value" is stored as EditValue.
            cmbKeypadShortcut.Properties.DataSource = keypadShortcutValues;
        }

        /// <summary>
        /// The lookup can show a name only when this ID exists in its DataSource, so call
        /// FillGroups first.
        /// </summary>
        public void SetGroup(int groupId)
        {
            lueGroup.EditValue = groupId;
        }

        #endregion

        #region IDoorViewAttributes Members

        public string DoorName
        {
            get { return txtName.Text; }
        }

        public int? GroupId
        {
            // Returns null when no group is selected, for example after the Delete button or
            // ClearControls.
            get { return ConversionHelper.AsNullableIntValue(lueGroup.EditValue); }
        }

        public string LcdMessage
        {
            get { return txtLcdMessage.Text; }
        }

        public short KeypadShortcut
        {
            get { return ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue); }
            // Widened to int on the way in; the getter converts back to short through
            // AsShortValue.
            set { cmbKeypadShortcut.EditValue = (int)value; }
        }

        public int? DefaultDoorMode
        {
            get { return ConversionHelper.AsNullableIntValue(lueDefaultDoorMode.EditValue); }
        }

        public int? DoorModeScheduleId
        {
            get { return ConversionHelper.AsNullableIntValue(lueDoorModeSchedule.EditValue); }
        }

        public bool DoorOpenTooLongInPrealarmStates
        {
            get { return checkDoorOpenTooLongInPrealarmStates.Checked; }
        }

        public byte AutoRelock
        {
            get { return ConversionHelper.AsByteValue(cmbAutoRelock.EditValue); }
        }

        public int Floor
        {
            get { return 0; }
        }

        public byte ElevatorSide
        {
            get { return 0; }
        }

        public bool CancelAlarmSignalizationUponDoorClosure
        {
            get { return checkCancelAlarmSignalizationUponDoorClosure.Checked; }
        }

        /// <summary>
        /// In the designer this spin editor, the extended pulse editor and the open-too-long editor
        /// allow whole numbers from 1 to 16383 (IsFloatValue false, mask N00). The unlock delay and
        /// prealarm editors set only the 16383 maximum.
        /// </summary>
        public int DoorPulseTime
        {
            get { return ConversionHelper.AsIntValue(spinDoorPulseTime.EditValue); }
        }

        public int DoorExtendedPulseTime
        {
            get { return ConversionHelper.AsIntValue(spinDoorExtendedPulse.EditValue); }
        }

        public int DoorUnlockDelayTime
        {
            get { return ConversionHelper.AsIntValue(spinDoorUnlockDelayTime.EditValue); }
        }

        public int DoorOpenTooLongTime
        {
            get { return ConversionHelper.AsIntValue(spinDoorOpenTooLongTime.EditValue); }
        }

        public int DoorOpenTooLongPrealarmTime
        {
            get { return ConversionHelper.AsIntValue(spinDoorOpenTooLongPrealarmTime.EditValue); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public bool DisableEventForcedDoorAlarm
        {
            get { return checkDisableEventForcedDoorAlarm.Checked; }
        }

        #endregion

        #region IDoorViewLocalizableElements Members

        public void OnTestCommand()
        {
            // Reads the property once into a local, so the cast in the getter runs once and a null
            // handler is skipped.
            var eventsHandler = EventsHandler;
            eventsHandler?.OnTestCommand();
        }

        public void OnDoorLockOutputItemEditClick()
        {
            // The form has no lock output, alarm output, contact input or exit button editors.
            // These four members hand off to ThrowImplementationRequiredInView.
            ThrowImplementationRequiredInView();
        }

        public void OnDoorAlarmOutputItemEditClick()
        {
            ThrowImplementationRequiredInView();
        }

        public void OnDoorContactInputItemEditClick()
        {
            ThrowImplementationRequiredInView();
        }

        public void OnDoorExitBtnInputItemEditClick()
        {
            ThrowImplementationRequiredInView();
        }

        #endregion

        #region ILocalizableElements Member Implementation

        public string LabelName
        {
            // Each caption setter writes both Text and CustomizationFormText, so the visible label
            // and the customization form name stay the same.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }
        public string LabelGroup
        {
            set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
        }
        public string LabelDefaultDoorMode
        {
            set { itemDefaultDoorMode.Text = itemDefaultDoorMode.CustomizationFormText = value; }
        }
        public string LabelDoorModeSchedule
        {
            set { itemDoorModeSchedule.Text = itemDoorModeSchedule.CustomizationFormText = value; }
        }

        public string LabelAutoRelock
        {
            set { itemAutoRelock.Text = itemAutoRelock.CustomizationFormText = value; }
        }

        public string LabelDoorPulseTime
        {
            set { itemDoorPulseTime.Text = itemDoorPulseTime.CustomizationFormText = value; }
        }

        public string LabelDoorExtendedPulse
        {
            set { itemDoorExtendedPulse.Text = itemDoorExtendedPulse.CustomizationFormText = value; }
        }

        public string LabelDoorUnlockDelayTime
        {
            set { itemDoorUnlockDelayTime.Text = itemDoorUnlockDelayTime.CustomizationFormText = value; }
        }

        public string LabelDoorOpenTooLongTime
        {
            set { itemDoorOpenTooLongTime.Text = itemDoorOpenTooLongTime.CustomizationFormText = value; }
        }

        public string LabelDoorOpenTooLongPrealarmTime
        {
            set
            {
                itemDoorOpenTooLongPrealarmTime.Text = itemDoorOpenTooLongPrealarmTime.CustomizationFormText = value;
            }
        }

        public string LabelDoorOpenTooLongInPrealarmStates
        {
            set
            {
                itemDoorOpenTooLongInPrealarmStates.Text = itemDoorOpenTooLongInPrealarmStates.CustomizationFormText = value;
            }
        }

        public string LabelFloor
        {
            // No floor or elevator side items exist on this form, so these captions are ignored.
            set { }
        }

        public string LabelElevatorSide
        {
            set { }
        }

        public string LabelCancelAlarmSignalizationUponDoorClosure
        {
            set
            {
                itemCancelAlarmSignalizationUponDoorClosure.Text = itemCancelAlarmSignalizationUponDoorClosure.CustomizationFormText =
                                                                     value;
            }
        }
        public string LabelLCDMessage
        {
            // Only Text is set here, so CustomizationFormText keeps its designer value "itemLCD";
            // the keypad shortcut label below works the same way.
            set { itemLCD.Text = value; }
        }

        public string LabelKeypadShortcut
        {
            set { itemShortcut.Text = value; }
        }

        public string LableDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelDisableEventForcedDoorAlarm
        {
            set
            {
                itemDisableEventForcedDoorAlarm.Text =
                    itemDisableEventForcedDoorAlarm.CustomizationFormText = value;
            }
        }

        public string ComboBoxKeypadShortcutNoneText { get; set; }

        public string ComboBoxDefaultDoorModeNullText
        {
            set { lueDefaultDoorMode.Properties.NullText = value; }
        }
        public string ComboBoxDoorModeScheduleNullText
        {
            set { lueDoorModeSchedule.Properties.NullText = value; }
        }
        public string ComboBoxDefaultDoorModeColumnNameCaption
        {
            // The designer adds Code at index 0 and Name at index 1. The Count checks skip the
            // caption when that column is absent instead of indexing past the end.
            set { if (lueDefaultDoorMode.Properties.Columns.Count > 1) lueDefaultDoorMode.Properties.Columns[1].Caption = value; }
        }
        public string ComboBoxDefaultDoorModeColumnCodeCaption
        {
            set { if (lueDefaultDoorMode.Properties.Columns.Count > 0) lueDefaultDoorMode.Properties.Columns[0].Caption = value; }
        }

        public string ComboBoxDoorModeScheduleColumnNameCaption
        {
            set { if (lueDoorModeSchedule.Properties.Columns.Count > 1) lueDoorModeSchedule.Properties.Columns[1].Caption = value; }
        }

        public string ComboBoxGroupNullText
        {
            set { lueGroup.Properties.NullText = value; }
        }
        public string ComboBoxGroupColumnNameCaption
        {
            // Index 1 is the Name column; index 0 holds ID and gets no caption from this view.
            set { if (lueGroup.Properties.Columns.Count > 1) lueGroup.Properties.Columns[1].Caption = value; }
        }
        public string ComboBoxGroupClearButtonText
        {
            set
            {
                // The caption becomes the title of a super tooltip. Buttons[1] is the Delete
                // button added after the Combo button in the designer.
                var setupArgs = new SuperToolTipSetupArgs { Title = { Text = value } };
                if (lueGroup.Properties.Buttons.Count > 1)
                {
                    // A tooltip is created only on the first call; later calls run Setup on the
                    // existing one, replacing its content.
                    if (lueGroup.Properties.Buttons[1].SuperTip == null)
                    {
                        lueGroup.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }
                    lueGroup.Properties.Buttons[1].SuperTip.Setup(setupArgs);
                }
            }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }
        public string GroupDoorModeText
        {
            set { groupDoorMode.Text = groupDoorMode.CustomizationFormText = value; }
        }
        public string GroupSettingsText
        {
            // groupSettings is built collapsed with an expand button after its text, so this
            // caption is visible even while the settings are hidden.
            set { groupSettings.Text = groupSettings.CustomizationFormText = value; }
        }

        public string GroupElevatorSettingsText
        {
            // The form has no elevator settings group, so this caption is ignored.
            set {}
        }

        public string LabelLueDoorModeScheduleButtonText
        {
            set
            {
                var setupArgs = new SuperToolTipSetupArgs { Title = { Text = value } };
                // Same tooltip setup as the group clear button, applied to the schedule editor's
                // Delete button at index 1.
                if (lueDoorModeSchedule.Properties.Buttons.Count > 1)
                {
                    if (lueDoorModeSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueDoorModeSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }
                    lueDoorModeSchedule.Properties.Buttons[1].SuperTip.Setup(setupArgs);
                }
            }
        }

        #endregion
    }
}
