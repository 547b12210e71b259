using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Enumeration;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The kinds of schedule (ScheduleType) and the values a schedule of each kind sets in its time
    /// ranges: the authentication policies, the time-attendance modes, or the composite commands an
    /// event schedule runs, as the schedule mode container holds them.
    /// </summary>
    public static class ScheduleModes
    {
        public static IList<BaseScheduleMode> All
        {
            get
            {
                return Enum.GetValues(typeof(ScheduleType)).Cast<ScheduleType>()
                    .Select(t => new BaseScheduleMode { Code = (int)t, Name = t.ToString() }).ToList();
            }
        }

        /// <summary>The values of every kind of schedule.</summary>
        public static IList<ScheduleModeValue> AllValues
        {
            get { return All.SelectMany(m => ValuesOf(m.Code)).ToList(); }
        }

        /// <summary>Reads the container again from what is stored (a schedule dialog offers what was added since login).</summary>
        public static void Read(IServiceProvider services)
        {
            var proxy = services.GetService<IServerProxy>();
            ScheduleModeContainer.Init(proxy.GetService<ITimeAttendanceModeProxyService>(), proxy.GetService<IAuthenticationPolicyProxyService>(),
                proxy.GetService<ICompositeCommandProxyService>());
        }

        public static IList<ScheduleModeValue> ValuesOf(int scheduleType)
        {
            var container = ScheduleModeContainer.Instance;
            IEnumerable<NamedEntityBase> values;
            switch ((ScheduleType)scheduleType)
            {
                case ScheduleType.AuthenticationPolicyBased:
                    values = container.AuthenticationPolicies;
                    break;
                case ScheduleType.TimeAttandanceModeBased:
                    values = container.TimeAttendanceModes;
                    break;
                default:
                    values = container.CompositeCommands;
                    break;
            }
            return values.Select(v => new ScheduleModeValue { ID = v.ID, Code = v.ID, Name = v.Name, ScheduleModeID = scheduleType }).ToList();
        }
    }
}
