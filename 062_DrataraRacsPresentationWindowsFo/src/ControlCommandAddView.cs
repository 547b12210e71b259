/*
 * Code-behind for a DevExpress add form for a control command. The caller fills the schedule and
 * event lookups from lists, can preload values from a ControlCommand, and then reads the entered
 * values back through read-only properties. Two check boxes gate the editors that depend on them:
 * the multifunction box enables the function limit spinner and raises its minimum to 2, and the
 * event-log box enables the event lookup. Captions and group titles arrive through write-only
 * label properties, and command code 1 is kept out of the base command-state handling.
 */
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Domain.Common.Entities;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Domain.Common;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ControlCommandAddView : AddView, IControlCommandAddView, IControlCommandAddViewEvents
    {
        public ControlCommandAddView()
        {
            // Builds the designer layout and hooks both CheckedChanged handlers, so they also run
            // when ClearControls or SetDefaultValues change a check box.
            InitializeComponent();
        }

        /// <summary>
        /// Checked moves the spinner to 2 with a minimum of 2, leaving 2 to 9999 (the designer
        /// maximum) open; unchecked disables it and resets both value and minimum to 1.
        /// </summary>
        private void CheckMultifunctionControlCommandCheckedChanged(object sender, EventArgs e)
        {
            if (checkMultifunctionControlCommand.Checked)
            {
                spinFunctionLimit.Enabled = true;
                spinFunctionLimit.EditValue = 2;
                spinFunctionLimit.Properties.MinValue = 2;
            }
            else
            {
                spinFunctionLimit.Enabled = false;
                spinFunctionLimit.EditValue = 1;
                spinFunctionLimit.Properties.MinValue = 1;
            }
        }

        /// <summary>
        /// Checking preselects the first event row through ItemIndex 0; unchecking clears the
        /// selection so the lookup holds no value while disabled.
        /// </summary>
        private void CheckRegisterEventOnUsedCheckedChanged(object sender, EventArgs e)
        {
            if (checkRegisterEventOnUsed.Checked)
            {
                lueUsedEvent.Enabled = true;
                lueUsedEvent.ItemIndex = 0;
            }
            else
            {
                lueUsedEvent.Enabled = false;
                lueUsedEvent.EditValue = null;
            }
        }
        #region Overriden methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is filtered here, so the base never changes that command's state from
            // this view.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }
        /// <summary>
        /// Unchecking the multifunction box can fire its handler, which puts 1 in the spinner; the
        /// next line then sets it to null, so this order decides the final spinner value.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            lueActivitySchedule.EditValue = null;
            checkMultifunctionControlCommand.Checked = false;
            spinFunctionLimit.EditValue = null;
            txtDescription.Text = string.Empty;
            checkRegisterEventOnUsed.Checked = false;
            lueUsedEvent.EditValue = null;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the name and description editors are passed to ShowErrors.
            ShowErrors(validationResult,
                       txtName, txtDescription);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Typed view of the base handler; the getter casts, so a stored handler that is not
        /// IControlCommandAddViewEvents throws InvalidCastException on read.
        /// </summary>
        public new IControlCommandAddViewEvents EventsHandler
        {
            get { return (IControlCommandAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IControlCommandAddViewEvents)value; }
        }

        #endregion

        #region IControlCommandAddView Members

        public void SetDefaultValues(ControlCommand controlCommand)
        {
            txtName.Text = controlCommand.Name;

            // A schedule ID without a value leaves the lookup empty rather than assigning a
            // nullable to EditValue.
            if (!controlCommand.ActivityScheduleID.HasValue)
            {
                lueActivitySchedule.EditValue = null;
            }
            else
            {
                lueActivitySchedule.EditValue = controlCommand.ActivityScheduleID.Value;
            }

            txtDescription.Text = controlCommand.Description;

            // Setting Checked may fire the handler, which picks row 0 or clears the lookup; the
            // line after must come second so the command's own UsedEventCode wins. The
            // multifunction box and the spinner are not changed here.
            checkRegisterEventOnUsed.Checked = controlCommand.RegisterEventOnUsed;
            lueUsedEvent.EditValue = controlCommand.UsedEventCode;
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
            // Rows are shown by DisplayName and keyed by ID, so ScheduleID returns the chosen
            // row's ID.
            lueActivitySchedule.Properties.DataSource = schedules;
        }

        public void FillUsedEventsCodes(IList<Event> events)
        {
            // Rows are shown by CodeAndName and keyed by Code, so UsedEventCode returns the chosen
            // event's Code.
            lueUsedEvent.Properties.DataSource = events;
        }

        public string ControlCommandName
        {
            get
            {
                return txtName.Text;
            }
        }

        public int? ScheduleID
        {
            get
            {
                return lueActivitySchedule.EditValue.AsNullableIntValue();
            }
        }
        public bool Multifunction
        {
            get
            {
                return checkMultifunctionControlCommand.Checked;
            }
        }
        public int FunctionLimit
        {
            get
            {
                // With the multifunction box unchecked, the handler keeps the spinner at 1.
                return spinFunctionLimit.EditValue.AsIntValue();
            }
        }
        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }
        public bool RegisterEventOnUsed
        {
            get
            {
                return checkRegisterEventOnUsed.Checked;
            }
        }
        public int? UsedEventCode
        {
            get
            {
                return lueUsedEvent.EditValue.AsNullableIntValue();
            }
        }
        #endregion

        public void OnTestCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        #region Local elements

        public string LabelName { set { itemName.Text = value; } }
        /// <summary>
        /// This setter and most of the label setters also copy the caption into
        /// CustomizationFormText; LabelName, LabelDescription and GroupEventLogText set Text only.
        /// </summary>
        public string LabelActivityScheduel { set { itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value; } }
        public string LabelMultifunction { set { itemMultifunctionControlCommand.Text = itemMultifunctionControlCommand.CustomizationFormText = value; } }
        public string LabelFunctionLimit { set { itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = value; } }
        public string LabelRegisterEventOnUsed { set { itemRegisterEventOnUsed.Text = itemRegisterEventOnUsed.CustomizationFormText = value; } }
        public string LabelUsedEventCode { set { itemUsedEvent.Text = itemUsedEvent.CustomizationFormText = value; } }

        /// <summary>
        /// Column 1 is the DisplayName column from the designer, and column 0 is ID; the count
        /// check skips the caption when fewer than two columns exist.
        /// </summary>
        public string ComboBoxActivityScheduleColumnNameCaption { set { if (lueActivitySchedule.Properties.Columns.Count > 1) lueActivitySchedule.Properties.Columns[1].Caption = value; } }
        public string ComboBoxActivityScheduleNullText { set { lueActivitySchedule.Properties.NullText = value; } }

        public string LueUsedEventNullText { set { lueUsedEvent.Properties.NullText = value; } }

        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupAdditionalSettingsText { set { groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value; } }
        public string GroupEventLogText { set { groupEventLog.Text = value; } }

        #endregion
    }
}
