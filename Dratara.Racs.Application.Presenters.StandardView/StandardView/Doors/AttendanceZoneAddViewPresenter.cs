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
    /// Adds an attendance zone: its name and description.
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneAddViewPresenter : EntityAddViewPresenter<IAttendanceZoneAddView, AttendanceZone>, IAttendanceZoneAddViewPresenter, IAttendanceZoneAddViewEvents
    {
        public AttendanceZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        protected override AttendanceZone ReadEntity()
        {
            return new AttendanceZone { Name = DialogView.ZoneName, Description = DialogView.Description };
        }

        protected override int InsertEntity(AttendanceZone entity)
        {
            return Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>().Insert(entity);
        }
    }
}
