/*
 * Presents and edits one automation point: the presenter binds lookup sources through the Fill
 * methods, pushes an entity in with FillControls, and reads the user's input back through the
 * typed get-only properties. Two fields carry state between calls: _schedules holds the last list
 * from FillScheduleList, and _disableScheduleSelection, set only by LockScheduleSelection, decides
 * whether GetSchedules filters that list. SetCommandState re-applies the schedule lock on the edit
 * command. The two check boxes drive their event lookups through CheckedChanged handlers, so
 * filling and clearing depend on the order in which those boxes and lookups are set. The remaining
 * setters only write localized captions, null texts and tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using DevExpress.XtraLayout;

    public partial class AutomationPointEditView : EditView, IAutomationPointEditView
    {
        #region Fields

        /// <summary>
        /// Command codes compared against ICommand.CommandCode in SetCommandState.
        /// </summary>
        private const short AddEntityCommandCode = 1;
        private const short EditEntityCommandCode = 4;

        /// <summary>
        /// Set only by LockScheduleSelection and never reset here; once true, the schedule lookup
        /// stays read-only on later edit commands and lists every schedule.
        /// </summary>
        private bool _disableScheduleSelection;
        /// <summary>
        /// Copy of the list passed to FillScheduleList; null until then.
        /// </summary>
        private List<Schedule> _schedules;

        #endregion

        #region Constructors

        public AutomationPointEditView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base property with a typed view; the getter's cast throws InvalidCastException
        /// if the base holds a handler of another type.
        /// </summary>
        public new IAutomationPointEditViewEvents EventsHandler
        {
            get { return (IAutomationPointEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Methods

        #region Events

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load so the layout groups in layoutControl2 are handled once the
            // view is initialised.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        #endregion

        #region Public methods

        public void FillControls(AutomationPoint automationPoint)
        {
            // A null entity leaves every editor unchanged.
            UpdateViewFromEntity(automationPoint);
        }

        public void FillAuthenticationPolicySchedules(IList<Schedule> schedules)
        {
            // Binds the list as given, with none of the availability filtering FillScheduleList
            // applies, and does not update _schedules.
            lueScheduleMode.Properties.DataSource = schedules;
        }

        public void FillControlOptions(IList<ListItem> timeUnits, IList<ListItem> defaultModes)
        {
            // Time units are added as byte values and default modes as int, matching the byte unit
            // properties and the int DefaultState read back below.
            cmbSwitchingTimeUnit.AddItemsFromListItems(timeUnits, typeof(byte));
            cmbDelayBeforeSwitchingUnit.AddItemsFromListItems(timeUnits, typeof(byte));
            cmbDefaultState.AddItemsFromListItems(defaultModes, typeof(int));
        }

        public void FillScheduleList(List<Schedule> schedules)
        {
            // ToList copies the caller's list, so later changes to it do not reach the lookup; a
            // null argument throws here.
            _schedules = schedules.ToList();
            // Uses the current lock flag, so the lookup shows the filtered list unless
            // LockScheduleSelection has already run.
            lueScheduleMode.Properties.DataSource = GetSchedules();
        }

        public void FillGroups(IList<AutomationPointGroup> groups)
        {
            lueGroup.Properties.DataSource = groups;
        }

        public void FillSwitchedOnEvents(IList<Dratara.Domain.EventLog.Entities.Event> events)
        {
            lueSwitchedOnEvent.Properties.DataSource = events;
        }

        public void FillSwitchedOffEvents(IList<Dratara.Domain.EventLog.Entities.Event> events)
        {
            lueSwitchedOffEvent.Properties.DataSource = events;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        public void MatchViewHeightToDefaultValueEditMode()
        {
            // Shrinks the parent by a fixed 82 pixels on every call, so repeated calls shrink it
            // further; a null Parent throws.
            Parent.Height -= 82;
        }

        private void UpdateViewFromEntity(AutomationPoint automationPoint)
        {
            if (automationPoint != null)
            {
                // The ID editor is read-only, so this text is only displayed and is never read
                // back by a property.
                txtID.Text = "{0}".FormatWith(automationPoint.ID);
                txtName.Text = automationPoint.Name;
                // A missing group becomes a null EditValue, which the lookup shows with its
                // NullText instead of selecting a row.
                if (!automationPoint.GroupID.HasValue)
                    lueGroup.EditValue = null;
                else
                    lueGroup.EditValue = automationPoint.GroupID.Value;

                txtLcdMessage.Text = automationPoint.LcdMessage;
                // Stored as int to match the values the keypad lookup holds; the KeypadShortcut
                // property casts the value back to short.
                cmbKeypadShortcut.EditValue = (int)automationPoint.KeypadShortcut;

                txtDescription.Text = automationPoint.Description;

                // The value matches a schedule only if it is in the lookup's current source, which
                // after LockScheduleSelection is the unfiltered list.
                lueScheduleMode.EditValue = automationPoint.ScheduleID;
                cmbDefaultState.EditValue = automationPoint.DefaultState;

                spinSwitchingTime.EditValue = automationPoint.SwitchingTime;
                cmbSwitchingTimeUnit.EditValue = automationPoint.SwitchingTimeUnit;
                spinDelayBeforeSwitching.EditValue = automationPoint.DelayBeforeSwitching;
                cmbDelayBeforeSwitchingUnit.EditValue = automationPoint.DelayBeforeSwitchingUnit;

                // The entity's Retriggering flag is shown in the Resuming check box and read back
                // through the Resuming property.
                checkResuming.EditValue = automationPoint.Retriggering;

                // Changing Checked fires the CheckedChanged handlers, which select the first event
                // row; the code assignments below must stay after these lines so the entity's
                // codes replace that default.
                checkRegisterEventOnSwitchedOn.Checked = automationPoint.RegisterEventOnSwitchedOn;
                checkRegisterEventOnSwitchedOff.Checked = automationPoint.RegisterEventOnSwitchedOff;

                // Sets Enabled and the code again even though the handler already ran, because the
                // handler does not fire when Checked was already equal to the entity value.
                if (automationPoint.RegisterEventOnSwitchedOn)
                {
                    lueSwitchedOnEvent.Enabled = true;
                    lueSwitchedOnEvent.EditValue = automationPoint.SwitchedOnEventCode;
                }
                else
                {
                    lueSwitchedOnEvent.Enabled = false;
                    lueSwitchedOnEvent.EditValue = null;
                }
                
                // Same pairing as the switched-on event: enabled with the stored code, or disabled
                // and null.
                if (automationPoint.RegisterEventOnSwitchedOff)
                {
                    lueSwitchedOffEvent.Enabled = true;
                    lueSwitchedOffEvent.EditValue = automationPoint.SwitchedOffEventCode;
                }
                else
                {
                    lueSwitchedOffEvent.Enabled = false;
                    lueSwitchedOffEvent.EditValue = null;
                }
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each command goes to the base view except the add command, whose state is dropped
            // here.
            switch(command.CommandCode)
            {
                // Commands which we need to enabled/disabled
                case AddEntityCommandCode:
                    {
                        break;
                    }
                case EditEntityCommandCode:
                    {
                        base.SetCommandState(command, commandState);
                        // Forced after the base call so the ID editor is read-only whatever state
                        // the base applied.
                        txtID.Properties.ReadOnly = true;
                        
                        // Lets lock schedule switch as we can when editing object which already have set schedule.
                        lueScheduleMode.ReadOnly = _disableScheduleSelection;
                        // Follows the lock flag, so before LockScheduleSelection this makes the
                        // schedule lookup editable again.
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            // Spin editors are cleared to null rather than to their designer default of zero.
            spinSwitchingTime.EditValue = null;
            spinDelayBeforeSwitching.EditValue = null;
            checkResuming.Checked = false;
            cmbDefaultState.EditValue = null;
            cmbSwitchingTimeUnit.EditValue = null;
            cmbDelayBeforeSwitchingUnit.EditValue = null;

            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;

            txtDescription.Text = string.Empty;

            // Unchecking fires the handlers, which disable both event lookups; the explicit nulls
            // below still cover boxes that were already unchecked. Group and schedule selections
            // are left untouched here.
            checkRegisterEventOnSwitchedOn.Checked = false;
            checkRegisterEventOnSwitchedOff.Checked = false;

            lueSwitchedOnEvent.EditValue = null;
            lueSwitchedOffEvent.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these editors are passed in, so errors for any other field get no editor to
            // attach to.
            ShowErrors(validationResult,
                txtName,
                txtDescription,
                cmbDefaultState,
                spinSwitchingTime,
                spinDelayBeforeSwitching,
                txtLcdMessage,
                cmbKeypadShortcut);
        }

        private List<Schedule> GetSchedules()
        {
            // Unlocked, only schedules with AvailableForOrganization are offered, e.g. three
            // schedules with one unavailable bind two rows; locked, the whole list is bound so an
            // already-assigned schedule can still be matched. With the flag false and no
            // FillScheduleList call yet, Where on the null list throws.
            return _disableScheduleSelection
                ? _schedules
                : _schedules.Where(e => e.AvailableForOrganization).ToList();
        }

        #endregion

        #region Public properties

        public string PointName
        {
            // Raw text with no trimming; validation results come back through
            // ShowValidatingErrors.
            get { return txtName.Text; }
        }

        public int? GroupId
        {
            // Reads the lookup value, which is the selected group's ID or null after the clear
            // button or an empty entity group.
            get { return ((object)lueGroup.EditValue).AsNullableIntValue(); }
        }

        public int? ScheduleId
        {
            // Reads the selected schedule's ID; the clear button handler sets it to null.
            get { return ((object)lueScheduleMode.EditValue).AsNullableIntValue(); }
        }

        public int DefaultState
        {
            get
            {
                // Reads the int value added through FillControlOptions, unlike the nullable group
                // and schedule IDs.
                return ((object)cmbDefaultState.EditValue).AsIntValue();
            }
        }

        public byte SwitchingTimeUnit
        {
            // Byte values come from the time-unit items added in FillControlOptions.
            get { return ((object)cmbSwitchingTimeUnit.EditValue).AsByteValue(); }
        }

        public int SwitchingTime
        {
            // The spin editor only allows whole numbers, with a maximum of 999.
            get { return ((object)spinSwitchingTime.EditValue).AsIntValue(); }
        }

        public byte DelayBeforeSwitchingUnit
        {
            get { return ((object)cmbDelayBeforeSwitchingUnit.EditValue).AsByteValue(); }
        }

        public int DelayBeforeSwitching
        {
            // Same limits as SwitchingTime: whole numbers, at most 999.
            get { return ((object)spinDelayBeforeSwitching.EditValue).AsIntValue(); }
        }

        public bool Resuming
        {
            // Mirrors the check box that FillControls fills from the entity's Retriggering flag.
            get { return checkResuming.Checked; }
        }

        public string LcdMessage
        {
            // The editor limits input to 32 characters.
            get { return txtLcdMessage.Text; }
        }

        public short KeypadShortcut
        {
            // ToIntValue gets a fallback of 0, and the int result is cast down to short.
            get { return (short)((object)cmbKeypadShortcut.EditValue).ToIntValue(0); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public bool RegisterEventOnSwitchedOn
        {
            get { return checkRegisterEventOnSwitchedOn.Checked; }
        }

        public int? SwitchedOnEventCode
        {
            // Null whenever the matching check box is unchecked, because the handler clears the
            // lookup.
            get { return ((object)lueSwitchedOnEvent.EditValue).AsNullableIntValue(); }
        }

        public bool RegisterEventOnSwitchedOff
        {
            get { return checkRegisterEventOnSwitchedOff.Checked; }
        }

        public int? SwitchedOffEventCode
        {
            // Same rule as SwitchedOnEventCode, tied to the switched-off check box.
            get { return ((object)lueSwitchedOffEvent.EditValue).AsNullableIntValue(); }
        }

        #endregion

        public void OnTestCommand()
        {
            // Passed on only when an events handler is attached; otherwise the call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Labels - language

        public string GroupEventLogText
        {
            set
            {
                // Sets only Text; the customization text keeps its designer value.
                groupEventLog.Text = value;
            }
        }

        public string LabelName
        {
            set
            {
                // Text and customization text get the same value so both show the localized
                // caption; most label setters below follow this pattern.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelGroup
        {
            set
            {
                ItemGroup.Text = ItemGroup.CustomizationFormText = value;
            }
        }

        public string LabelLcdMessage
        {
            set
            {
                // Only the visible caption is set here, unlike most label setters.
                ItemLcdMessage.Text = value;
            }

        }

        public string LabelKeypadShortcut
        {
            set
            {
                ItemKeypadShortcut.Text = value;
            }

        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelScheduleMode
        {
            set
            {
                itemScheduleMode.Text = itemScheduleMode.CustomizationFormText = value;
            }
        }

        public string LabelDefaultState
        {
            set
            {
                layoutDefaultState.Text = layoutDefaultState.CustomizationFormText = value;
            }
        }

        public string LabelSwitchingTime
        {
            set
            {
                itemSwitchingTime.Text = itemSwitchingTime.CustomizationFormText = value;
            }
        }

        public string LabelSwitchingTimeUnit
        {
            set
            {
                itemSwitchingTimeUnit.Text = itemSwitchingTimeUnit.CustomizationFormText = value;
            }
        }

        public string LabelDelayBeforeSwitching
        {
            set
            {
                itemDelayBeforeSwitching.Text = itemDelayBeforeSwitching.CustomizationFormText = value;
            }
        }

        public string LabelDelayBeforeSwitchingUnit
        {
            set
            {
                itemDelayBeforeSwitchingUnit.Text = itemDelayBeforeSwitchingUnit.CustomizationFormText = value;
            }
        }

        public string LabelResuming
        {
            set
            {
                itemResuming.Text = itemResuming.CustomizationFormText = value;
            }
        }

        public string LabelRegisterEventOnSwitchedOn
        {
            set
            {
                itemRegisterEventOnSwitchedOn.Text = itemRegisterEventOnSwitchedOn.CustomizationFormText = value;
            }
        }

        public string LabelSwitchedOnEventCode
        {
            set
            {
                itemSwitchedOnEvent.Text = itemSwitchedOnEvent.CustomizationFormText = value;
            }
        }

        public string LabelRegisterEventOnSwitchedOff
        {
            set
            {
                itemRegisterEventOnSwitchedOff.Text = itemRegisterEventOnSwitchedOff.CustomizationFormText = value;
            }
        }

        public string LabelSwitchedOffEventCode
        {
            set
            {
                itemSwitchedOffEvent.Text = itemSwitchedOffEvent.CustomizationFormText = value;
            }
        }

        // Groops
        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupScheduleSettingsText
        {
            set
            {
                // Only Text changes for this collapsible group.
                groupScheduleSettings.Text = value;
            }
        }
        public string GroupAdvancedSettingsText
        {
            set
            {
                groupAdvancedSettings.Text = groupAdvancedSettings.CustomizationFormText = value;
            }
        }

        // Null text
        public string ComboBoxScheduleNullText
        {
            set
            {
                // Shown while the schedule lookup's EditValue is null, replacing the designer's
                // default null text.
                lueScheduleMode.Properties.NullText = value;
            }
        }

        public string ComboBoxScheduleModeButtonClear
        {
            set
            {
                var args = new DevExpress.Utils.SuperToolTipSetupArgs();

                // The title is the only part of the tooltip that is filled in.
                args.Title.Text = (string)value;

                // Index 1 is the Delete button added in the designer; the count check skips the
                // tooltip if that button is absent.
                if (lueScheduleMode.Properties.Buttons.Count > 1)
                {
                    // The tooltip object is created on first use and reused on later calls.
                    if (lueScheduleMode.Properties.Buttons[1].SuperTip == null)
                        lueScheduleMode.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();

                    lueScheduleMode.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        public string ComboBoxGroupNullText
        {
            set
            {
                lueGroup.Properties.NullText = value;
            }
        }

        public string ComboBoxGroupColumnNameCaption
        {
            set
            {
                // Column 1 is the Name column; column 0 shows the ID.
                if (lueGroup.Properties.Columns.Count > 1)
                    lueGroup.Properties.Columns[1].Caption = value;
            }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set
            {
                // Renames the Name column of the schedule lookup's popup, again only if the column
                // exists.
                if (lueScheduleMode.Properties.Columns.Count > 1)
                    lueScheduleMode.Properties.Columns[1].Caption = value;
            }
        }

        public string ComboBoxSwitchedOnEvenNullText
        {
            set
            {
                lueSwitchedOnEvent.Properties.NullText = value;
            }

        }

        public string ComboBoxSwitchedOffEvenNullText
        {
            set
            {
                lueSwitchedOffEvent.Properties.NullText = value;
            }

        }

        public string ComboBoxGroupClearButtonText
        {
            set
            {
                var args = new DevExpress.Utils.SuperToolTipSetupArgs();

                args.Title.Text = (string)value;

                // Same guarded tooltip setup as the schedule clear button, applied to the group
                // lookup's Delete button.
                if (lueGroup.Properties.Buttons.Count > 1)
                {
                    if (lueGroup.Properties.Buttons[1].SuperTip == null)
                        lueGroup.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();

                    lueGroup.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        private void CheckRegisterEventOnSwitchedOnCheckedChanged(object sender, EventArgs e)
        {
            if (checkRegisterEventOnSwitchedOn.Checked)
            {
                lueSwitchedOnEvent.Enabled = true;
                // Checking the box selects the first event in the bound list; FillControls
                // overwrites this afterwards when it loads an entity.
                lueSwitchedOnEvent.ItemIndex = 0;
            }
            else
            {
                lueSwitchedOnEvent.Enabled = false;
                // Disabling also clears the code, so SwitchedOnEventCode reads null while
                // registration is off.
                lueSwitchedOnEvent.EditValue = null;
            }
        }

        private void CheckRegisterEventOnSwitchedOffCheckedChanged(object sender, EventArgs e)
        {
            if (checkRegisterEventOnSwitchedOff.Checked)
            {
                lueSwitchedOffEvent.Enabled = true;
                // Mirrors the switched-on handler for the switched-off event lookup.
                lueSwitchedOffEvent.ItemIndex = 0;
            }
            else
            {
                lueSwitchedOffEvent.Enabled = false;
                lueSwitchedOffEvent.EditValue = null;
            }
        }
        
        private void LueAuthenticationModeScheduleButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button clears; the Combo button keeps opening the popup as usual.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueScheduleMode.EditValue = null;
            }
        }

        private void LueGroupButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Null gives the point no group, and GroupId then reads null.
                lueGroup.EditValue = null;
            }
        }

        public void LockScheduleSelection()
        {
            lueScheduleMode.ReadOnly = true;
            // Indexes both buttons without a count check, relying on the Combo and Delete buttons
            // added in the designer; hiding them removes the popup and clear actions.
            lueScheduleMode.Properties.Buttons[0].Visible = false;
            lueScheduleMode.Properties.Buttons[1].Visible = false;

            // The flag must be set before GetSchedules runs, so the rebind lists all schedules and
            // later edit commands keep the lookup read-only.
            _disableScheduleSelection = true;
            lueScheduleMode.Properties.DataSource = GetSchedules();
        }

        #endregion
    }
}
