/*
 * Computes and shows when an access credential may use a chosen access point or zone over a span
 * of dates. OnLoaded fills the object types, and OnObjectTypeChanged fills the matching locations.
 * OnLoadPreviewCommand checks the dates and calls Preview, which walks the credential's held
 * rights, their rules and each day, turning schedules into concrete time ranges through DayRanges
 * and IsOn. Preview clips those ranges to the activation and expiry times and subtracts the
 * negative rule ranges from the positive ones. Weekly schedules are cached for one Preview call,
 * and special events are cached in _specialEvents for the life of the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// When the access credential (the view parameters' Id), while enabled, may pass an access point or enter an access
    /// zone (through the points that enter it) between two dates: the time ranges of the schedules on their days in force
    /// (a special event's on its days) of the positive rules, of its enabled access rights (its own, its user's and its
    /// user group's) and rights groups, that name the location (or every access point), day by day within the validity
    /// of the credential, the rights and their assignment, less the time ranges of the negative rules that name the
    /// location (or none).
    /// </summary>
    [ViewPresenter]
    public class AccessPreviewViewPresenter : BaseViewPresenter<IAccessPreviewView>, IAccessPreviewViewPresenter, IAccessPreviewViewEvents
    {
        /// <summary>
        /// Special events per schedule ID, kept across previews; changes to a schedule after its
        /// first load are not seen until the presenter is recreated.
        /// </summary>
        private readonly Dictionary<int, IList<SpecialEvent>> _specialEvents = new Dictionary<int, IList<SpecialEvent>>();

        public AccessPreviewViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessPreviewView PreviewView => View as IAccessPreviewView;

        /// <summary>
        /// 0 when the parameters are missing or of another type.
        /// </summary>
        private int CredentialId => (ViewParameters as MasterDetailsViewParameters)?.Id ?? 0;

        public override void OnLoaded()
        {
            if (!this.Try(() =>
                {
                    PreviewView.FillObjectTypes(new List<ListItem>
                    {
                        new ListItem { ID = (int)RacsSystemObjectCodes.AccessPoint, Name = SystemObjectNames.AccessPoint },
                        new ListItem { ID = (int)RacsSystemObjectCodes.AccessZone, Name = SystemObjectNames.AccessZone }
                    });
                    // Fills the location list for whichever type the view now selects.
                    OnObjectTypeChanged();
                }))
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
            // Runs whether or not filling succeeded.
            ApplyCommandStatesToCommandSource();
        }

        public void OnObjectTypeChanged()
        {
            // Any type other than zone is treated as an access point.
            if (PreviewView.LocationObjectType == (short)RacsSystemObjectCodes.AccessZone)
            {
                PreviewView.FillZones(Services.Data<IAccessZoneProxyService>().GetAllListItems(CurrentSessionToken));
            }
            else
            {
                PreviewView.FillPoints(Services.Data<IAccessPointProxyService>().GetAllListItems(CurrentSessionToken));
            }
        }

        public void OnLoadPreviewCommand()
        {
            PreviewView.ClearValidatingErrors();
            var validation = new ValidationResult();
            var start = PreviewView.StartDate;
            var end = PreviewView.EndDate;
            // Both dates are required, and the end may equal the start, giving a single day; the
            // error is shown on the end date.
            if (start == null || end == null || end < start)
            {
                validation.Add(new ValidationInfo { PropertyName = "EndDate", Message = StandardErrorMessages.GettingDataErrorText, ValidationInfoType = ValidationInfoType.Error });
                PreviewView.ShowValidatingErrors(validation);
                return;
            }
            IList<ScheduleTimeRange> ranges = null;
            // Only the date part of each bound is kept, so the preview covers whole days from the
            // first to the last, inclusive.
            if (!this.Try(() => ranges = Preview(CredentialId, PreviewView.LocationId, start.Value.Date, end.Value.Date,
                    PreviewView.LocationObjectType == (short)RacsSystemObjectCodes.AccessZone)))
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                return;
            }
            PreviewView.FillTimeRanges(ranges);
        }

        /// <summary>The time ranges in which the credential's rights let it into the location, from the first day to the last.</summary>
        public IList<ScheduleTimeRange> Preview(int credentialId, int locationId, DateTime firstDay, DateTime lastDay, bool zone = false)
        {
            var credentials = Services.Data<IAccessCredentialProxyService>();
            var rightsService = Services.Data<IAccessRightsProxyService>();
            var groups = Services.Data<IAccessRightsGroupProxyService>();
            var credential = credentials.GetListItemById(credentialId);
            // A missing or disabled credential has no access at all, so the preview is empty.
            if (credential == null || credential.Disable != 0)
            {
                return new List<ScheduleTimeRange>();
            }
            // For a zone, the points are those whose EntryToID is the zone, so access to the zone
            // means access through a point that enters it.
            var points = zone ? Services.Data<IAccessPointProxyService>().GetAllListItems().Where(p => p.EntryToID == locationId).Select(p => p.ID).ToList() : new List<int> { locationId };
            // Direct assignments come first, so when a rights is held both directly and through a
            // group, the direct assignment with its own activation and expiry is kept.
            // Group-derived entries carry only the rights ID, and their activation and expiry are
            // left unset.
            var held = credentials.GetAssignedAccessRights(credentialId).Where(a => a.Enable)
                .Concat(credentials.GetAssignedAccessRightsGroups(credentialId).Where(g => g.Enable)
                    .SelectMany(g => groups.GetAssignedAccessRights(g.AccessRightsGroupID)).Select(r => new AssignedAccessRights { AccessRightsID = r.ID }))
                .GroupBy(a => a.AccessRightsID).Select(a => a.First());
            var weeklySchedules = new Dictionary<int, IList<DailySchedule>>();
            var result = new List<ScheduleTimeRange>();
            var denied = new List<ScheduleTimeRange>();
            foreach (var assigned in held)
            {
                var rights = rightsService.GetById(assigned.AccessRightsID);
                if (rights == null || !rights.Enable)
                {
                    continue;
                }
                // A rule is kept if it is enabled and names one of the points, names no location,
                // or is positive under rights that authorize every point. A negative rule with no
                // location therefore denies everywhere.
                var rules = rightsService.GetPositiveAccessRules(rights.ID).Concat(rightsService.GetNegativeAccessRules(rights.ID)).Where(r => r.Enable &&
                    (rights.IncludeAuthorizationForAllAccessPoints && r.Type != (byte)AccessRuleType.Negative || r.ParameterValue == null || points.Contains(r.ParameterValue.Value)));
                foreach (var rule in rules)
                {
                    var schedule = rule.ScheduleID == null ? null : Services.Data<IScheduleProxyService>().GetById(rule.ScheduleID.Value);
                    for (var day = firstDay; day <= lastDay; day = day.AddDays(1))
                    {
                        // Days outside the schedule's start and end dates are skipped; a missing
                        // schedule or date gives no bound because the lifted comparison is false.
                        if (schedule?.StartDate?.Date > day || schedule?.EndDate?.Date < day)
                        {
                            continue;
                        }
                        foreach (var range in DayRanges(rule.ScheduleID, day, weeklySchedules))
                        {
                            // The range is narrowed to the latest activation and the earliest
                            // expiry. Example: a range of 08:00–17:00 under rights that activate
                            // at 09:30 that day gives 09:30–17:00, and a range left empty or
                            // reversed is dropped.
                            var from = Max(Max(Max(range.Item1, rights.ActivationTime), assigned.ActivationTime), credential.ActivationTime);
                            var to = Min(Min(Min(range.Item2, rights.ExpiryTime), assigned.ExpiryTime), credential.ExpiryTime);
                            if (from < to)
                            {
                                (rule.Type == (byte)AccessRuleType.Negative ? denied : result).Add(new ScheduleTimeRange { StartTime = from, EndTime = to, Description = rights.Name, Value = rights.ID });
                            }
                        }
                    }
                }
            }
            // Each negative range cuts every positive range it overlaps into the part before it
            // and the part after it. Example: 08:00–17:00 less 12:00–13:00 gives 08:00–12:00 and
            // 13:00–17:00, while 08:00–17:00 less 07:00–09:00 gives only 09:00–17:00, since the
            // empty piece is dropped. Ranges that only touch the denial are kept whole.
            foreach (var deny in denied)
            {
                result = result.SelectMany(r => r.EndTime <= deny.StartTime || deny.EndTime <= r.StartTime ? new[] { r } : new[]
                {
                    new ScheduleTimeRange { StartTime = r.StartTime, EndTime = deny.StartTime, Description = r.Description, Value = r.Value },
                    new ScheduleTimeRange { StartTime = deny.EndTime, EndTime = r.EndTime, Description = r.Description, Value = r.Value }
                }.Where(c => c.StartTime < c.EndTime)).ToList();
            }
            // Ranges from different rights may overlap; they are not merged, only sorted by start.
            return result.OrderBy(r => r.StartTime).ToList();
        }

        /// <summary>
        /// The day's active time ranges of the schedule (the whole day with no schedule): those of its special event of the
        /// highest priority on the day, else of its week's day.
        /// </summary>
        private IEnumerable<Tuple<DateTime, DateTime>> DayRanges(int? scheduleId, DateTime day, IDictionary<int, IList<DailySchedule>> weeklySchedules)
        {
            if (scheduleId == null)
            {
                return new[] { Tuple.Create(day, day.AddDays(1)) };
            }
            var schedules = Services.Data<IScheduleProxyService>();
            // The weekly schedule is fetched once per schedule ID within one Preview call.
            if (!weeklySchedules.TryGetValue(scheduleId.Value, out var weekly))
            {
                weekly = weeklySchedules[scheduleId.Value] = schedules.GetWeeklySchedule(scheduleId.Value);
            }
            if (!_specialEvents.TryGetValue(scheduleId.Value, out var specialEvents))
            {
                specialEvents = _specialEvents[scheduleId.Value] = schedules.GetExceptionSchedule(scheduleId.Value).Select(e => schedules.GetSpecialEventById(e.ID)).ToList();
            }
            // On a day with several matching special events, the one with the highest
            // EventPriority decides; with none, the weekly day applies.
            var specialEvent = specialEvents.Where(e => IsOn(e, day)).OrderByDescending(e => e.EventPriority).FirstOrDefault();
            var values = specialEvent != null ? specialEvent.TimeValues.Cast<ScheduleTimeRange>()
                : weekly.Where(d => d.DayOfWeek == CalendarHelper.GetNormalizedDayOfWeek(day.DayOfWeek) && d.TimeValues != null).SelectMany(d => d.TimeValues);
            // Ranges with value 0 are dropped. An end time of midnight means the end of the day,
            // so 22:00–00:00 runs from 22:00 of the day to 00:00 of the next.
            return values.Where(t => t.Value != 0)
                .Select(t => Tuple.Create(day + t.StartTime.TimeOfDay, t.EndTime.TimeOfDay == TimeSpan.Zero ? day.AddDays(1) : day + t.EndTime.TimeOfDay));
        }

        /// <summary>Whether the special event is on the day: a day of its calendar (type 0), else its date or range of dates.</summary>
        private bool IsOn(SpecialEvent specialEvent, DateTime day)
        {
            if (specialEvent.SpecialEventType == 0)
            {
                // Calendar entries match by a single date or by a start and end range, both
                // inclusive; an event with no calendar is never on.
                return specialEvent.CalendarID != null && Services.Data<ICalendarProxyService>().GetCalendarEntries(specialEvent.CalendarID.Value)
                    .Any(c => c.Date?.Date == day || c.StartDate?.Date <= day && day <= c.EndDate?.Date);
            }
            // Null dates compare as false, so an event without the needed dates is never on.
            return specialEvent.CalendarEntryType == CalendarEntryTypeId.DateRange
                ? specialEvent.StartDate?.Date <= day && day <= specialEvent.EndDate?.Date
                : specialEvent.Date?.Date == day;
        }

        /// <summary>
        /// A null bound leaves the time as it is. Example: Max(08:00, 09:30) is 09:30, and
        /// Max(08:00, null) is 08:00.
        /// </summary>
        private static DateTime Max(DateTime time, DateTime? bound) => bound != null && bound > time ? bound.Value : time;

        /// <summary>
        /// The same rule the other way: the earlier of the two, ignoring a null bound.
        /// </summary>
        private static DateTime Min(DateTime time, DateTime? bound) => bound != null && bound < time ? bound.Value : time;

        public void OnTestCommand()
        {
        }
    }
}
