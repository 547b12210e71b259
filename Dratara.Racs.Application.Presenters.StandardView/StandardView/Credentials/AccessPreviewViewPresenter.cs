using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// When the access credential (the view parameters' Id) may pass an access point or enter an access zone
    /// between two dates: the time ranges of the schedules of the positive rules, of its enabled access rights
    /// and rights groups, that name the location (or every access point), day by day within the rights' validity.
    /// </summary>
    [ViewPresenter]
    public class AccessPreviewViewPresenter : BaseViewPresenter<IAccessPreviewView>, IAccessPreviewViewPresenter, IAccessPreviewViewEvents
    {
        public AccessPreviewViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessPreviewView PreviewView => View as IAccessPreviewView;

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
                    OnObjectTypeChanged();
                }))
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
            ApplyCommandStatesToCommandSource();
        }

        public void OnObjectTypeChanged()
        {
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
            if (start == null || end == null || end < start)
            {
                validation.Add(new ValidationInfo { PropertyName = "EndDate", Message = StandardErrorMessages.GettingDataErrorText, ValidationInfoType = ValidationInfoType.Error });
                PreviewView.ShowValidatingErrors(validation);
                return;
            }
            IList<ScheduleTimeRange> ranges = null;
            if (!this.Try(() => ranges = Preview(CredentialId, PreviewView.LocationId, start.Value.Date, end.Value.Date)))
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                return;
            }
            PreviewView.FillTimeRanges(ranges);
        }

        /// <summary>The time ranges in which the credential's rights let it into the location, from the first day to the last.</summary>
        public IList<ScheduleTimeRange> Preview(int credentialId, int locationId, DateTime firstDay, DateTime lastDay)
        {
            var credentials = Services.Data<IAccessCredentialProxyService>();
            var rightsService = Services.Data<IAccessRightsProxyService>();
            var groups = Services.Data<IAccessRightsGroupProxyService>();
            var rightsIds = credentials.GetAssignedAccessRights(credentialId).Where(a => a.Enable).Select(a => a.AccessRightsID)
                .Concat(credentials.GetAssignedAccessRightsGroups(credentialId).Where(g => g.Enable)
                    .SelectMany(g => groups.GetAssignedAccessRights(g.AccessRightsGroupID)).Select(r => r.ID))
                .Distinct();
            var weeklySchedules = new Dictionary<int, IList<DailySchedule>>();
            var result = new List<ScheduleTimeRange>();
            foreach (var rights in rightsIds.Select(rightsService.GetById).Where(r => r != null && r.Enable))
            {
                var rules = rightsService.GetPositiveAccessRules(rights.ID).Where(r => r.Enable &&
                    (rights.IncludeAuthorizationForAllAccessPoints || r.ParameterValue == null || r.ParameterValue == locationId));
                foreach (var rule in rules)
                {
                    for (var day = firstDay; day <= lastDay; day = day.AddDays(1))
                    {
                        foreach (var range in DayRanges(rule.ScheduleID, day, weeklySchedules))
                        {
                            var from = Max(range.Item1, rights.ActivationTime);
                            var to = Min(range.Item2, rights.ExpiryTime);
                            if (from < to)
                            {
                                result.Add(new ScheduleTimeRange { StartTime = from, EndTime = to, Description = rights.Name, Value = rights.ID });
                            }
                        }
                    }
                }
            }
            return result.OrderBy(r => r.StartTime).ToList();
        }

        /// <summary>The day's active time ranges of the schedule (the whole day with no schedule).</summary>
        private IEnumerable<Tuple<DateTime, DateTime>> DayRanges(int? scheduleId, DateTime day, IDictionary<int, IList<DailySchedule>> weeklySchedules)
        {
            if (scheduleId == null)
            {
                return new[] { Tuple.Create(day, day.AddDays(1)) };
            }
            if (!weeklySchedules.TryGetValue(scheduleId.Value, out var weekly))
            {
                weekly = weeklySchedules[scheduleId.Value] = Services.Data<IScheduleProxyService>().GetWeeklySchedule(scheduleId.Value);
            }
            return weekly.Where(d => d.DayOfWeek == (byte)day.DayOfWeek && d.TimeValues != null)
                .SelectMany(d => d.TimeValues).Where(t => t.Value != 0)
                .Select(t => Tuple.Create(day + t.StartTime.TimeOfDay, t.EndTime.TimeOfDay == TimeSpan.Zero ? day.AddDays(1) : day + t.EndTime.TimeOfDay));
        }

        private static DateTime Max(DateTime time, DateTime? bound) => bound != null && bound > time ? bound.Value : time;

        private static DateTime Min(DateTime time, DateTime? bound) => bound != null && bound < time ? bound.Value : time;

        public void OnTestCommand()
        {
        }
    }
}
