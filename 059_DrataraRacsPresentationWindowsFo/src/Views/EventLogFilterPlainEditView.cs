// The plainest working form of the event log filter add and edit dialogs, which no file holds (the left-out
// EventLogFilterDefiningControl, the form the first commit's left-out edit view hosts, has no designer part): the filter's
// name and time range, a checked list of each criterion's choices (a criterion is the comma-separated keys of the choices
// checked, none checked: any), the details text and the result limit. EventLogFilterAddView and EventLogFilterEditDialogView
// are this form.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using AccessController = Dratara.Racs.Domain.MainModule.Entities.AccessController;
using VirtualController = Dratara.Racs.Domain.MainModule.Entities.VirtualController;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an event log filter's add and edit dialogs share, one row a criterion.</summary>
    public class EventLogFilterPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// Protected so the add and edit dialogs fill them directly; every other control is reached
        /// only through the Fill methods, ShowCriteria and the getters.
        /// </summary>
        protected readonly TextBox name, details;
        /// <summary>
        /// Combos whose selected Choice key is parsed back into a number by TimeRangeType and
        /// ResultLimit.
        /// </summary>
        private readonly ComboBox timeRangeType, resultLimit;
        private readonly DateTimePicker timeRangeStart, timeRangeEnd;
        /// <summary>
        /// One checked list per criterion; points and pointSources hold the same access points,
        /// read once as locations and once as sources.
        /// </summary>
        private readonly CheckedListBox events, actionStatuses, severities, categories, points, doors, accessZones, alarmZones, automationPoints,
            virtualTerminals, pointSources, inputs, fireProtectionSystemInputs, alarmSystemInputs, functionKeys, persons, assets, groups,
            communicationServers, networks, controllers, virtualControllers, notifyLevels;

        public EventLogFilterPlainEditView()
        {
            // Each helper below builds a control and adds its row under a key; the Label setters
            // pass those same keys to SetLabel, so a key renamed here has to be renamed there as
            // well.
            Height = 640;
            name = TextField("LabelName", "Name");
            timeRangeType = ChoiceField("LabelLoggedOn", "Logged on");
            // The two pickers bound the range only while their checkbox is ticked; see the
            // TimeRange getters.
            timeRangeStart = Date("TimeRangeStart", "From");
            timeRangeEnd = Date("TimeRangeEnd", "To");
            events = Checks("LabelEvents", "Events");
            actionStatuses = Checks("LabelActionStatuses", "Action statuses");
            severities = Checks("LabelSeverities", "Severities");
            categories = Checks("LabelCategories", "Categories");
            points = Checks("LabelPoints", "Points");
            doors = Checks("LabelDoors", "Doors");
            accessZones = Checks("LabelAccessZones", "Access zones");
            alarmZones = Checks("LabelAlarmZones", "Alarm zones");
            automationPoints = Checks("LabelAutomationPoints", "Automation points");
            virtualTerminals = Checks("LabelVirtualTerminals", "Virtual terminals");
            pointSources = Checks("LabelPointSources", "Source points");
            inputs = Checks("LabelInputs", "Inputs");
            fireProtectionSystemInputs = Checks("LabelFireProtectionSystemInputs", "Fire protection system inputs");
            alarmSystemInputs = Checks("LabelAlarmSystemInputs", "Alarm system inputs");
            functionKeys = Checks("LabelFunctionKeys", "Function keys");
            persons = Checks("LabelPersons", "Persons");
            assets = Checks("LabelAssets", "Assets");
            groups = Checks("LabelGroups", "Groups");
            communicationServers = Checks("LabelCommunicationServers", "Communication servers");
            networks = Checks("LabelNetworks", "Networks");
            controllers = Checks("LabelControllers", "Controllers");
            virtualControllers = Checks("LabelVirtualControllers", "Virtual controllers");
            details = TextField("LabelDetails", "Details");
            resultLimit = ChoiceField("LabelResultLimit", "Result limit");
            notifyLevels = Checks("LabelNotifyLevels", "Notify levels");
        }

        /// <summary>A choice of a key and the text shown for it.</summary>
        private class Choice
        {
            /// <summary>
            /// What the filter stores and what Select and Check match against; Text is only shown.
            /// </summary>
            public string Key;
            public string Text;
            /// <summary>
            /// Combos and list boxes display an item through ToString, so users see Text.
            /// </summary>
            public override string ToString() => Text;
        }

        private DateTimePicker Date(string key, string text)
        {
            // Starts unticked, so a new filter has no bound until the user ticks the box; the
            // format shows minutes.
            var picker = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
            AddRow(key, text, picker);
            return picker;
        }

        private CheckedListBox Checks(string key, string text)
        {
            // One click toggles an item's check instead of first selecting it.
            var box = new CheckedListBox { CheckOnClick = true, Height = 60 };
            AddRow(key, text, box);
            return box;
        }

        /// <summary>
        /// Works for a ComboBox or a CheckedListBox only, as any other ListControl fails the cast.
        /// It clears the list, wraps each item in a Choice through the two selectors, treats a null
        /// sequence as empty, and in a combo selects the first choice so its getter has a value
        /// before the user picks one.
        /// </summary>
        private static void Fill<T>(ListControl box, IEnumerable<T> items, Func<T, string> key, Func<T, string> text)
        {
            var list = box is ComboBox combo ? (System.Collections.IList)combo.Items : ((CheckedListBox)box).Items;
            list.Clear();
            foreach (var item in items ?? Enumerable.Empty<T>()) list.Add(new Choice { Key = key(item), Text = text(item) });
            if (box is ComboBox filled && filled.Items.Count > 0) filled.SelectedIndex = 0;
        }

        /// <summary>
        /// Entities are keyed by ID as text and shown by Name; an entity with ID 12 gets the key
        /// "12".
        /// </summary>
        private static void Fill(CheckedListBox box, IEnumerable<NamedEntityBase> entities) => Fill(box, entities, e => e.ID.ToString(), e => e.Name);

        /// <summary>
        /// List items are keyed by Value and shown by Name; it also takes combos, which then get
        /// the first item selected.
        /// </summary>
        private static void Fill(ListControl box, IEnumerable<ListItem> items) => Fill(box, items, i => i.Value, i => i.Name);

        private static string Checked(CheckedListBox box)
        {
            // Joins the checked keys in list order; with keys "4" and "9" checked it returns
            // "4,9", with none checked null.
            return box.CheckedItems.Count == 0 ? null : string.Join(",", box.CheckedItems.Cast<Choice>().Select(c => c.Key));
        }

        /// <summary>The codes of the kinds of object of which a choice is checked.</summary>
        private static string Kinds(params KeyValuePair<CheckedListBox, RacsSystemObjectCodes>[] kinds)
        {
            // Keeps only kinds whose list has a check, in the order they are passed, and writes
            // each enum code as a short in decimal; none gives null rather than an empty string.
            var codes = kinds.Where(k => k.Key.CheckedItems.Count > 0).Select(k => ((short)k.Value).ToString()).ToList();
            return codes.Count == 0 ? null : string.Join(",", codes);
        }

        private static KeyValuePair<CheckedListBox, RacsSystemObjectCodes> Kind(CheckedListBox box, RacsSystemObjectCodes code)
        {
            // Pairs a list with the code of the kind of object it holds, for Kinds.
            return new KeyValuePair<CheckedListBox, RacsSystemObjectCodes>(box, code);
        }

        /// <summary>
        /// Events are keyed by their ID and shown by name.
        /// </summary>
        public void FillEvents(IList<Event> eventList) => Fill(events, eventList, e => e.ID.ToString(), e => e.Name);
        public void FillActionStatuses(IList<ListItem> statuses) => Fill(actionStatuses, statuses);
        /// <summary>
        /// Categories go through the entity overload, so their keys are category IDs.
        /// </summary>
        public void FillCategories(IList<EventLogEntryCategory> categoryList) => Fill(categories, categoryList);
        /// <summary>
        /// A combo, so the first time range type ends selected once filled.
        /// </summary>
        public void FillTimeRangeTypes(IList<ListItem> timeRangeTypes) => Fill(timeRangeType, timeRangeTypes);
        public void FillPoints(IList<AccessPoint> accessPoints)
        {
            // The same points fill both the locations list and the sources list, which are checked
            // and read independently.
            Fill(points, accessPoints);
            Fill(pointSources, accessPoints);
        }
        public void FillDoors(IList<AccessDoor> accessDoors) => Fill(doors, accessDoors);
        public void FillAccessZones(IList<AccessZone> zones) => Fill(accessZones, zones);
        public void FillAlarmZones(IList<AlarmZone> zones) => Fill(alarmZones, zones);
        public void FillAutomationPoints(IList<AutomationPoint> automationPointList) => Fill(automationPoints, automationPointList);
        public void FillVirtualTerminals(IList<VirtualTerminal> terminals) => Fill(virtualTerminals, terminals);
        public void FillInputs(IList<Input> inputList) => Fill(inputs, inputList);
        public void FillFireProtectionSystemInputs(IList<FireProtectionSystemInput> inputList) => Fill(fireProtectionSystemInputs, inputList);
        public void FillAlarmSystemInputs(IList<AlarmSystemInput> inputList) => Fill(alarmSystemInputs, inputList);
        public void FillFunctionKeys(IList<FunctionKey> keys) => Fill(functionKeys, keys);
        public void FillPersons(IList<AccessUserPerson> personList) => Fill(persons, personList);
        public void FillAssets(IList<AccessUserAsset> assetList) => Fill(assets, assetList);
        public void FillGroups(IList<AccessUserGroup> groupList) => Fill(groups, groupList);
        public void FillCommunicationServers(IList<CommunicationServer> servers) => Fill(communicationServers, servers);
        public void FillNetworks(IList<Network> networkList) => Fill(networks, networkList);
        public void FillControllers(IList<AccessController> controllerList) => Fill(controllers, controllerList);
        public void FillVirtualControllers(IList<VirtualController> controllerList) => Fill(virtualControllers, controllerList);
        public void FillSeverities(IList<ListItem> severityList) => Fill(severities, severityList);
        /// <summary>
        /// Keyed by the numeric Value as text, which ResultLimit parses back; a value of 500 gives
        /// the key "500" and a ResultLimit of 500.
        /// </summary>
        public void FillResultLimits(IList<ParameterValue> resultLimits) => Fill(resultLimit, resultLimits, v => v.Value.ToString(), v => v.Name);
        public void FillNotifyLevels(IList<ListItem> levels) => Fill(notifyLevels, levels);

        /// <summary>The plain add form needs nothing more once filled.</summary>
        public virtual void FinishSettingViewAfterFilling() { }

        /// <summary>Selects and checks the filter's time range and criteria among the choices filled.</summary>
        protected void ShowCriteria(EventLogFilter filter)
        {
            // Matches against the choices already in the lists, so every Fill call has to come
            // first; a criterion whose keys find no item is left unchecked. The time range type's
            // number as text has to equal a ListItem Value.
            Select(timeRangeType, filter.TimeRangeType.ToString());
            // A null bound unticks its picker.
            Show(timeRangeStart, filter.TimeRangeStart);
            Show(timeRangeEnd, filter.TimeRangeEnd);
            // LimitResult as text is compared with the keys taken from each ParameterValue's
            // Value.
            Select(resultLimit, filter.LimitResult.ToString());
            // Each Check call resets the whole list to exactly the stored keys, so earlier checks
            // do not survive.
            Check(events, filter.Events);
            Check(actionStatuses, filter.ActionStatuses);
            Check(severities, filter.Severities);
            Check(categories, filter.Categories);
            Check(points, filter.Points);
            Check(doors, filter.Doors);
            Check(accessZones, filter.AccessZones);
            Check(alarmZones, filter.AlarmZones);
            Check(automationPoints, filter.AutomationPoints);
            Check(virtualTerminals, filter.VirtualTerminals);
            // Source points are read from PointSources, separate from the location points above
            // though the items are the same.
            Check(pointSources, filter.PointSources);
            Check(inputs, filter.Inputs);
            Check(fireProtectionSystemInputs, filter.FireProtectionSystemInputs);
            Check(alarmSystemInputs, filter.AlarmSystemInputs);
            Check(functionKeys, filter.FunctionKeys);
            Check(persons, filter.Persons);
            Check(assets, filter.Assets);
            Check(groups, filter.Groups);
            Check(communicationServers, filter.CommunicationServers);
            Check(networks, filter.Networks);
            Check(controllers, filter.Controllers);
            Check(virtualControllers, filter.VirtualControllers);
            Check(notifyLevels, filter.NotifyLevels);
        }

        private static void Select(ComboBox box, string key)
        {
            // A key with no matching choice leaves the current selection, which after Fill is the
            // first item.
            var choice = box.Items.Cast<Choice>().FirstOrDefault(c => c.Key == key);
            if (choice != null) box.SelectedItem = choice;
        }

        private static void Show(DateTimePicker picker, DateTime? value)
        {
            // The date is set before Checked so a ticked picker shows it; a null value keeps the
            // old date but unticks the picker, so its getter returns null.
            if (value.HasValue) picker.Value = value.Value;
            picker.Checked = value.HasValue;
        }

        private static void Check(CheckedListBox box, string keys)
        {
            // Splits the stored list on commas and checks each item whose key is among them,
            // unchecking the rest: "3,7" checks keys 3 and 7. Keys must be joined without spaces,
            // as Checked writes them, since " 7" matches nothing; null checks no item with a
            // non-empty key.
            var checkedKeys = (keys ?? "").Split(',');
            for (var i = 0; i < box.Items.Count; i++) box.SetItemChecked(i, checkedKeys.Contains(((Choice)box.Items[i]).Key));
        }

        /// <summary>The plain form shows every criterion whatever the scope and the objects in the system.</summary>
        public void CustomizeForScopePartition() { }
        public void CustomizeIfThereIsExistingOrDeletedVirtualControllerInSystem() { }
        public void CustomizeIfThereIsExistingOrDeletedFireProtectionSystemInputInSystem() { }
        public void CustomizeIfThereIsExistingOrDeletedAlarmSystemInputInSystem() { }

        /// <summary>
        /// Returned untrimmed, as typed.
        /// </summary>
        public string FilterName => name.Text;
        /// <summary>
        /// Parses the selected key; no selection or a key that is not a byte gives 0, and key "2"
        /// gives 2.
        /// </summary>
        public byte TimeRangeType => byte.TryParse((timeRangeType.SelectedItem as Choice)?.Key, out var type) ? type : (byte)0;
        /// <summary>
        /// The picker's value counts only while its box is ticked; unticked gives null.
        /// </summary>
        public DateTime? TimeRangeStart => timeRangeStart.Checked ? timeRangeStart.Value : (DateTime?)null;
        public DateTime? TimeRangeEnd => timeRangeEnd.Checked ? timeRangeEnd.Value : (DateTime?)null;
        /// <summary>
        /// Gives the codes of the location kinds with any check, not IDs; the IDs come from Points,
        /// Doors and the other per-list getters. Access zones are reported with the Region code and
        /// alarm zones with AlarmSystemRegion.
        /// </summary>
        public string Locations => Kinds(Kind(points, RacsSystemObjectCodes.Point), Kind(doors, RacsSystemObjectCodes.Door), Kind(accessZones, RacsSystemObjectCodes.Region),
            Kind(alarmZones, RacsSystemObjectCodes.AlarmSystemRegion), Kind(automationPoints, RacsSystemObjectCodes.AutomationPoint), Kind(virtualTerminals, RacsSystemObjectCodes.VirtualTerminal));
        /// <summary>
        /// Source points share the Point code with location points; inputs report
        /// CompactControllerInput and function keys StandardCommandInitiatorButton.
        /// </summary>
        public string Sources => Kinds(Kind(pointSources, RacsSystemObjectCodes.Point), Kind(inputs, RacsSystemObjectCodes.CompactControllerInput),
            Kind(fireProtectionSystemInputs, RacsSystemObjectCodes.FireProtectionSystemInput), Kind(alarmSystemInputs, RacsSystemObjectCodes.AlarmSystemInput),
            Kind(functionKeys, RacsSystemObjectCodes.StandardCommandInitiatorButton));
        /// <summary>
        /// Persons and groups checked but no assets give the Person code, a comma, then the Group
        /// code.
        /// </summary>
        public string Users => Kinds(Kind(persons, RacsSystemObjectCodes.Person), Kind(assets, RacsSystemObjectCodes.Asset), Kind(groups, RacsSystemObjectCodes.Group));
        /// <summary>
        /// The criteria getters below return the checked keys comma-joined, or null for none.
        /// </summary>
        public string Events => Checked(events);
        public string ActionStatuses => Checked(actionStatuses);
        public string Severities => Checked(severities);
        public string Categories => Checked(categories);
        public string Details => details.Text;
        /// <summary>
        /// Like TimeRangeType, but as an int; no selection gives 0.
        /// </summary>
        public int ResultLimit => int.TryParse((resultLimit.SelectedItem as Choice)?.Key, out var limit) ? limit : 0;
        public string NotifyLevels => Checked(notifyLevels);
        /// <summary>
        /// Points and PointSources read separate lists, so one access point can be a location, a
        /// source, or both.
        /// </summary>
        public string Points => Checked(points);
        public string Doors => Checked(doors);
        public string AccessZones => Checked(accessZones);
        public string AlarmZones => Checked(alarmZones);
        public string AutomationPoints => Checked(automationPoints);
        public string VirtualTerminals => Checked(virtualTerminals);
        public string PointSources => Checked(pointSources);
        public string Inputs => Checked(inputs);
        public string FireProtectionSystemInputs => Checked(fireProtectionSystemInputs);
        public string AlarmSystemInputs => Checked(alarmSystemInputs);
        public string FunctionKeys => Checked(functionKeys);
        public string Persons => Checked(persons);
        public string Assets => Checked(assets);
        public string Groups => Checked(groups);
        public string CommunicationServers => Checked(communicationServers);
        public string Networks => Checked(networks);
        public string Controllers => Checked(controllers);
        public string VirtualControllers => Checked(virtualControllers);

        /// <summary>
        /// Each setter captions the row added under the same key in the constructor.
        /// </summary>
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelLoggedOn { set => SetLabel("LabelLoggedOn", value); }
        public string LabelEvents { set => SetLabel("LabelEvents", value); }
        public string LabelActionStatuses { set => SetLabel("LabelActionStatuses", value); }
        public string LabelSeverities { set => SetLabel("LabelSeverities", value); }
        public string LabelCategories { set => SetLabel("LabelCategories", value); }
        public string LabelPoints { set => SetLabel("LabelPoints", value); }
        public string LabelDoors { set => SetLabel("LabelDoors", value); }
        public string LabelAccessZones { set => SetLabel("LabelAccessZones", value); }
        public string LabelAlarmZones { set => SetLabel("LabelAlarmZones", value); }
        public string LabelAutomationPoints { set => SetLabel("LabelAutomationPoints", value); }
        public string LabelVirtualTerminals { set => SetLabel("LabelVirtualTerminals", value); }
        public string LabelInputs { set => SetLabel("LabelInputs", value); }
        public string LabelFireProtectionSystemInputs { set => SetLabel("LabelFireProtectionSystemInputs", value); }
        public string LabelAlarmSystemInputs { set => SetLabel("LabelAlarmSystemInputs", value); }
        public string LabelFunctionKeys { set => SetLabel("LabelFunctionKeys", value); }
        public string LabelCommunicationServers { set => SetLabel("LabelCommunicationServers", value); }
        public string LabelNetworks { set => SetLabel("LabelNetworks", value); }
        public string LabelControllers { set => SetLabel("LabelControllers", value); }
        public string LabelVirtualControllers { set => SetLabel("LabelVirtualControllers", value); }
        public string LabelPersons { set => SetLabel("LabelPersons", value); }
        public string LabelAssets { set => SetLabel("LabelAssets", value); }
        public string LabelGroups { set => SetLabel("LabelGroups", value); }
        public string LabelDetails { set => SetLabel("LabelDetails", value); }
        public string LabelResultLimit { set => SetLabel("LabelResultLimit", value); }
        public string LabelNotifyLevels { set => SetLabel("LabelNotifyLevels", value); }
        /// <summary>
        /// Accepted and dropped: the plain form has no group, range text, search or select-all
        /// control for these texts to reach.
        /// </summary>
        public string GroupGeneralText { set { } }
        public string GroupLocationsText { set { } }
        public string GroupSourcesText { set { } }
        public string GroupUsersText { set { } }
        public string TimeRangeFormaterAllToText { set { } }
        public string TimeRangeFormaterAnyTimeText { set { } }
        public string TimeRangeFormaterFromToLastText { set { } }
        public string TimeRangeFormaterFromToText { set { } }
        public string AnyText { set { } }
        public string SearchText { set { } }
        public string ButtonSelectAllText { set { } }
        public string ButtonUnselectAllText { set { } }
        public string QuestionSwitchToAnyFilterTitleText { set { } }
        public string QuestionSwitchToAnyText { set { } }
    }
}
