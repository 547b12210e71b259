/*
 * Shows one access zone read-only, fetched by ID through the access zone proxy service.
 * FillControls fills the passback mode, credential reset schedule and keypad shortcut lists before
 * handing the entity to the view. The group credential reset schedules are shown only when the
 * zone is group-limited.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused access zone.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneDetailsViewPresenter : EntityDetailsViewPresenter<IAccessZoneDetailsView, AccessZone>, IAccessZoneDetailsViewEvents
    {
        public AccessZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        protected override AccessZone GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>().GetById(id);
        }

        protected override void FillControls(AccessZone entity)
        {
            DetailsView.FillPassbackModes(AccessDoorLookups.PassbackModes);
            DetailsView.FillCredentialResetSchedule(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems());
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            // The group-limited option is always shown here.
            DetailsView.ShowIsGroupLimitedZoneOption(true);
            // Visibility follows the stored flag alone; this screen has no handler for toggling
            // it, so it stays fixed while the details are shown.
            DetailsView.ShowGroupCredentialResetSchedules(entity.IsGroupLimitedZone);
            DetailsView.FillControls(entity);
        }
    }
}
