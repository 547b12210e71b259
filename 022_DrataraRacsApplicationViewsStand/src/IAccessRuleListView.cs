/*
 * Contract for the grid that lists access rules next to a schedule preview. The presenter fills
 * the rules and lookups, loads the time ranges of the selected rule's schedule or an always-on
 * schedule, and locks or unlocks the preview and the timeline control.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleListView : IListView, IAccessRuleListViewLocalizableElements
    {
        IAccessRuleListViewEvents EventsHandler { get; set; }

        void FillControls(IList<AccessRule> accessRules);

        void FillRuleDefinitions(IList<ListItem> ruleDefinitions);
        void FillSchedules(IList<Schedule> schedules);
        /// <summary>
        /// Loads the time ranges of a single schedule into the preview.
        /// </summary>
        void FillSchedule(ScheduleTimeRangeCollection scheduleTimeRangeCollection);

        void FillScheduleModeValues(IList<ScheduleModeValue> scheduleModeValues);
        /// <summary>
        /// Shows an always-on schedule, as opposed to the ranges of a specific schedule.
        /// </summary>
        void FillAlwaysSchedule();

        void UnlockSchedulePreview();
        void LockSchedulePreview();

        /// <summary>
        /// Returns the rule in the focused row, which the presenter uses to decide what the preview
        /// shows.
        /// </summary>
        AccessRule GetSelectedRow();

        void DisableScheduleTimelineControl();
        void EnableScheduleTimelineControl();
    }
}
