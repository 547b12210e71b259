/*
 * Shows an access point in three versions (as it was read, as it was edited, and as another
 * operator stored it) and lets the operator overwrite the stored version. FillControls loads the
 * view's lookups first: the authentication policies and time-attendance modes from the shared
 * ScheduleModeContainer, and the schedules of each type. It then passes all three versions through
 * NameFailedAttemptsTimes before they reach the view. Overwrite writes the edited version through
 * the access point proxy with clientWins set.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// An access point changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class AccessPointOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IAccessPointOptimisticConcurrencyView, AccessPoint>,
        IAccessPointOptimisticConcurrencyViewEvents
    {
        public AccessPointOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessPoint;

        protected override void FillControls(AccessPoint original, AccessPoint current, AccessPoint stored)
        {
            var modes = ScheduleModeContainer.Instance;
            DialogView.FillDefaultAuthenticationPolicyTypes(modes.AuthenticationPolicies);
            DialogView.FillAuthenticationPolicyScheduleTypes(AccessDoorLookups.SchedulesOf(Services, ScheduleType.AuthenticationPolicyBased));
            DialogView.FillDefaultTimeAttendanceModeTypes(modes.TimeAttendanceModes);
            DialogView.FillTimeAttendanceScheduleTypes(AccessDoorLookups.SchedulesOf(Services, ScheduleType.TimeAttandanceModeBased));
            // This runs on the three versions before DialogView.FillControls, so the view receives
            // them only after this call has worked on them.
            AccessDoorLookups.NameFailedAttemptsTimes(original, current, stored);
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessPoint stored, AccessPoint current)
        {
            // The stored version is sent as the original, so the update is checked against the
            // other operator's version. When stored is null, current is sent as both original and
            // modified. The true argument is the clientWins flag, the same one the edit
            // presenters' UpdateEntity receives.
            Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>().Update(stored ?? current, current, true, CurrentSessionToken);
        }
    }
}
