// The plainest working form of the edit dialog of a control command an alarm zone uses, which no file holds: the
// command (with the dialogs of a new one and of the chosen one), its function and parameter, its logic function and
// the events and checks it asks for. A parameter that no list holds yet stays as it was shown.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An alarm zone's control command as it is assigned, one row a setting.</summary>
    public class AlarmZoneControlCommandEditView : PlainFieldsEditView, IAlarmZoneControlCommandEditView
    {
        /// <summary>
        /// Holds the commands shown in the control command choice, so that added or renamed
        /// commands can be shown again without a new list from the presenter.
        /// </summary>
        private readonly List<ControlCommand> controlCommandList = new List<ControlCommand>();
        private readonly ComboBox controlCommand, function, parameter, logicFunction;
        private readonly CheckBox raiseEvents, authenticationRequired, authorizationForAccessPoint, authorizationForFunctionParameter, authorizationForObject;

        public AlarmZoneControlCommandEditView()
        {
            // Each row is keyed by its label name; SetLabel uses the same key later to change that
            // row's caption.
            controlCommand = ChoiceField("LabelControlCommandNumber", "Control command");
            // SelectionChangeCommitted fires only when the user picks an item, not when code
            // selects one, so filling the form does not raise OnControlCommandChanged.
            controlCommand.SelectionChangeCommitted += (s, e) => EventsHandler?.OnControlCommandChanged();
            var controlCommandAdd = new Button { Name = "ButtonControlCommandAdd", Text = "New control command", AutoSize = true };
            var controlCommandEdit = new Button { Name = "ButtonControlCommandEdit", Text = "Edit control command", AutoSize = true };
            controlCommandAdd.Click += (s, e) => EventsHandler?.OnShowControlCommandAddView();
            controlCommandEdit.Click += (s, e) => EventsHandler?.OnShowControlCommandEditView();
            // Both command buttons share one row with an empty label.
            AddRow("ControlCommandCommands", "", new FlowLayoutPanel { AutoSize = true, Controls = { controlCommandAdd, controlCommandEdit } });
            function = ChoiceField("LabelControlCommandFunction", "Function");
            // Only the control command and function choices report changes; parameter, logic
            // function and the check boxes are read when asked for.
            function.SelectionChangeCommitted += (s, e) => EventsHandler?.OnFunctionChanged();
            parameter = ChoiceField("LabelParameter", "Parameter");
            logicFunction = ChoiceField("LabelLogicFunction", "Logic function");
            raiseEvents = CheckField("LabelCheckRaiseEvents", "Raise events");
            authenticationRequired = CheckField("LabelAuthenticationRequired", "Authentication required");
            authorizationForAccessPoint = CheckField("LabelCheckAuthorizationForAccessPoint", "Check authorization for the access point");
            authorizationForFunctionParameter = CheckField("LabelCheckAuthorizationForFunctionParameter", "Check authorization for the requested action");
            authorizationForObject = CheckField("LabelCheckAuthorizationForObject", "Check authorization for the controlled object");
        }

        public new IAlarmZoneControlCommandEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmZoneControlCommandEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each choice is set from the zone command's stored value, and each check box from its
        /// flag.
        /// </summary>
        public void FillControls(AlarmZoneControlCommand zoneControlCommand)
        {
            Select(controlCommand, zoneControlCommand.ControlCommandID);
            Select(function, zoneControlCommand.FunctionCode);
            Select(parameter, zoneControlCommand.ParameterValue);
            Select(logicFunction, zoneControlCommand.LogicFunction);
            raiseEvents.Checked = zoneControlCommand.RaiseEvents;
            authenticationRequired.Checked = zoneControlCommand.AuthenticationRequired;
            authorizationForAccessPoint.Checked = zoneControlCommand.CheckAuthorizationForAccessPoint;
            authorizationForFunctionParameter.Checked = zoneControlCommand.CheckAuthorizationForFunctionParameter;
            authorizationForObject.Checked = zoneControlCommand.CheckAuthorizationForObject;
        }

        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // The same list instance is cleared and refilled rather than replaced, so the held
            // list stays the one the other methods use; null leaves it empty.
            controlCommandList.Clear();
            controlCommandList.AddRange(controlCommands ?? new List<ControlCommand>());
            Fill(controlCommand, controlCommandList);
        }

        public void AddControlCommandAndSelectIt(ControlCommand added)
        {
            // The new command is appended, the choice is refilled, and then the new command is
            // selected by its ID.
            controlCommandList.Add(added);
            Fill(controlCommand, controlCommandList);
            Select(controlCommand, added.ID);
        }

        public void SetControlCommandName(int controlCommandId, string controlCommandName)
        {
            // Every held command with that ID is renamed in place, and the current selection is
            // read before the choice is refilled with the new names.
            foreach (var item in controlCommandList.Where(c => c.ID == controlCommandId)) item.Name = controlCommandName;
            Select(controlCommand, SelectedID(controlCommand));
            Fill(controlCommand, controlCommandList);
        }

        /// <summary>
        /// Functions are keyed by code and shown by display name, falling back to CodeAndName when
        /// the display name is null.
        /// </summary>
        public void FillFunctions(IList<Function> functions) => Fill(function, functions, f => f.Code, f => f.DisplayName ?? f.CodeAndName);
        public void SetFunction(int? functionID) => Select(function, functionID);
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions) => Fill(logicFunction, listLogicFunctions, i => i.ID, i => i.Name);

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            // Parameter values are keyed by their Value, which is what ParameterValue returns.
            Fill(parameter, values, v => v.Value, v => v.Name);
        }

        public void ClearAndDisableParameterSettings()
        {
            // The parameter choice is emptied, its selection cleared and the field disabled, so
            // ParameterValue then gives null.
            Fill(parameter, new ParameterValue[0], v => null, v => v.Name);
            Select(parameter, null);
            parameter.Enabled = false;
        }

        public void EnableParameterSettings() => parameter.Enabled = true;
        public void SetParameterLabel(string labelText) => SetLabel("LabelParameter", labelText);

        public void EnableAuthorizationSettings() => SetAuthorizationEnabled(true);
        public void DisableAuthorizationSettings() => SetAuthorizationEnabled(false);

        /// <summary>
        /// Only the three authorization check boxes are switched; raise events and authentication
        /// required stay as they are.
        /// </summary>
        private void SetAuthorizationEnabled(bool enabled)
        {
            foreach (var box in new[] { authorizationForAccessPoint, authorizationForFunctionParameter, authorizationForObject }) box.Enabled = enabled;
        }

        /// <summary>
        /// When no command or function is selected, the code reads as 0.
        /// </summary>
        public int ControlCommandID => SelectedID(controlCommand) ?? 0;
        public int FunctionCode => SelectedID(function) ?? 0;
        public bool RaiseEvents => raiseEvents.Checked;
        /// <summary>
        /// This value is read from the access point authorization check box.
        /// </summary>
        public bool AuthorizationRequired => authorizationForAccessPoint.Checked;
        public bool AuthenticationRequired => authenticationRequired.Checked;
        public bool CheckAutorisationForRequestedAction => authorizationForFunctionParameter.Checked;
        public bool CheckAutorisationForTheControlledObject => authorizationForObject.Checked;
        /// <summary>
        /// Gives null while the field is disabled; otherwise it gives the selected value, or, if
        /// none is selected, the field's Tag when that is an int. For example, a disabled field
        /// returns null even if a value is shown.
        /// </summary>
        public int? ParameterValue => parameter.Enabled ? SelectedID(parameter) ?? parameter.Tag as int? : null;
        /// <summary>
        /// When no logic function is selected, the value reads as 0.
        /// </summary>
        public byte GetLogicFunction => (byte)(SelectedID(logicFunction) ?? 0);

        /// <summary>
        /// Each label setter renames the row caption stored under the same key given to its field.
        /// </summary>
        public string LabelControlCommandNumber { set => SetLabel("LabelControlCommandNumber", value); }
        public string LabelControlCommandFunction { set => SetLabel("LabelControlCommandFunction", value); }
        public string LabelCheckRaiseEvents { set => SetLabel("LabelCheckRaiseEvents", value); }
        public string LabelAuthenticationRequired { set => SetLabel("LabelAuthenticationRequired", value); }
        public string LabelCheckAuthorizationForAccessPoint { set => SetLabel("LabelCheckAuthorizationForAccessPoint", value); }
        public string LabelCheckAuthorizationForFunctionParameter { set => SetLabel("LabelCheckAuthorizationForFunctionParameter", value); }
        public string LabelCheckAuthorizationForObject { set => SetLabel("LabelCheckAuthorizationForObject", value); }
        public string LabelLogicFunction { set => SetLabel("LabelLogicFunction", value); }
        /// <summary>
        /// The plain form has no null text, group boxes or combo columns, so these setters accept
        /// the text and ignore it.
        /// </summary>
        public string EmptyControlCommandText { set { } }
        public string EmptyFunctionText { set { } }
        public string GroupGeneralSettingsText { set { } }
        public string GroupAdditionalSettingsText { set { } }
        public string GroupParameterText { set { } }
        public string ComboBoxControlCommandColumnNameCaption { set { } }
        public string ComboBoxFunctionColumnNameCaption { set { } }
        public string ComboBoxControlCommandColumnUsageLimitCaption { set { } }
        public string ComboBoxFunctionColumnCodeCaption { set { } }
        public string ComboBoxParameterNullText { set { } }
    }
}
