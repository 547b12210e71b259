/*
 * Shows a read-only summary of one attendance zone. GetEntity fetches the zone by the id the base
 * details presenter supplies, and FillControls hands the whole entity to the details view.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused attendance zone.
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneDetailsViewPresenter : EntityDetailsViewPresenter<IAttendanceZoneDetailsView, AttendanceZone>, IAttendanceZoneDetailsViewEvents
    {
        public AttendanceZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        protected override AttendanceZone GetEntity(int id)
        {
            // The proxy service is looked up on every call, and this class keeps no copy of a zone
            // between calls.
            return Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>().GetById(id);
        }

        protected override void FillControls(AttendanceZone entity)
        {
            // The entity is passed as it is, and the view chooses which fields to display.
            DetailsView.FillControls(entity);
        }
    }
}
