/*
 * Resolves an edit conflict on an access zone. FillControls gives the view the original, current
 * and stored versions together with the schedule and passback mode look-ups. Overwrite then writes
 * the operator's current version over what the server holds. Both methods resolve their proxy
 * services on each call and keep no state.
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
    /// An access zone changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IAccessZoneOptimisticConcurrencyView, AccessZone>,
        IAccessZoneOptimisticConcurrencyViewEvents
    {
        public AccessZoneOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        protected override void FillControls(AccessZone original, AccessZone current, AccessZone stored)
        {
            // The schedule list is fetched from the server on each fill, before the three versions
            // reach the view.
            DialogView.FillSchedules(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems());
            // Passback modes come from the same static look-up the access zone list uses.
            DialogView.FillControls(original, current, stored, AccessDoorLookups.PassbackModes);
        }

        protected override void Overwrite(AccessZone stored, AccessZone current)
        {
            // The stored version serves as the original of the update, so the write is checked
            // against what the server now holds. When stored is null, current itself is used as
            // the original. The update is sent with true and the current session token.
            Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>().Update(stored ?? current, current, true, CurrentSessionToken);
        }
    }
}
