// The members of the event log filter's details view that its first part (EventLogFilterDetailsView.cs: the orders of
// the kinds of objects and the "any" entries) leaves out, in their plainest form: the saved filter's criteria as lines
// of text, as they are stored.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventLogFilterDetailsView
    {
        /// <summary>
        /// The one label that shows the whole filter as text; FillGeneralInfo sets it and
        /// ClearControls empties it.
        /// </summary>
        private readonly LabelControl lblDetails = new LabelControl { Name = "lblDetails" };
        /// <summary>
        /// The filter saved by SaveFilterBeforeFilling and read by FillGeneralInfo, so the save
        /// must come first or the label is only emptied.
        /// </summary>
        private EventLogFilter _eventLogFilter;

        public EventLogFilterDetailsView()
        {
            // The label is added to the layout control and wrapped in an item of its group, which
            // places it at 0,31, sizes it 400 by 300 and hides the item's caption.
            layoutControl1.Controls.Add(lblDetails);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemDetails", Control = lblDetails, TextVisible = false, Location = new Point(0, 31), Size = new Size(400, 300) });
        }

        /// <summary>
        /// Hides the base handler with the typed one.
        /// </summary>
        public new IEventLogFilterDetailsViewEvents EventsHandler
        {
            // Null when the base handler does not implement this interface.
            get => base.EventsHandler as IEventLogFilterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The view has one page: no object's tab.</summary>
        public short TabObjectCode => 0;

        /// <summary>
        /// Only keeps the filter, replacing any saved before; nothing changes on screen until
        /// FillGeneralInfo. Passing null makes that call empty the label.
        /// </summary>
        public void SaveFilterBeforeFilling(EventLogFilter eventLogFilter)
        {
            _eventLogFilter = eventLogFilter;
        }

        /// <summary>Shows the saved filter's name, time range, result limit and each criterion as stored.</summary>
        public void FillGeneralInfo()
        {
            var f = _eventLogFilter;
            // With no filter saved, the label is emptied instead of filled.
            if (f == null)
            {
                ClearControls();
                return;
            }
            // Each criterion becomes one line holding its stored value's text, and a null value
            // leaves only the heading, such as "Locations: ". The headings are fixed English text
            // that the Label setters below do not change.
            lblDetails.Text = string.Join("\n",
                "Name: " + f.Name, "Time range: " + f.TimeRangeType + " " + f.TimeRangeStart + " - " + f.TimeRangeEnd,
                "Result limit: " + f.LimitResult, "Locations: " + f.Locations, "Sources: " + f.Sources, "Users: " + f.Users,
                "Events: " + f.Events, "Action statuses: " + f.ActionStatuses, "Severities: " + f.Severities,
                "Categories: " + f.Categories, "Details: " + f.Details, "Notify levels: " + f.NotifyLevels,
                "Points: " + f.Points, "Doors: " + f.Doors, "Access zones: " + f.AccessZones, "Alarm zones: " + f.AlarmZones,
                "Automation points: " + f.AutomationPoints, "Virtual terminals: " + f.VirtualTerminals,
                "Point sources: " + f.PointSources, "Inputs: " + f.Inputs,
                "Fire protection system inputs: " + f.FireProtectionSystemInputs, "Alarm system inputs: " + f.AlarmSystemInputs,
                "Function keys: " + f.FunctionKeys, "Persons: " + f.Persons, "Assets: " + f.Assets, "Groups: " + f.Groups,
                "Communication servers: " + f.CommunicationServers, "Networks: " + f.Networks,
                "Controllers: " + f.Controllers, "Virtual controllers: " + f.VirtualControllers);
        }

        public override void ClearControls()
        {
            // Empties only the label; the saved filter is kept, so a later FillGeneralInfo shows
            // it again.
            lblDetails.Text = string.Empty;
        }

        // The lists of choices: the stored criteria show as they are, so none is kept.
        public void FillTimeRangeTypes(IList<ListItem> timeRangeTypes) { }
        public void FillEvents(IList<Event> events) { }
        public void FillActionStatuses(IList<ListItem> actionStatuses) { }
        public void FillCategories(IList<EventLogEntryCategory> categories) { }
        public void FillSeverities(IList<ListItem> severities) { }
        public void FillNotifyLevels(IList<ListItem> notifyLevels) { }
        public void FillResultLimits(IList<ParameterValue> resultLimits) { }
        public void FillPoints(IList<AccessPoint> accessPoints) { }
        public void FillDoors(IList<AccessDoor> accessDoors) { }
        public void FillAccessZones(IList<AccessZone> accessZones) { }
        public void FillAlarmZones(IList<AlarmZone> alarmZones) { }
        public void FillAutomationPoints(IList<AutomationPoint> automationPoints) { }
        public void FillVirtualTerminals(IList<VirtualTerminal> virtualTerminals) { }
        public void FillInputs(IList<Input> inputs) { }
        public void FillFireProtectionSystemInputs(IList<FireProtectionSystemInput> fireProtectionSystemInputs) { }
        public void FillAlarmSystemInputs(IList<AlarmSystemInput> alarmSystemInputs) { }
        public void FillFunctionKeys(IList<FunctionKey> functionKeys) { }
        public void FillPersons(IList<AccessUserPerson> persons) { }
        public void FillAssets(IList<AccessUserAsset> assets) { }
        public void FillGroups(IList<AccessUserGroup> groups) { }
        public void FillCommunicationServers(IList<CommunicationServer> communicationServers) { }
        public void FillNetworks(IList<Network> networks) { }
        public void FillControllers(IList<AccessController> controllers) { }
        public void FillVirtualControllers(IList<VirtualController> virtualControllers) { }
        public void FillLocations(IList<ListItem> locations) { }
        public void FillSources(IList<ListItem> sources) { }
        public void FillUsers(IList<ListItem> users) { }
        /// <summary>
        /// Nothing is left to finish, since FillGeneralInfo sets the label in one step.
        /// </summary>
        public void FinishSettingViewAfterFilling() { }

        // The view shows every criterion: there is nothing to hide or customize.
        public void CustomizeForScopePartition() { }
        public void CustomizeIfThereIsExistingOrDeletedAlarmSystemInputInSystem() { }
        public void CustomizeIfThereIsExistingOrDeletedFireProtectionSystemInputInSystem() { }
        public void CustomizeIfThereIsExistingOrDeletedVirtualControllerIsSystem() { }

        /// <summary>
        /// The texts given for headings are discarded; the label keeps the English headings written
        /// by FillGeneralInfo.
        /// </summary>
        public string AnyText { set { } }
        public string GroupGeneralText { set { } }
        public string LabelAccessZones { set { } }
        public string LabelActionStatuses { set { } }
        public string LabelAlarmSystemInputs { set { } }
        public string LabelAlarmZones { set { } }
        public string LabelAssets { set { } }
        public string LabelAutomationPoints { set { } }
        public string LabelCategories { set { } }
        public string LabelCommunicationServers { set { } }
        public string LabelControllers { set { } }
        public string LabelDetails { set { } }
        public string LabelDoors { set { } }
        public string LabelEvents { set { } }
        public string LabelFireProtectionSystemInputs { set { } }
        public string LabelFunctionKeys { set { } }
        public string LabelGroups { set { } }
        public string LabelInputs { set { } }
        public string LabelLocationPoints { set { } }
        public string LabelLocations { set { } }
        public string LabelLoggedOn { set { } }
        public string LabelName { set { } }
        public string LabelNetworks { set { } }
        public string LabelNotifyLevels { set { } }
        public string LabelPersons { set { } }
        public string LabelResultLimit { set { } }
        public string LabelSeverities { set { } }
        public string LabelSourcePoints { set { } }
        public string LabelSources { set { } }
        public string LabelUsers { set { } }
        public string LabelVirtualControllers { set { } }
        public string LabelVirtualTerminals { set { } }
    }
}
