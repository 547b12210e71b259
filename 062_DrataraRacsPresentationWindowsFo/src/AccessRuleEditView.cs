/*
 * A DevExpress Windows Forms editor for one access rule, with an enable flag, a rule target, a
 * time-range specifier with a schedule lookup, and a parameter specifier, type and value. A caller
 * loads choices through the Fill methods and loads an existing rule through FillControls, then
 * reads the user's input back through the getter properties. Control events are forwarded through
 * the public On methods to EventsHandler, and are skipped when no handler is set. The Lock methods
 * make controls read-only and set private flags, and SetCommandState re-reads those flags for
 * command code 4, so a lock survives later command-state updates. FillScheduleList and
 * FillRuleDefinitions cache their lists, which GetSchedules and SelectedRuleDefinition depend on,
 * so they must run before those are used.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Resources;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents a view for editing a Access Rule.
    /// </summary>
    public class AccessRuleEditView : EditView, IAccessRuleEditView
    {
        /// <summary>
        /// Set only by LockParameterValueSelection and never cleared in this class; for command
        /// code 4, SetCommandState uses it to make the parameter value, type and specifier
        /// read-only.
        /// </summary>
        private bool _disableParameterValueSelection;
        /// <summary>
        /// Set only by LockScheduleSelection; it makes the time-range and schedule editors
        /// read-only in SetCommandState, and it also turns off the availability filter in
        /// GetSchedules.
        /// </summary>
        private bool _disableScheduleSelection;
        /// <summary>
        /// The unfiltered list from FillScheduleList; GetSchedules derives the schedule lookup's
        /// data source from it.
        /// </summary>
        private List<Schedule> _schedules;
        /// <summary>
        /// The list last passed to FillRuleDefinitions; SelectedRuleDefinition searches it, and
        /// throws if it is still null.
        /// </summary>
        private IList<FunctionRuleDefinition> _ruleDefinitions;
        /// <summary>
        /// Set only by LockParameterSpecifierSelection; SetCommandState applies it last, so it
        /// alone decides whether the parameter specifier is read-only.
        /// </summary>
        private bool _disableParameterSpecifierSelection;

        public AccessRuleEditView()
        {
            // Creates the controls and attaches the event handlers below, so it must run before
            // any Fill, Lock or getter call touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// The private handlers attached in InitializeComponent do no work themselves; they call
        /// the matching public On method, which passes the event on to EventsHandler.
        /// </summary>
        private void CmbTimeRangeSpecifierSelectedIndexChanged(object sender, EventArgs e)
        {
            OnTimeRangeSpecifierComboBoxSelectedIndexChanged();
        }

        private void CmbParameterSpecifierSelectedIndexChanged(object sender, EventArgs e)
        {
            OnParameterSpecifeirComboBoxSelectedIndexChanged();
        }

        private void CmbParameterTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnParameterTypeComboBoxSelectedIndexChanged();
        }

        private void LueSchedulesPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the Combo drop-down button and index 1 is the extra button added in
            // InitializeComponent, so only the extra button asks to show schedule selection.
            if (e.Button.Index == 1)
            {
                OnShowScheduleSelectViewCommand();
            }
        }

        /// <summary>
        /// Attached to cmbRuleDefinitions.EditValueChanged, so it also fires when FillControls sets
        /// the target in code, not only when the user picks one.
        /// </summary>
        private void LueRuleDefinitionsEditValueChanged(object sender, EventArgs e)
        {
            OnRuleDefinitionChanged();
        }

        /// <summary>
        /// Sets the state of the specified command: enabled or disabled.
        /// </summary>
        /// <param name="command">The command to set state.</param>
        /// <param name="commandState">The state to set.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed without calling the base class, code 4 reapplies the lock flags,
            // and any other code goes to the base implementation; commandState is not read for
            // codes 1 and 4.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    // When the flag is false, these three editors become editable again even if
                    // the caller made them read-only another way.
                    if (_disableParameterValueSelection)
                    {
                        lueParameterValue.Properties.ReadOnly = true;
                        cmbParameterType.ReadOnly = true;
                        cmbParameterSpecifier.ReadOnly = true;
                        
                    }
                    else
                    {
                        
                        lueParameterValue.Properties.ReadOnly = false;
                        cmbParameterType.ReadOnly = false;
                        cmbParameterSpecifier.ReadOnly = false;
                    }

                    // The same pattern as above, for the time-range specifier and the schedule
                    // lookup.
                    if (_disableScheduleSelection)
                    {
                        cmbTimeRangeSpecifier.ReadOnly = true;
                        lueSchedules.Properties.ReadOnly = true;
                    }
                    else
                    {
                        
                        cmbTimeRangeSpecifier.ReadOnly = false;
                        lueSchedules.Properties.ReadOnly = false;
                    }
                   
                    cmbParameterSpecifier.ReadOnly = _disableParameterSpecifierSelection;

                    break;
                default:
                    // Every command code other than 1 and 4 keeps the base EditView behaviour.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears controls.
        /// </summary>
        public override void ClearControls()
        {
            // Resets the input editors but leaves cmbRuleDefinitions, the combo item lists and the
            // lookup data sources unchanged.
            chkEnable.Checked = false;
            cmbTimeRangeSpecifier.EditValue = null;
            lueSchedules.EditValue = null;
            cmbParameterSpecifier.EditValue = null;
            cmbParameterType.EditValue = null;
            lueParameterValue.EditValue = null;
        }

        /// <summary>
        /// Displays the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors can be marked with validation errors.
            ShowErrors(validationResult, lueSchedules, cmbParameterType, lueParameterValue);
        }

        private List<Schedule> GetSchedules()
        {
            // While schedule selection is locked, the whole cached list is returned as is.
            // Otherwise a new list keeps only schedules with AvailableForOrganization set, and a
            // null _schedules makes Where throw ArgumentNullException.
            if (_disableScheduleSelection)
                return _schedules;
            return _schedules.Where(e => e.AvailableForOrganization).ToList();
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IAccessRuleEditViewEvents EventsHandler
        {
            // A handler that does not implement IAccessRuleEditViewEvents throws
            // InvalidCastException here; a null handler casts to null, and the On methods then
            // skip the call.
            get { return (IAccessRuleEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls from AccessRule object.
        /// </summary>
        /// <param name="accessRule">The AccessRule object.</param>
        public void FillControls(AccessRule accessRule)
        {
            // Target is cast to int because FillRuleDefinitions stores each item's value as the
            // rule type's nullable int, so the combo matches that item.
            chkEnable.Checked = accessRule.Enable;
            cmbRuleDefinitions.EditValue = (int)accessRule.Target;
            cmbTimeRangeSpecifier.EditValue = accessRule.TimeRangeSpecifier;

            // A null ScheduleID leaves whatever the schedule lookup already held; call
            // ClearControls first when loading into a used view.
            if (accessRule.ScheduleID != null)
            {
                lueSchedules.EditValue = accessRule.ScheduleID.Value;
            }

            // The parameter fields are loaded only when the rule's access rights contain a
            // definition whose RuleType equals the rule's Target; otherwise they keep their
            // earlier values.
            var functionRuleDefinition = accessRule.AccessRights.RuleDefinitions.FirstOrDefault(definition => definition.RuleType == accessRule.Target);
            if (functionRuleDefinition != null)
            {
                cmbParameterSpecifier.EditValue = accessRule.ParameterSpecifier;
               
                // The type and value are loaded only for a rule that reports a specified
                // parameter, and a missing ParameterValue clears the value lookup instead of
                // keeping the old one.
                if (accessRule.IsParameterSpecified())
                {
                    cmbParameterType.EditValue = accessRule.ParameterType;

                 
                    if (accessRule.ParameterValue.HasValue)
                        lueParameterValue.EditValue = accessRule.ParameterValue;
                    else
                        lueParameterValue.EditValue = null;
                    

                }
            }
           
        }

        /// <summary>
        /// Rebuilds the target combo from scratch and caches the list for SelectedRuleDefinition.
        /// Each caption is HTML-style markup, which the combo draws because AllowHtmlDraw is
        /// enabled in InitializeComponent.
        /// </summary>
        public void FillRuleDefinitions(IList<FunctionRuleDefinition> ruleDefinitions)
        {
            cmbRuleDefinitions.Properties.Items.Clear();
            _ruleDefinitions = ruleDefinitions;
            foreach (var item in ruleDefinitions)
            {
                // The caption shows the name in bold white text on the colour for its rule type.
                // For example, a Point definition gets POINT_RULE_COLOR, converted to HTML form by
                // ColorHelper.ToHtml.
                string ruleDefinitionName = "<backcolor=" + ColorHelper.ToHtml(GetColorByType(item.RuleType)) + "><b><color=255, 255, 255> " + item.Name + " </b>";

                cmbRuleDefinitions.Properties.Items.Add(new ImageComboBoxItem(ruleDefinitionName, item.RuleType.AsNullableIntValue()));
            }
        }

        /// <summary>
        /// Maps the three known definition types to their colours; any other byte falls through to
        /// Transparent.
        /// </summary>
        private Color GetColorByType(byte ruleType)
        {
            switch (ruleType)
            {
                case (byte)FunctionRuleDefinitionTypes.ObjectIdentifier: return AccessRuleTypeColor.OBJECT_RULE_COLOR;
                case (byte)FunctionRuleDefinitionTypes.Point: return AccessRuleTypeColor.POINT_RULE_COLOR;
                case (byte)FunctionRuleDefinitionTypes.Parameter: return AccessRuleTypeColor.PARAMETER_RULE_COLOR;
            }
            return Color.Transparent;
        }

        /// <summary>
        /// Fills the parameter types.
        /// </summary>
        /// <param name="parameterTypes">The parameter types.</param>
        public void FillParameterTypes(IList<ListItem> parameterTypes)
        {
            // Clearing first keeps repeated calls from adding duplicates. Selecting index 0 picks
            // the first type, and the SelectedIndexChanged handler passes that change on to
            // EventsHandler.
            cmbParameterType.Properties.Items.Clear();
            cmbParameterType.Properties.AddItemsFromListItems(parameterTypes, typeof(Int16), false);
            cmbParameterType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the schedule list.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        public void FillScheduleList(List<Schedule> schedules)
        {
            // The cache must be set before GetSchedules runs, because GetSchedules reads only
            // _schedules.
            _schedules = schedules;
            lueSchedules.Properties.DataSource = GetSchedules();
        }

        /// <summary>
        /// Clears the parameter types.
        /// </summary>
        public void ClearParameterTypes()
        {
            // DoEvents handles pending window messages before returning, so queued events,
            // including this view's own handlers, can run inside this call.
            cmbParameterType.Properties.Items.Clear();
            cmbParameterType.EditValue = null;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Clears the parameter value.
        /// </summary>
        public void ClearParameterValue()
        {
            // Removes the lookup's choices as well as its value; DoEvents then handles pending
            // messages in the same way as in ClearParameterTypes.
            lueParameterValue.Properties.DataSource = null;
            lueParameterValue.EditValue = null;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Clears the schedule list.
        /// </summary>
        public void ClearScheduleList()
        {
            // Only the selection is cleared; the schedule data source stays bound.
            lueSchedules.EditValue = null;
        }

        /// <summary>
        /// Gets  a value indicating whether enable.
        /// </summary>
        /// <value>
        /// true to enable; otherwise, false.
        /// </value>
        public bool Enable
        {
            get
            {
                return chkEnable.Checked;
            }
        }

        public byte RuleType
        {
            get
            {
                // The combo's EditValue holds the nullable int item value from
                // FillRuleDefinitions, and it is converted back to the byte rule type here.
                return cmbRuleDefinitions.EditValue.AsByteValue();
            }
        }

        /// <summary>
        /// Fills the parameter specifiers.
        /// </summary>
        /// <param name="parameterSpecifiers">The parameter range list.</param>
        public void FillParameterSpecifiers(IList<ListItem> parameterSpecifiers)
        {
            // Items are appended without clearing, so calling this twice lists each specifier
            // twice.
            cmbParameterSpecifier.Properties.AddItemsFromListItems(parameterSpecifiers, typeof(byte), false);
            // Each item's Value is parsed as a byte, so a value that is not numeric or is above
            // 255 throws. With values "0" and "2", no item equals 1, so the selection becomes 0.
            if (parameterSpecifiers.Any(ps => byte.Parse(ps.Value) == 1))
            {
                cmbParameterSpecifier.EditValue = (byte)1;
            }
            else
            {
                cmbParameterSpecifier.EditValue = (byte)0;
            }
        }

        /// <summary>
        /// Fills the time range specifiers.
        /// </summary>
        /// <param name="timeRangeSpecifiers">The time range list.</param>
        public void FillTimeRangeSpecifiers(IList<ListItem> timeRangeSpecifiers)
        {
            // Also appends without clearing, and it always selects 1, even if no item has that
            // value.
            cmbTimeRangeSpecifier.Properties.AddItemsFromListItems(timeRangeSpecifiers, typeof(byte), false);
            cmbTimeRangeSpecifier.EditValue = (byte)1;
        }

        /// <summary>
        /// Gets or sets the time range specifier.
        /// </summary>
        /// <value>
        /// The time range specifier.
        /// </value>
        public byte TimeRangeSpecifier
        {
            get
            {
                // Converts the combo's boxed value, which FillTimeRangeSpecifiers and the setter
                // store as a byte.
                return cmbTimeRangeSpecifier.EditValue.AsByteValue();
            }
            set
            {
                cmbTimeRangeSpecifier.EditValue = value;
            }
        }

        /// <summary>
        /// Gets the schedule id.
        /// </summary>
        /// <value>The schedule id.</value>
        public int ScheduleId
        {
            get
            {
                // Returns the ValueMember of the chosen schedule, which InitializeComponent sets
                // to the ID column.
                return lueSchedules.EditValue.AsIntValue();
            }
        }

        /// <summary>
        /// Gets the parameter specifier.
        /// </summary>
        /// <value>
        /// The parameter specifier.
        /// </value>
        public byte ParameterSpecifier
        {
            get
            {
                return cmbParameterSpecifier.EditValue.AsByteValue();
            }
        }

        /// <summary>
        /// Gets the selected parameter type.
        /// </summary>
        /// <value>The selected parameter type.</value>
        public short SelectedParameterType
        {
            get
            {
                return cmbParameterType.EditValue.AsShortValue();
            }
        }

        public int? ParameterValue
        {
            get
            {
              
                // An empty display text counts as no selection, because NullText is empty; any
                // other text returns the current EditValue converted to int.
                if (lueParameterValue.Text == string.Empty)
                    return default(int?);
                return new int?(lueParameterValue.EditValue.AsIntValue());
            }
        }

        /// <summary>
        /// Sets the value of the schedule for the currently selected cell.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        public void SetSelectedCellScheduleValue(int scheduleId)
        {
            // The value must match a schedule ID in the current data source for the lookup to show
            // a name.
            lueSchedules.EditValue = scheduleId;
        }

        public FunctionRuleDefinition SelectedRuleDefinition
        {
            get
            {
                // Compares each cached definition with the current target; it returns null when
                // none matches and throws if FillRuleDefinitions has not run.
                return _ruleDefinitions.FirstOrDefault(rule => rule.RuleType == cmbRuleDefinitions.EditValue.AsByteValue());
            }
        }


        /// <summary>
        /// The data source is assigned even when it is null or empty. In that case the previous
        /// EditValue is kept, and otherwise the first item's Value is selected.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            lueParameterValue.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                // ThrowExceptionOnInvalidLookUpEditValueType is enabled, so this value's type must
                // match the Value member's type.
                lueParameterValue.EditValue = values.First().Value;
            }
        }

        public void ClearParameterValueFormat()
        {
            // Removes any numeric edit format, so the value is edited as plain text.
            lueParameterValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.None;
            lueParameterValue.Properties.EditFormat.FormatString = string.Empty;
        }

        public void SetNumericParameterValueFormat()
        {
            lueParameterValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "n0" is the .NET numeric format with group separators and no decimals; for example,
            // 12345 is shown as "12,345" in an en-US culture.
            lueParameterValue.Properties.EditFormat.FormatString = "n0";
        }

        public void LockParameterValueSelection()
        {
            // Hides the drop-down button and sets the flag, so later code-4 command updates in
            // SetCommandState do not make these editors editable again.
            lueParameterValue.Properties.Buttons[0].Visible = false;
            lueParameterValue.ReadOnly = true;
            cmbParameterType.ReadOnly = true;
            cmbParameterSpecifier.ReadOnly = true;
            _disableParameterValueSelection = true;
        }

        public void LockScheduleSelection()
        {
            // Hides both schedule buttons, including the one that asks for schedule selection. The
            // data source is then rebound through GetSchedules, which now returns the unfiltered
            // list because the flag is already set.
            lueSchedules.Properties.Buttons[0].Visible = false;
            lueSchedules.Properties.Buttons[1].Visible = false;
            lueSchedules.ReadOnly = true;
            cmbTimeRangeSpecifier.ReadOnly = true;
            _disableScheduleSelection = true;
            lueSchedules.Properties.DataSource = GetSchedules();
        }

        public void LockParameterSpecifierSelection()
        {
            // Hides the drop-down button; the flag keeps the specifier read-only through later
            // SetCommandState calls.
            cmbParameterSpecifier.Properties.Buttons[0].Visible = false;
            cmbParameterSpecifier.ReadOnly = true;
            _disableParameterSpecifierSelection = true;
        }

        /// <summary>
        /// Raises the <c>TestCommand</c> event.
        /// </summary>
        public void OnTestCommand()
        {
            // Every On method below uses a null-conditional call, so it does nothing when no
            // handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Raises the <c>RuleDefinitionChanged</c> event.
        /// </summary>
        public void OnRuleDefinitionChanged()
        {
            EventsHandler?.OnRuleDefinitionChanged();
        }

        /// <summary>
        /// Raises the <c>TimeRangeSpecifierComboBoxSelectedIndexChanged</c> event.
        /// </summary>
        public void OnTimeRangeSpecifierComboBoxSelectedIndexChanged()
        {
            EventsHandler?.OnTimeRangeSpecifierComboBoxSelectedIndexChanged();
        }

        /// <summary>
        /// Raises the <c>ParameterSpecifierComboBoxSelectedIndexChanged</c> event.
        /// </summary>
        public void OnParameterSpecifeirComboBoxSelectedIndexChanged()
        {
            EventsHandler?.OnParameterSpecifeirComboBoxSelectedIndexChanged();
        }

        /// <summary>
        /// Raises the <c>ParameterTypeComboBoxSelectedIndexChanged</c> event.
        /// </summary>
        public void OnParameterTypeComboBoxSelectedIndexChanged()
        {
            EventsHandler?.OnParameterTypeComboBoxSelectedIndexChanged();
        }

        /// <summary>
        /// Raises the <c>ShowScheduleSelectViewCommand</c> event.
        /// </summary>
        public void OnShowScheduleSelectViewCommand()
        {
            EventsHandler?.OnShowScheduleSelectViewCommand();
        }

        /// <summary>
        /// Sets the caption of the Enable label.
        /// </summary>
        /// <value>The Enable label caption.</value>
        public string LabelEnable
        {
            set
            {
                // Each label setter writes both the visible text and the layout customization
                // text, so both show the same caption.
                itemEnable.Text = itemEnable.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Type label.
        /// </summary>
        /// <value>The Type label caption.</value>
        public string LabelType
        {
            set
            {
                itemTarget.Text = itemTarget.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Time range specifier label.
        /// </summary>
        /// <value>The Time range specifier label caption.</value>
        public string LabelTimeRangeSpecifier
        {
            set
            {
                itemTimeRangeSpecifier.Text = itemTimeRangeSpecifier.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Schedule label.
        /// </summary>
        /// <value>The Schedule label caption.</value>
        public string LabelSchedule
        {
            set
            {
                itemSchedule.Text = itemSchedule.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Parameter range label.
        /// </summary>
        /// <value>The Parameter range label caption.</value>
        public string LabelParameterRange
        {
            set
            {
                itemParameterSpecifier.Text = itemParameterSpecifier.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Parameter type label.
        /// </summary>
        /// <value>The Parameter type label caption.</value>
        public string LabelParameterType
        {
            set
            {
                itemParameterType.Text = itemParameterType.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Parameter value label.
        /// </summary>
        /// <value>The Parameter value label caption.</value>
        public string LabelParameterValue
        {
            set
            {
                itemParameterValue.Text = itemParameterValue.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the text of the ComboBox schedules select button.
        /// </summary>
        /// <value>The ComboBox schedules select button text.</value>
        public string ComboBoxSchedulesSelectButtonText
        {
            set
            {
                // Guards against a schedule lookup with fewer than two buttons; index 1 is the
                // extra selection button.
                if (lueSchedules.Properties.Buttons.Count > 1)
                    lueSchedules.Properties.Buttons[1].ToolTip = value;
            }
        }

        /// <summary>
        /// Gets or sets the text of the ComboBoxItem access point.
        /// </summary>
        /// <value>The ComboBoxItem access point text.</value>
        public string ComboBoxItemAccessPointText { get; set; }

        /// <summary>
        /// Gets or sets the text of the ComboBoxItem access zone.
        /// </summary>
        /// <value>The ComboBoxItem access zone text.</value>
        public string ComboBoxItemAccessZoneText { get; set; }

        /// <summary>
        /// Sets the caption of the General group.
        /// </summary>
        /// <value>The General group caption.</value>
        public string GroupGeneral
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the When group.
        /// </summary>
        /// <value>The When group caption.</value>
        public string GroupWhen
        {
            set
            {
                groupWhen.Text = groupWhen.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the caption of the Parameter group.
        /// </summary>
        /// <value>The Parameter group caption.</value>
        public string GroupParameter
        {
            set
            {
                groupParameter.Text = groupParameter.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the name caption of the ComboBox schedules column.
        /// </summary>
        /// <value>The ComboBox schedules column name caption.</value>
        public string ComboBoxSchedulesColumnNameCaption
        {
            set
            {
                // Column 1 is the DisplayName column; column 0 is ID.
                if (lueSchedules.Properties.Columns.Count > 1)
                    lueSchedules.Properties.Columns[1].Caption = value;
            }
        }

        /// <summary>
        /// Sets the name caption of the ComboBox location object identifier column.
        /// </summary>
        /// <value>The ComboBox location object identifier column name caption.</value>
        public string ComboBoxLocationObjectIdentifierColumnNameCaption
        {
            set
            {
                // InitializeComponent adds only the single Name column to this lookup, so unless
                // more columns are added, the guard skips the assignment.
                if (lueParameterValue.Properties.Columns.Count > 1)
                    lueParameterValue.Properties.Columns[1].Caption = value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the container created in InitializeComponent; the editors
            // themselves are released by the base Dispose.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRuleEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.cmbParameterType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbParameterSpecifier = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbTimeRangeSpecifier = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueParameterValue = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSchedules = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbRuleDefinitions = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupWhen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTimeRangeSpecifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupParameter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemParameterSpecifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameterType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemTarget = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterSpecifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRangeSpecifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameterValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSchedules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuleDefinitions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWhen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeRangeSpecifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterSpecifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(264, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(354, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 305);
            this.layoutControlBase.Size = new System.Drawing.Size(442, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(442, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(262, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(262, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(352, 0);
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
            this.lblError.Size = new System.Drawing.Size(442, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chkEnable);
            this.layoutControl2.Controls.Add(this.cmbParameterType);
            this.layoutControl2.Controls.Add(this.cmbParameterSpecifier);
            this.layoutControl2.Controls.Add(this.cmbTimeRangeSpecifier);
            this.layoutControl2.Controls.Add(this.lueParameterValue);
            this.layoutControl2.Controls.Add(this.lueSchedules);
            this.layoutControl2.Controls.Add(this.cmbRuleDefinitions);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(395, 8, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(442, 285);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, null);
            this.chkEnable.Location = new System.Drawing.Point(135, 28);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkEnable.Size = new System.Drawing.Size(18, 18);
            this.chkEnable.StyleController = this.layoutControl2;
            this.chkEnable.TabIndex = 10;
            // 
            // cmbParameterType
            // 
            this.controlIdExtender.SetControlId(this.cmbParameterType, "ParameterType");
            this.cmbParameterType.Enabled = false;
            this.cmbParameterType.Location = new System.Drawing.Point(135, 220);
            this.cmbParameterType.Name = "cmbParameterType";
            this.cmbParameterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParameterType.Size = new System.Drawing.Size(300, 20);
            this.cmbParameterType.StyleController = this.layoutControl2;
            this.cmbParameterType.TabIndex = 8;
            this.cmbParameterType.Tag = "ParameterType";
            this.cmbParameterType.SelectedIndexChanged += new System.EventHandler(this.CmbParameterTypeSelectedIndexChanged);
            // 
            // cmbParameterSpecifier
            // 
            this.controlIdExtender.SetControlId(this.cmbParameterSpecifier, "ParameterSpecifier");
            this.cmbParameterSpecifier.Location = new System.Drawing.Point(135, 192);
            this.cmbParameterSpecifier.Name = "cmbParameterSpecifier";
            this.cmbParameterSpecifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParameterSpecifier.Size = new System.Drawing.Size(300, 20);
            this.cmbParameterSpecifier.StyleController = this.layoutControl2;
            this.cmbParameterSpecifier.TabIndex = 7;
            this.cmbParameterSpecifier.Tag = "ParameterSpecifier";
            this.cmbParameterSpecifier.SelectedIndexChanged += new System.EventHandler(this.CmbParameterSpecifierSelectedIndexChanged);
            // 
            // cmbTimeRangeSpecifier
            // 
            this.controlIdExtender.SetControlId(this.cmbTimeRangeSpecifier, "TimeRangeSpecifier");
            this.cmbTimeRangeSpecifier.Location = new System.Drawing.Point(135, 109);
            this.cmbTimeRangeSpecifier.Name = "cmbTimeRangeSpecifier";
            this.cmbTimeRangeSpecifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeRangeSpecifier.Size = new System.Drawing.Size(300, 20);
            this.cmbTimeRangeSpecifier.StyleController = this.layoutControl2;
            this.cmbTimeRangeSpecifier.TabIndex = 4;
            this.cmbTimeRangeSpecifier.Tag = "TimeRangeSpecifier";
            this.cmbTimeRangeSpecifier.SelectedIndexChanged += new System.EventHandler(this.CmbTimeRangeSpecifierSelectedIndexChanged);
            // 
            // lueParameterValue
            // 
            this.controlIdExtender.SetControlId(this.lueParameterValue, "ParameterValue");
            this.lueParameterValue.Enabled = false;
            this.lueParameterValue.Location = new System.Drawing.Point(135, 248);
            this.lueParameterValue.Name = "lueParameterValue";
            this.lueParameterValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueParameterValue.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lueParameterValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParameterValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueParameterValue.Properties.DisplayMember = "Name";
            this.lueParameterValue.Properties.NullText = "";
            this.lueParameterValue.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueParameterValue.Properties.PopupSizeable = false;
            this.lueParameterValue.Properties.ShowHeader = false;
            this.lueParameterValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueParameterValue.Properties.ThrowExceptionOnInvalidLookUpEditValueType = true;
            this.lueParameterValue.Properties.ValidateOnEnterKey = true;
            this.lueParameterValue.Properties.ValueMember = "Value";
            this.lueParameterValue.Size = new System.Drawing.Size(300, 20);
            this.lueParameterValue.StyleController = this.layoutControl2;
            this.lueParameterValue.TabIndex = 9;
            this.lueParameterValue.Tag = "ParameterValue";
            // 
            // lueSchedules
            // 
            this.controlIdExtender.SetControlId(this.lueSchedules, "Schedule");
            this.lueSchedules.Enabled = false;
            this.lueSchedules.Location = new System.Drawing.Point(135, 137);
            this.lueSchedules.Name = "lueSchedules";
            this.lueSchedules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSchedules.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueSchedules.Properties.DisplayMember = "DisplayName";
            this.lueSchedules.Properties.NullText = "";
            this.lueSchedules.Properties.PopupSizeable = false;
            this.lueSchedules.Properties.ValueMember = "ID";
            this.lueSchedules.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueSchedulesPropertiesButtonClick);
            this.lueSchedules.Size = new System.Drawing.Size(300, 20);
            this.lueSchedules.StyleController = this.layoutControl2;
            this.lueSchedules.TabIndex = 5;
            this.lueSchedules.Tag = "Schedule";
            // 
            // cmbRuleDefinitions
            // 
            this.controlIdExtender.SetControlId(this.cmbRuleDefinitions, null);
            this.cmbRuleDefinitions.EditValue = "";
            this.cmbRuleDefinitions.Location = new System.Drawing.Point(135, 54);
            this.cmbRuleDefinitions.Name = "cmbRuleDefinitions";
            this.cmbRuleDefinitions.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbRuleDefinitions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRuleDefinitions.Properties.ImmediatePopup = true;
            this.cmbRuleDefinitions.Properties.PopupSizeable = true;
            this.cmbRuleDefinitions.Size = new System.Drawing.Size(300, 20);
            this.cmbRuleDefinitions.StyleController = this.layoutControl2;
            this.cmbRuleDefinitions.TabIndex = 11;
            this.cmbRuleDefinitions.EditValueChanged += new System.EventHandler(this.LueRuleDefinitionsEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupWhen,
            this.groupParameter,
            this.groupGeneral});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(442, 285);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupWhen
            // 
            this.groupWhen.CustomizationFormText = "TimeRange Specification";
            this.groupWhen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimeRangeSpecifier,
            this.itemSchedule});
            this.groupWhen.Location = new System.Drawing.Point(0, 81);
            this.groupWhen.Name = "groupWhen";
            this.groupWhen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupWhen.Size = new System.Drawing.Size(442, 83);
            this.groupWhen.Text = "When";
            // 
            // itemTimeRangeSpecifier
            // 
            this.itemTimeRangeSpecifier.Control = this.cmbTimeRangeSpecifier;
            this.itemTimeRangeSpecifier.CustomizationFormText = "Time Range Specifier:";
            this.itemTimeRangeSpecifier.Location = new System.Drawing.Point(0, 0);
            this.itemTimeRangeSpecifier.Name = "itemTimeRangeSpecifier";
            this.itemTimeRangeSpecifier.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeRangeSpecifier.Size = new System.Drawing.Size(436, 28);
            this.itemTimeRangeSpecifier.Text = "Time Range Specifier:";
            this.itemTimeRangeSpecifier.TextSize = new System.Drawing.Size(116, 13);
            // 
            // itemSchedule
            // 
            this.itemSchedule.Control = this.lueSchedules;
            this.itemSchedule.CustomizationFormText = "Schedule:";
            this.itemSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemSchedule.Name = "itemSchedule";
            this.itemSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSchedule.Size = new System.Drawing.Size(436, 28);
            this.itemSchedule.Text = "Schedule:";
            this.itemSchedule.TextSize = new System.Drawing.Size(116, 13);
            // 
            // groupParameter
            // 
            this.groupParameter.CustomizationFormText = "Parameter";
            this.groupParameter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemParameterSpecifier,
            this.itemParameterType,
            this.itemParameterValue});
            this.groupParameter.Location = new System.Drawing.Point(0, 164);
            this.groupParameter.Name = "groupParameter";
            this.groupParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupParameter.Size = new System.Drawing.Size(442, 121);
            this.groupParameter.Text = "Parameter";
            // 
            // itemParameterSpecifier
            // 
            this.itemParameterSpecifier.Control = this.cmbParameterSpecifier;
            this.itemParameterSpecifier.CustomizationFormText = "Parameter Specifier:";
            this.itemParameterSpecifier.Location = new System.Drawing.Point(0, 0);
            this.itemParameterSpecifier.Name = "itemParameterSpecifier";
            this.itemParameterSpecifier.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameterSpecifier.Size = new System.Drawing.Size(436, 28);
            this.itemParameterSpecifier.Text = "Parameter Specifier:";
            this.itemParameterSpecifier.TextSize = new System.Drawing.Size(116, 13);
            // 
            // itemParameterType
            // 
            this.itemParameterType.Control = this.cmbParameterType;
            this.itemParameterType.CustomizationFormText = "Parameter Object Type:";
            this.itemParameterType.Location = new System.Drawing.Point(0, 28);
            this.itemParameterType.Name = "itemParameterType";
            this.itemParameterType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameterType.Size = new System.Drawing.Size(436, 28);
            this.itemParameterType.Text = "Parameter Object Type:";
            this.itemParameterType.TextSize = new System.Drawing.Size(116, 13);
            // 
            // itemParameterValue
            // 
            this.itemParameterValue.Control = this.lueParameterValue;
            this.itemParameterValue.CustomizationFormText = "Parameter value:";
            this.itemParameterValue.Location = new System.Drawing.Point(0, 56);
            this.itemParameterValue.Name = "itemParameterValue";
            this.itemParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParameterValue.Size = new System.Drawing.Size(436, 38);
            this.itemParameterValue.Text = "Parameter value:";
            this.itemParameterValue.TextSize = new System.Drawing.Size(116, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEnable,
            this.emptySpaceItem1,
            this.itemTarget});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(442, 81);
            // 
            // itemEnable
            // 
            this.itemEnable.Control = this.chkEnable;
            this.itemEnable.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemEnable.CustomizationFormText = "iteEnable";
            this.itemEnable.Location = new System.Drawing.Point(0, 0);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(154, 26);
            this.itemEnable.Text = "iteEnable";
            this.itemEnable.TextSize = new System.Drawing.Size(116, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(154, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(282, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemTarget
            // 
            this.itemTarget.Control = this.cmbRuleDefinitions;
            this.itemTarget.CustomizationFormText = "itemTarget";
            this.itemTarget.Location = new System.Drawing.Point(0, 26);
            this.itemTarget.Name = "itemTarget";
            this.itemTarget.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTarget.Size = new System.Drawing.Size(436, 28);
            this.itemTarget.TextSize = new System.Drawing.Size(116, 13);
            // 
            // AccessRuleEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRuleEditView";
            this.ParentHeight = 333;
            this.ParentWidth = 442;
            this.Size = new System.Drawing.Size(442, 333);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParameterSpecifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRangeSpecifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParameterValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSchedules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRuleDefinitions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWhen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeRangeSpecifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterSpecifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParameterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTarget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Design

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParameterType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParameterSpecifier;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeRangeSpecifier;
        private DevExpress.XtraLayout.LayoutControlGroup groupWhen;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeRangeSpecifier;
        private DevExpress.XtraLayout.LayoutControlItem itemSchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupParameter;
        private DevExpress.XtraLayout.LayoutControlItem itemParameterSpecifier;
        private DevExpress.XtraLayout.LayoutControlItem itemParameterType;
        private DevExpress.XtraLayout.LayoutControlItem itemParameterValue;
        private DevExpress.XtraEditors.LookUpEdit lueParameterValue;
        private DevExpress.XtraEditors.LookUpEdit lueSchedules;
        private DevExpress.XtraEditors.CheckEdit chkEnable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemEnable;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemTarget;
        /// <summary>
        /// Its item values are rule types stored as nullable ints, which FillControls and RuleType
        /// depend on.
        /// </summary>
        private ImageComboBoxEdit cmbRuleDefinitions;

        #endregion
    }
}
