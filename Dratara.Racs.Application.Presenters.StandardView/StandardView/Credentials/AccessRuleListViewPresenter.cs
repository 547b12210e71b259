/*
 * Lists the rules of the access rights OwnerId, positive ones first and then negative ones, and
 * previews the focused rule's schedule. FillControls resolves each rule's location name, fills the
 * view's lookup lists and rows, then refreshes the preview. Adding always opens the add dialog for
 * a positive rule, while editing reloads the rule to pass its type on. Deletion goes by rule id
 * through the access rights service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The positive and negative rules of the access rights the view was opened for: add (a positive rule),
    /// edit, delete.
    /// </summary>
    [ViewPresenter]
    public class AccessRuleListViewPresenter : EntityListViewPresenter<IAccessRuleListView, AccessRule>, IAccessRuleListViewEvents
    {
        public AccessRuleListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessRightsProxyService Rights => Services.Data<IAccessRightsProxyService>();

        /// <summary>
        /// ToList fixes the list; each call makes two service calls, one per rule type.
        /// </summary>
        protected override IEnumerable<AccessRule> GetEntities() => Rights.GetPositiveAccessRules(OwnerId).Concat(Rights.GetNegativeAccessRules(OwnerId)).ToList();

        protected override AccessRule GetEntity(int id) => Rights.GetAccessRuleById(id);

        protected override void FillControls(AccessRule[] items)
        {
            // Maps access point ID to name; ToDictionary throws if two points share an ID.
            var points = AccessRuleChoices.Locations(Services).ToDictionary(point => point.Value, point => point.Name);
            // Rules with no ParameterValue keep their display text, and an id with no matching
            // access point gets null. Example: ParameterValue 7, with point 7 named North door,
            // shows North door.
            foreach (var rule in items.Where(rule => rule.ParameterValue != null))
            {
                rule.ParameterValueDisplayText = points.TryGetValue(rule.ParameterValue.Value, out var name) ? name : null;
            }
            ListView.FillScheduleModeValues(ScheduleModes.AllValues);
            ListView.FillControls(items);
            // Definitions become list items whose Value is the rule type as text.
            ListView.FillRuleDefinitions(AccessRuleChoices.RuleDefinitions(Services, OwnerId)
                .Select(definition => new ListItem { Name = definition.Name, Value = definition.RuleType.ToString() }).ToList());
            ListView.FillSchedules(AccessRuleChoices.Schedules(Services));
            // Sets the preview for whichever row is focused after the refill.
            OnSelectedRowChanged();
        }

        protected override void DeleteEntity(AccessRule entity) => Rights.DeleteAccessRule(entity.ID);

        protected override bool ShowAddView(out int addedRowId)
        {
            // Stays 0 when the dialog ends with any result other than Success.
            addedRowId = 0;
            var presenter = new AccessRuleAddViewPresenter(Services, null);
            // The owner id goes in the parameters' Id, and the type is always Positive.
            if (!Equals(presenter.ShowModal(new AccessRuleAddViewParameters(AccessRuleType.Positive) { Id = OwnerId }, View), AddViewDialogResult.Success))
            {
                return false;
            }
            addedRowId = presenter.AddedRowId;
            return true;
        }

        protected override bool ShowEditView(object rowId)
        {
            // The rule is read again to learn its type; a missing rule, or any type other than
            // Negative, opens the dialog as Positive.
            var rule = GetEntity(System.Convert.ToInt32(rowId));
            var type = rule != null && rule.Type == (byte)AccessRuleType.Negative ? AccessRuleType.Negative : AccessRuleType.Positive;
            return Equals(new AccessRuleEditViewPresenter(Services, null).ShowModal(new AccessRuleEditViewParameters(type) { Id = System.Convert.ToInt32(rowId) }, View),
                EditViewDialogResult.Success);
        }

        /// <summary>The preview shows the focused rule's schedule over the week; a rule with no schedule lets through at any time.</summary>
        public override void OnSelectedRowChanged()
        {
            // GetSelectedRow is asked only when a row id is focused.
            var rule = SelectedRowId == null ? null : ListView.GetSelectedRow();
            if (rule == null)
            {
                ListView.DisableScheduleTimelineControl();
            }
            else
            {
                ListView.EnableScheduleTimelineControl();
                if (rule.ScheduleID == null)
                {
                    // A rule with no schedule shows the always schedule.
                    ListView.FillAlwaysSchedule();
                }
                else
                {
                    ListView.FillSchedule(WeekRanges(rule.ScheduleID.Value));
                }
            }
            base.OnSelectedRowChanged();
        }

        /// <summary>The time ranges of the schedule's week, each on a date of its day of the week (day 0 is Monday, as the week dialog stores it).</summary>
        private ScheduleTimeRangeCollection WeekRanges(int scheduleId)
        {
            // A fixed anchor date; only the day offset and the time of day of each value are used.
            var monday = new DateTime(1753, 1, 1);
            var ranges = new ScheduleTimeRangeCollection();
            foreach (var day in Services.Data<IScheduleProxyService>().GetWeeklySchedule(scheduleId).Where(d => d.TimeValues != null))
            {
                // Example: DayOfWeek 2 with a value from 08:00 to 12:30 becomes a range on the
                // anchor plus two days, from 08:00 to 12:30. Days with no TimeValues give no
                // ranges.
                var date = monday.AddDays(day.DayOfWeek);
                foreach (var value in day.TimeValues)
                {
                    ranges.Add(new ScheduleTimeRange { StartTime = date + value.StartTime.TimeOfDay, EndTime = date + value.EndTime.TimeOfDay, Value = value.Value, Description = value.Description });
                }
            }
            return ranges;
        }
    }
}
