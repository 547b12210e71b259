/*
 * Shows one access point read-only. GetEntity fetches it by id through the access-point proxy, and
 * FillControls fills the details view's pick lists before loading the entity into them. The
 * authorization mode is not given as a list here; its display name is written onto the entity
 * instead, so the view can show it as text.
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
    /// The details of the focused access point.
    /// </summary>
    [ViewPresenter]
    public class FullAccessPointDetailsViewPresenter : EntityDetailsViewPresenter<IAccessPointDetailsView, AccessPoint>, IAccessPointDetailsViewEvents
    {
        public FullAccessPointDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessPoint;

        protected override AccessPoint GetEntity(int id)
        {
            // Looks the point up fresh through the server proxy on each call.
            return Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>().GetById(id);
        }

        protected override void FillControls(AccessPoint entity)
        {
            var modes = ScheduleModeContainer.Instance;
            DetailsView.FillTimeAttendanceModeList(modes.TimeAttendanceModes);
            DetailsView.FillTASchedules(AccessDoorLookups.SchedulesOf(Services, ScheduleType.TimeAttandanceModeBased));
            DetailsView.FillAuthenticationPolicies(modes.AuthenticationPolicies);
            DetailsView.FillAuthenticationPolicySchedules(AccessDoorLookups.SchedulesOf(Services, ScheduleType.AuthenticationPolicyBased));
            DetailsView.FillAccessDirections(AccessDoorLookups.AccessDirections);
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            // Compares the entity's AuthorizationMode, turned into a string, with each lookup
            // item's Value; mode 2 matches the item whose Value is "2". When no item matches,
            // FirstOrDefault yields null and the display name is set to null. The name is set
            // before FillControls so it is already on the entity when the view reads it.
            entity.AuthorizationModeDisplayName = AccessDoorLookups.AuthorizationModes.FirstOrDefault(m => m.Value == entity.AuthorizationMode.ToString())?.Name;
            DetailsView.FillControls(entity);
        }
    }
}
