/*
 * A data-entry view for an automation point. The presenter first fills the lookups and combo boxes
 * and sets every caption through the write-only properties. It then either loads an existing
 * entity with SetDefaultValues or clears the form. Finally it reads what the user entered through
 * typed getters that convert each editor's EditValue on every call. The two register-event check
 * boxes control their event lookups: checking one enables its lookup and picks the first row, and
 * unchecking disables and empties it. Because of this, the event lists must be filled before
 * either box is checked.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AutomationPointAddView : AddView, IAutomationPointAddView
    {
        /// <summary>
        /// Builds the designer layout and wires the lookup button and check box handlers; no data
        /// is loaded here.
        /// </summary>
        public AutomationPointAddView()
        {
            InitializeComponent();
        }
        #region Overide methods

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Only the field layout control is passed, not the OK/Cancel bar in layoutControlBase.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        #endregion

        #region Events handler

        /// <summary>
        /// Handles clicks on the schedule lookup's buttons. Only the Delete button, the second one
        /// added in the designer, is handled: it clears the selection so ScheduleId reads null. The
        /// Combo button keeps its normal drop-down behaviour.
        /// </summary>
        private void LueAuthenticationModeScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueScheduleMode.EditValue = null;
            }
        }

        /// <summary>
        /// Same pattern as the schedule lookup: the Delete button empties the group so GroupId
        /// reads null, which the designer permits through AllowNullInput.
        /// </summary>
        private void LueGroupButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueGroup.EditValue = null;
            }
        }

        #endregion

        #region ICrudView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // A command with code 1 is dropped here, so the base view never changes its state;
            // every other command is forwarded unchanged.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Resets the free-text, numeric, unit, keypad and event fields. The group, schedule,
        /// default state and resuming editors keep their current values. If a register box was
        /// checked, unchecking it fires its handler, which disables the lookup; the explicit null
        /// assignments below also cover boxes that were already unchecked.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            spinSwitchingTime.EditValue = null;
            spinDelayBeforeSwitching.EditValue = null;
            cmbDelayBeforeSwitchingUnit.EditValue = null;
            cmbSwitchingTimeUnit.EditValue = null;
            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
            checkRegisterEventOnSwitchedOn.Checked = false;
            checkRegisterEventOnSwitchedOff.Checked = false;
            lueSwitchedOnEvent.EditValue = null;
            lueSwitchedOffEvent.EditValue = null;
        }

        /// <summary>
        /// Only these seven editors are handed to ShowErrors, so errors for the group, schedule or
        /// event lookups have no control to attach to. Each listed control has a Tag naming its
        /// field in the designer.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtName, txtDescription, cmbDefaultState,
                spinSwitchingTime, spinDelayBeforeSwitching, txtLcdMessage, cmbKeypadShortcut });
        }
        #endregion

        #region Properties

        /// <summary>
        /// Hides the base property with the typed interface. Reading it casts the stored handler,
        /// so a non-null handler that does not implement IAutomationPointAddViewEvents throws
        /// InvalidCastException.
        /// </summary>
        public new IAutomationPointAddViewEvents EventsHandler
        {
            get
            {
                return (IAutomationPointAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies an entity into the editors; the group is not set here but through SetGroup. The
        /// keypad shortcut is boxed as int, and Retriggering feeds the resuming box.
        /// </summary>
        public void SetDefaultValues(AutomationPoint automationPoint)
        {
            txtName.Text = automationPoint.Name;
            txtLcdMessage.Text = automationPoint.LcdMessage;
            cmbKeypadShortcut.EditValue = (int)automationPoint.KeypadShortcut;

            txtDescription.Text = automationPoint.Description;
            lueScheduleMode.EditValue = automationPoint.ScheduleID;
            cmbDefaultState.EditValue = automationPoint.DefaultState;
            spinSwitchingTime.EditValue = automationPoint.SwitchingTime;
            cmbSwitchingTimeUnit.EditValue = automationPoint.SwitchingTimeUnit;
            spinDelayBeforeSwitching.EditValue = automationPoint.DelayBeforeSwitching;
            cmbDelayBeforeSwitchingUnit.EditValue = automationPoint.DelayBeforeSwitchingUnit;
            checkResuming.EditValue = automationPoint.Retriggering;

            // The check boxes must be set before the event codes. A change in Checked fires the
            // handler, which selects row 0 or nulls the lookup. The two lines that follow then
            // overwrite that value with the entity's codes.
            checkRegisterEventOnSwitchedOn.Checked = automationPoint.RegisterEventOnSwitchedOn;
            checkRegisterEventOnSwitchedOff.Checked = automationPoint.RegisterEventOnSwitchedOff;
            lueSwitchedOnEvent.EditValue = automationPoint.SwitchedOnEventCode;
            lueSwitchedOffEvent.EditValue = automationPoint.SwitchedOffEventCode;
        }

        /// <summary>
        /// The designer binds this lookup to ID for the value and Name for the display text, so
        /// each Schedule item must expose those properties.
        /// </summary>
        public void FillScheduleList(List<Schedule> schedules)
        {
            lueScheduleMode.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Both FillGroups overloads bind the same lookup, so whichever runs last supplies the
        /// list. Items need ID and Name properties.
        /// </summary>
        public void FillGroups(IList<AutomationPointGroup> groups)
        {
            lueGroup.Properties.DataSource = groups;
        }

        public void FillGroups(IList<AccessDoorGroup> groups)
        {
            lueGroup.Properties.DataSource = groups;
        }

        /// <summary>
        /// Event lists bind Code as the value and CodeAndName as the display text. They must be set
        /// before a register box is checked, because checking selects row 0.
        /// </summary>
        public void FillSwitchedOnEvents(IList<Event> events)
        {
            lueSwitchedOnEvent.Properties.DataSource = events;
        }

        public void FillSwitchedOffEvents(IList<Event> events)
        {
            lueSwitchedOffEvent.Properties.DataSource = events;
        }

        /// <summary>
        /// The shortcut lookup uses Value as its value member and Name as its display member.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        public void SetGroup(int groupId)
        {
            lueGroup.EditValue = groupId;
        }

        #endregion

        #region IAutomationPointAddView implementation        

        /// <summary>
        /// Each getter reads its editor at call time; no value is cached in the view.
        /// </summary>
        public string PointName
        {
            get
            {
                return txtName.Text;
            }
        }

        public int? GroupId
        {
            get
            {
                // An empty group after the Delete button yields a null EditValue, which the
                // nullable conversion is expected to pass through.
                return lueGroup.EditValue.AsNullableIntValue();
            }
        }

        public int? ScheduleId
        {
            get
            {
                return lueScheduleMode.EditValue.AsNullableIntValue();
            }
        }

        public int DefaultState
        {
            get
            {
                return cmbDefaultState.EditValue.AsIntValue();
            }
        }

        public byte SwitchingTimeUnit
        {
            get
            {
                return cmbSwitchingTimeUnit.EditValue.AsByteValue();
            }
        }

        public int SwitchingTime
        {
            get
            {
                return spinSwitchingTime.EditValue.AsIntValue();
            }
        }

        public byte DelayBeforeSwitchingUnit
        {
            get
            {
                return cmbDelayBeforeSwitchingUnit.EditValue.AsByteValue();
            }
        }

        public int DelayBeforeSwitching
        {
            get
            {
                return spinDelayBeforeSwitching.EditValue.AsIntValue();
            }
        }

        /// <summary>
        /// Read through Checked, while SetDefaultValues writes EditValue on the same editor.
        /// </summary>
        public bool Resuming
        {
            get
            {
                return checkResuming.Checked;
            }
        }

        public string LcdMessage
        {
            get
            {
                return txtLcdMessage.Text;
            }
        }

        public short KeypadShortcut
        {
            get
            {
                // Read back as short, although SetDefaultValues writes the shortcut boxed as int.
                return cmbKeypadShortcut.EditValue.AsShortValue();
            }
        }

        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        public bool RegisterEventOnSwitchedOn
        {
            get
            {
                return checkRegisterEventOnSwitchedOn.Checked;
            }
        }

        public int? SwitchedOnEventCode
        {
            get
            {
                return lueSwitchedOnEvent.EditValue.AsNullableIntValue();
            }
        }

        public bool RegisterEventOnSwitchedOff
        {
            get
            {
                return checkRegisterEventOnSwitchedOff.Checked;
            }
        }

        public int? SwitchedOffEventCode
        {
            get
            {
                return lueSwitchedOffEvent.EditValue.AsNullableIntValue();
            }
        }

        public void FillControlOptions(IList<ListItem> timeUnits, IList<ListItem> defaultModes)
        {
            // Both unit combos share the same list with byte-typed values, matching the byte unit
            // properties. The default-state items are typed int.
            cmbSwitchingTimeUnit.AddItemsFromListItems(timeUnits, typeof(byte), false);
            cmbDelayBeforeSwitchingUnit.AddItemsFromListItems(timeUnits, typeof(byte), false);
            cmbDefaultState.AddItemsFromListItems(defaultModes, typeof(int), false);

            // The zero is boxed as byte so it equals the byte item values; a boxed int 0 would not
            // match any item. The default state simply takes its first entry, so defaultModes must
            // not be empty.
            cmbSwitchingTimeUnit.EditValue = (byte)0;
            cmbDelayBeforeSwitchingUnit.EditValue = (byte)0;
            cmbDefaultState.SelectedIndex = 0;
        }

        public void OnTestCommand()
        {
            // Forwards the test command to the events handler when one is set and otherwise does
            // nothing.
            var handler = EventsHandler;
            if (handler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        public string GroupEventLogText
        {
            set
            {
                // Sets only the visible header, not CustomizationFormText, as do the LCD message,
                // keypad shortcut and schedule group setters below.
                groupEventLog.Text = value;
            }
        }

        /// <summary>
        /// Most caption setters write the same text to Text and CustomizationFormText with a
        /// chained assignment.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelGroup { set { ItemGroup.Text = ItemGroup.CustomizationFormText = value; } }
        public string LabelLcdMessage { set { ItemLcdMessage.Text = value; } }
        public string LabelKeypadShortcut { set { ItemKeypadShortcut.Text = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelScheduleMode { set { itemScheduleMode.Text = itemScheduleMode.CustomizationFormText = value; } }
        public string LabelDefaultState { set { layoutDefaultState.Text = layoutDefaultState.CustomizationFormText = value; } }
        public string LabelSwitchingTime { set { itemSwitchingTime.Text = itemSwitchingTime.CustomizationFormText = value; } }
        public string LabelSwitchingTimeUnit { set { itemSwitchingTimeUnit.Text = itemSwitchingTimeUnit.CustomizationFormText = value; } }
        public string LabelDelayBeforeSwitching { set { itemDelayBeforeSwitching.Text = itemDelayBeforeSwitching.CustomizationFormText = value; } }
        public string LabelDelayBeforeSwitchingUnit { set { itemDelayBeforeSwitchingUnit.Text = itemDelayBeforeSwitchingUnit.CustomizationFormText = value; } }
        public string LabelResuming { set { itemResuming.Text = itemResuming.CustomizationFormText = value; } }
        public string LabelRegisterEventOnSwitchedOn { set { itemRegisterEventOnSwitchedOn.Text = itemRegisterEventOnSwitchedOn.CustomizationFormText = value; } }
        public string LabelSwitchedOnEventCode { set { itemSwitchedOnEvent.Text = itemSwitchedOnEvent.CustomizationFormText = value; } }
        public string LabelRegisterEventOnSwitchedOff { set { itemRegisterEventOnSwitchedOff.Text = itemRegisterEventOnSwitchedOff.CustomizationFormText = value; } }
        public string LabelSwitchedOffEventCode { set { itemSwitchedOffEvent.Text = itemSwitchedOffEvent.CustomizationFormText = value; } }
        public string ComboBoxScheduleNullText { set { lueScheduleMode.Properties.NullText = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupScheduleSettingsText { set { groupScheduleSettings.Text = value; } }
        public string GroupAdvancedSettingsText { set { groupAdvancedSettings.Text = groupAdvancedSettings.CustomizationFormText = value; } }

        /// <summary>
        /// Sets the tooltip of the schedule lookup's Delete button at index 1, as ordered in the
        /// designer. The count check skips a lookup without that button. A SuperToolTip is created
        /// on first use, and Setup replaces its content on every call.
        /// </summary>
        public string ComboBoxScheduleModeButtonClear
        {
            set
            {
                var toolTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs { Title = { Text = value } };
                if (lueScheduleMode.Properties.Buttons.Count > 1)
                {
                    if (lueScheduleMode.Properties.Buttons[1].SuperTip == null)
                    {
                        lueScheduleMode.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    lueScheduleMode.Properties.Buttons[1].SuperTip.Setup(toolTipArgs);
                }

            }
        }

        public string ComboBoxGroupNullText { set { lueGroup.Properties.NullText = value; } }
        /// <summary>
        /// Column 1 is the Name column added in the designer, and column 0 holds ID. The guard
        /// skips a lookup with fewer columns.
        /// </summary>
        public string ComboBoxGroupColumnNameCaption { set { if (lueGroup.Properties.Columns.Count > 1) { lueGroup.Properties.Columns[1].Caption = value; } } }
        public string ComboBoxActivityScheduleColumnNameCaption { set { if (lueScheduleMode.Properties.Columns.Count > 1) { lueScheduleMode.Properties.Columns[1].Caption = value; } } }
        public string ComboBoxSwitchedOnEvenNullText { set { lueSwitchedOnEvent.Properties.NullText = value; } }
        public string ComboBoxSwitchedOffEvenNullText { set { lueSwitchedOffEvent.Properties.NullText = value; } }

        public string ComboBoxGroupClearButtonText
        {
            set
            {
                // Mirrors ComboBoxScheduleModeButtonClear for the group lookup's Delete button.
                var toolTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs { Title = { Text = value } };
                if (lueGroup.Properties.Buttons.Count > 1)
                {
                    if (lueGroup.Properties.Buttons[1].SuperTip == null)
                    {
                        lueGroup.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    lueGroup.Properties.Buttons[1].SuperTip.Setup(toolTipArgs);
                }
            }
        }

        #endregion

        /// <summary>
        /// Checking the box enables the switched-on lookup and selects its first row, which needs a
        /// filled data source. Unchecking disables the lookup and nulls its value, so
        /// SwitchedOnEventCode reads null.
        /// </summary>
        private void CheckRegisterEventOnSwitchedOnCheckedChanged(object sender, System.EventArgs e)
        {
            if (checkRegisterEventOnSwitchedOn.Checked)
            {
                lueSwitchedOnEvent.Enabled = true;
                lueSwitchedOnEvent.ItemIndex = 0;
            }
            else
            {
                lueSwitchedOnEvent.Enabled = false;
                lueSwitchedOnEvent.EditValue = null;
            }
        }

        /// <summary>
        /// Mirror of the switched-on handler for the switched-off lookup and SwitchedOffEventCode.
        /// </summary>
        private void CheckRegisterEventOnSwitchedOffCheckedChanged(object sender, System.EventArgs e)
        {
            if (checkRegisterEventOnSwitchedOff.Checked)
            {
                lueSwitchedOffEvent.Enabled = true;
                lueSwitchedOffEvent.ItemIndex = 0;
            }
            else
            {
                lueSwitchedOffEvent.Enabled = false;
                lueSwitchedOffEvent.EditValue = null;
            }
        }
    }
}
