/*
 * Details view contract for access points. FillControls shows one access point, and the other fill
 * methods supply lookup lists. Apart from the events handler, this interface declares no
 * properties for reading values back, unlike the add and edit views.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointDetailsView : IDetailsView, IAccessPointDetailsViewLocalizableElements
    {
        IAccessPointDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(AccessPoint accessPoint);
        void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes);
        void FillTASchedules(IList<Schedule> schedules);
        void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies);
        void FillAuthenticationPolicySchedules(IList<Schedule> schedules);
        void FillAccessDirections(IList<ListItem> accessDirections);
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
    }
}
