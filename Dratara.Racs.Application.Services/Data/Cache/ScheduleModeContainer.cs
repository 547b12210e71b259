using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// What the schedule editors offer as the mode of a time range: the time and attendance
    /// modes, the authentication policies and the composite commands, read at login and again as a schedule dialog opens.
    /// </summary>
    public class ScheduleModeContainer
    {
        private static ScheduleModeContainer _instance = new ScheduleModeContainer();

        private ScheduleModeContainer()
        {
            TimeAttendanceModes = new List<TimeAttendanceMode>();
            AuthenticationPolicies = new List<AuthenticationPolicy>();
            CompositeCommands = new List<CompositeCommand>();
        }

        public static ScheduleModeContainer Instance
        {
            get { return _instance; }
        }

        public static void Init(ITimeAttendanceModeProxyService timeAttendanceModeService, IAuthenticationPolicyProxyService authenticationPolicyService,
            ICompositeCommandProxyService compositeCommandService)
        {
            _instance = new ScheduleModeContainer
            {
                TimeAttendanceModes = timeAttendanceModeService.GetAllListItems(),
                AuthenticationPolicies = authenticationPolicyService.GetAllListItems(),
                CompositeCommands = compositeCommandService.GetAll()
            };
        }

        public IList<TimeAttendanceMode> TimeAttendanceModes { get; private set; }

        public IList<AuthenticationPolicy> AuthenticationPolicies { get; private set; }

        public IList<CompositeCommand> CompositeCommands { get; private set; }
    }
}
