// The plainest working form of the event action add and edit dialogs, which no file holds: the action run,
// whether it is active, the filter of the events it runs on, how long an event stays valid for it, where it
// runs, the operators it notifies and its parameters typed one a line ("Name=Value").
// EventActionAddView and EventActionEditView are this form.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Actions.Common;
using Dratara.Infrastructure.Actions.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an event action's add and edit dialogs share, one row each.</summary>
    public class EventActionPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// Protected so the add and edit dialogs can fill and read the same controls.
        /// </summary>
        protected readonly ComboBox action, filter, eventValidityTime, executionSite, communicationServer;
        protected readonly CheckBox isActive;
        /// <summary>
        /// A MaximumSize height of 0 leaves the height free, so a long action description wraps at
        /// 340 pixels and grows downward.
        /// </summary>
        protected readonly Label description = new Label { AutoSize = true, MaximumSize = new System.Drawing.Size(340, 0) };
        /// <summary>
        /// CheckOnClick lets a single click toggle an operator's check instead of first selecting
        /// the row.
        /// </summary>
        protected readonly CheckedListBox operators = new CheckedListBox { Height = 80, CheckOnClick = true };
        protected readonly TextBox parameters;
        /// <summary>
        /// When set, Parameters and ParametersValidated use this editor, and the text box row is
        /// hidden.
        /// </summary>
        private IActionParametersEdit parametersEdit;
        /// <summary>
        /// Kept by SelectAction so that ActionName can still return an action the list does not
        /// hold.
        /// </summary>
        private string storedActionName;

        public EventActionPlainEditView()
        {
            Height = 560;
            action = ChoiceField("LabelActionName", "Action");
            // Items are the IActionInfo objects themselves; the box shows their DisplayName, while
            // ActionName reads their Name.
            action.DisplayMember = "DisplayName";
            AddRow("LabelDescription", "Description", description);
            isActive = CheckField("LabelActive", "Active");
            filter = ChoiceField("LabelFilter", "Filter");
            eventValidityTime = ChoiceField("LabelEventValidityTime", "Event validity time");
            // Items are string pairs: the Value is shown, and EventValidityTime parses the Key.
            eventValidityTime.DisplayMember = "Value";
            executionSite = ChoiceField("LabelExecutionSite", "Execution site");
            // Items are ListItem objects showing their Name; SetExecutionSite matches on their
            // Value.
            executionSite.DisplayMember = "Name";
            communicationServer = ChoiceField("LabelCommunicationServer", "Communication server");
            AddRow("LabelOperators", "Operators", operators);
            operators.DisplayMember = "Name";
            // Its key, GroupActionParameters, is the one GroupActionParametersText relabels.
            parameters = TextField("GroupActionParameters", "Parameters (Name=Value)");
            parameters.Multiline = true;
            parameters.Height = 80;
            // Every change of the chosen action goes through RaiseActionChanged, which does
            // nothing here until a subclass overrides it to tell its handler.
            action.SelectedIndexChanged += (s, e) => RaiseActionChanged();
        }

        protected virtual void RaiseActionChanged() { }

        /// <summary>
        /// A null list is read as empty, and the old items are cleared first, so refilling never
        /// duplicates.
        /// </summary>
        protected void FillActionList(IList<IActionInfo> actions)
        {
            action.Items.Clear();
            foreach (var item in actions ?? new List<IActionInfo>()) action.Items.Add(item);
        }

        /// <summary>Chooses the stored action; one the list doesn't hold stays the action's.</summary>
        protected void SelectAction(string name)
        {
            // The name is stored before the selection changes, so a handler that runs during the
            // change and reads ActionName already gets the new name when no item matches. Names
            // are compared exactly, case included.
            storedActionName = name;
            action.SelectedItem = action.Items.OfType<IActionInfo>().FirstOrDefault(a => a.Name == name);
        }

        protected void FillOperatorList(IList<Operator> all, IEnumerable<int> selectedIds)
        {
            operators.Items.Clear();
            // Adding with a bool sets the initial check: operators with IDs 1, 2 and 3 and
            // selectedIds {2, 5} leave only operator 2 checked.
            foreach (var item in all ?? new List<Operator>()) operators.Items.Add(item, selectedIds.Contains(item.ID));
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers) => Fill(communicationServer, communicationServers);
        public void FillFilters(IList<EventLogFilter> filters) => Fill(filter, filters);

        /// <summary>
        /// A null list is read as empty; old items are cleared first.
        /// </summary>
        public void FillExecutionSites(IList<ListItem> executionSites)
        {
            executionSite.Items.Clear();
            foreach (var item in executionSites ?? new List<ListItem>()) executionSite.Items.Add(item);
        }

        public void FillEventValidityTime(IList<KeyValuePair<string, string>> values)
        {
            eventValidityTime.Items.Clear();
            foreach (var item in values ?? new List<KeyValuePair<string, string>>()) eventValidityTime.Items.Add(item);
            // The first entry is preselected so EventValidityTime has a value without a user
            // choice; an empty list leaves no selection, which reads as 0.
            if (eventValidityTime.Items.Count > 0) eventValidityTime.SelectedIndex = 0;
        }

        public void SetDescription(string text) => description.Text = text;
        /// <summary>
        /// The site's decimal text is matched against each item's Value: site 2 picks the item
        /// whose Value is "2". No match clears the selection.
        /// </summary>
        public void SetExecutionSite(byte? site) => executionSite.SelectedItem = executionSite.Items.OfType<ListItem>().FirstOrDefault(i => i.Value == site?.ToString());

        /// <summary>A parameters editor the action brings; its parameters are then the ones read.</summary>
        public void SetParametersEdit(IActionParametersEdit edit)
        {
            parametersEdit = edit;
            // The text box row shows only while no editor is given.
            SetRowVisible(parameters, edit == null);
        }

        public void ClearParametersEdit()
        {
            parametersEdit = null;
            // Emptying the text keeps one action's typed parameters from being read for the next.
            parameters.Text = "";
            SetRowVisible(parameters, true);
        }

        protected void ShowParameters(IList<ActionParameter> values)
        {
            // Writes one "Name=Value" pair per line, so parameters A=1 and B=2 become
            // "A=1\r\nB=2", the form Parameters parses back.
            parameters.Text = string.Join("\r\n", (values ?? new List<ActionParameter>()).Select(p => p.Name + "=" + p.Value));
        }

        /// <summary>
        /// Without an editor, typed parameters are not checked and the result is true.
        /// </summary>
        public bool ParametersValidated() => parametersEdit?.ValidateParameters() ?? true;
        public void HideOperatorsEdit() => SetRowVisible(operators, false);
        public void ShowOperatorsEdit() => SetRowVisible(operators, true);
        public void ShowCommunicationServerEdit() => SetRowVisible(communicationServer, true);
        public void HideCommunicationServerEdit() => SetRowVisible(communicationServer, false);
        /// <summary>
        /// Left empty: the rows keep their own heights, so there is nothing to match.
        /// </summary>
        public void MatchViewHeight(IActionParametersEdit edit, bool addPlaceForAdditionalItem) { }

        /// <summary>
        /// An item chosen in the box wins; otherwise the name from the last SelectAction, or null
        /// if there was none.
        /// </summary>
        public string ActionName => (action.SelectedItem as IActionInfo)?.Name ?? storedActionName;
        public bool IsActive => isActive.Checked;
        public int? FilterID => SelectedID(filter);
        /// <summary>
        /// Example: the pair ("15", "15 minutes") gives 15. A Key that is not a number, or no
        /// selection, gives 0.
        /// </summary>
        public int EventValidityTime => eventValidityTime.SelectedItem is KeyValuePair<string, string> pair && int.TryParse(pair.Key, out var minutes) ? minutes : 0;
        public int? CommunicationServerID => SelectedID(communicationServer);
        /// <summary>
        /// IDs come in the order the checked operators appear in the list.
        /// </summary>
        public int[] OperatorsIds => operators.CheckedItems.OfType<Operator>().Select(o => o.ID).ToArray();

        /// <summary>
        /// Without an editor, lines lacking '=' are dropped and each other line splits at its first
        /// '=', with both sides trimmed: " A = b=c " gives Name "A" and Value "b=c".
        /// </summary>
        public IList<ActionParameter> Parameters => parametersEdit?.Parameters ?? parameters.Lines.Where(l => l.Contains("="))
            .Select(l => new ActionParameter { Name = l.Substring(0, l.IndexOf('=')).Trim(), Value = l.Substring(l.IndexOf('=') + 1).Trim() }).ToList();

        public string LabelActionName { set => SetLabel("LabelActionName", value); }
        public string LabelCommunicationServer { set => SetLabel("LabelCommunicationServer", value); }
        public string LabelExecutionSite { set => SetLabel("LabelExecutionSite", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelFilter { set => SetLabel("LabelFilter", value); }
        public string LabelOperators { set => SetLabel("LabelOperators", value); }
        public string LabelActive { set => SetLabel("LabelActive", value); }
        public string LabelEventValidityTime { set => SetLabel("LabelEventValidityTime", value); }
        /// <summary>
        /// These texts are dropped because the plain controls have no null text or extra buttons to
        /// show them.
        /// </summary>
        public string ComboActionNullText { set { } }
        public string ComboFilterNullText { set { } }
        public string ComboOperatorsNullText { set { } }
        public string GroupActionText { set { } }
        /// <summary>
        /// Renames the parameters row through the key the constructor gave it.
        /// </summary>
        public string GroupActionParametersText { set => SetLabel("GroupActionParameters", value); }
        public string ButtonSelectAllText { set { } }
        public string ButtonUnselectAllText { set { } }
        public string ColumnNameCaption { set { } }
        public string LueCommunicationServersNullText { set { } }
    }
}
