using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The choices the door, access point and zone screens offer: auto-relock values, elevator
    /// sides, keypad shortcuts, passback modes, occupancy limits, access directions, authorization
    /// modes, relinquish and failed-attempts times (value lists), the door modes (the values of
    /// authentication-policy schedules) and the schedules of each kind.
    /// </summary>
    public static class AccessDoorLookups
    {
        public static List<ListItem> AutoRelockValues
        {
            get { return ListCache.Instance.List(ListType.AutoRelock).ToList(); }
        }

        public static List<ListItem> ElevatorSides
        {
            get { return ListCache.Instance.List(ListType.ElevatorSide).ToList(); }
        }

        /// <summary>The keypad shortcuts of the value list; where it holds none, the numbers a keypad enters (<see cref="AlarmZoneKeypadShortcutValues"/>).</summary>
        public static List<ParameterValue> KeypadShortcutValues
        {
            get
            {
                var values = ParameterValues(ListType.KeypadShortcut);
                return values.Count > 0 ? values : AlarmZoneKeypadShortcutValues.Create();
            }
        }

        public static List<ListItem> PassbackModes
        {
            get { return ListCache.Instance.List(ListType.PassbackMode).ToList(); }
        }

        public static List<ParameterValue> OccupancyLimits
        {
            get { return ParameterValues(ListType.OccupancyLimit); }
        }

        public static List<ListItem> AccessDirections
        {
            get { return ListCache.Instance.List(ListType.AccessDirection).ToList(); }
        }

        public static List<ListItem> AuthorizationModes
        {
            get { return ListCache.Instance.List(ListType.AuthorizationMode).ToList(); }
        }

        public static List<ListItem> RelinquishTimes
        {
            get { return ListCache.Instance.List(ListType.RelinquishTime).ToList(); }
        }

        public static List<ParameterValue> FailedAttemptsTimes
        {
            get { return ParameterValues(ListType.FailedAttemptsTime); }
        }

        /// <summary>Names the points' failed-attempts times from their value list (none or 0 is its -1 entry, as the edit dialog picks it).</summary>
        public static void NameFailedAttemptsTimes(params AccessPoint[] points)
        {
            var times = FailedAttemptsTimes;
            foreach (var point in points.Where(p => p != null))
            {
                var time = point.FailedAttemptsTime.HasValue && point.FailedAttemptsTime.Value != 0 ? point.FailedAttemptsTime.Value : -1;
                point.FailedAttemptsTimeDisplayText = times.FirstOrDefault(t => t.Value == time)?.Name;
            }
        }

        /// <summary>The schedules of a kind (the time-attendance or authentication-policy ones).</summary>
        public static IList<Schedule> SchedulesOf(IServiceProvider services, ScheduleType scheduleType)
        {
            return services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems()
                .Where(s => s.Type == (byte)scheduleType).ToList();
        }

        private static List<ParameterValue> ParameterValues(ListType listType)
        {
            return ListCache.Instance.List(listType).Select(i => new ParameterValue { Name = i.Name, Value = int.Parse(i.Value) }).ToList();
        }

        public static IList<ScheduleModeValue> DoorModes
        {
            get { return ScheduleModes.ValuesOf((int)ScheduleType.AuthenticationPolicyBased); }
        }

        public static IList<Schedule> DoorModeSchedules(IServiceProvider services)
        {
            return SchedulesOf(services, ScheduleType.AuthenticationPolicyBased);
        }
    }
}
