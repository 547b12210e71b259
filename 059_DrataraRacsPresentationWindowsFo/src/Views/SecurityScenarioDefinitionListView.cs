/*
 * Lists security scenario definitions in a grid. Its columns are given to the base constructor as
 * pairs of property name and caption, such as "AlarmType" with "Alarm type". FillAlarmTypes makes
 * the AlarmType column show names from the given list, and FillControls fills the rows.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The security scenario definitions in their plainest form: enabled, name, alarm type (named by the filled alarm
    /// types), shown automatically, description.
    /// </summary>
    public class SecurityScenarioDefinitionListView : PlainEntityListView<SecurityScenarioDefinition>, ISecurityScenarioDefinitionListView
    {
        public SecurityScenarioDefinitionListView()
            : base("Enabled", "Enabled", "Name", "Name", "AlarmType", "Alarm type", "AutoShow", "Show automatically",
                "Description", "Description")
        {
        }

        public new ISecurityScenarioDefinitionListViewEvents EventsHandler
        {
            get => base.EventsHandler as ISecurityScenarioDefinitionListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnIDCaption { get; set; }
        public string GridColumnEnabledCaption { get; set; }
        public string GridColumnAlarmTypeCaption { get; set; }
        public string GridColumnAutoShowCaption { get; set; }

        public void FillAlarmTypes(IList<ListItem> alarmTypes)
        {
            // SetNames finds the column by the property name given in the constructor, so this
            // string has to match it exactly.
            SetNames("AlarmType", alarmTypes);
        }

        public void FillControls(SecurityScenarioDefinition[] securityScenarioDefinitions)
        {
            Fill(securityScenarioDefinitions);
        }
    }
}
