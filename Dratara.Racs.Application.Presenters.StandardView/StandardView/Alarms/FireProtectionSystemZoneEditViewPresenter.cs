/*
 * Edits a fire protection system zone and its attendance zones. FillControls shows the zone as a
 * FireProtectionSystemObject, lists every attendance zone, and checks the ones the terminal
 * service returns for this zone. ReadControls takes the name, description and checked IDs.
 * UpdateEntity saves the zone first and then its attendance zone set, so ReadControls must run
 * before UpdateEntity for the checked IDs to reach the service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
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
    /// Edits the name and description of a zone read from a fire protection system terminal, and the attendance
    /// zones it belongs to.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemZoneEditViewPresenter : EntityEditViewPresenter<IFireProtectionSystemZoneEditView, FireProtectionSystemZone>, IFireProtectionSystemZoneEditViewPresenter,
        IFireProtectionSystemObjectEditViewEvents
    {
        /// <summary>
        /// Carries the checked attendance zone IDs from ReadControls to UpdateEntity; null until
        /// ReadControls has run.
        /// </summary>
        private IList<int> _attendanceZoneIds;

        public FireProtectionSystemZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemZone;

        private IFireProtectionSystemVirtualTerminalProxyService Terminals
        {
            get { return Services.GetService<IServerProxy>().GetService<IFireProtectionSystemVirtualTerminalProxyService>(); }
        }

        protected override FireProtectionSystemZone GetEntity(int id)
        {
            return Terminals.GetZoneById(id);
        }

        protected override void FillControls(FireProtectionSystemZone entity)
        {
            DialogView.FillControls(new FireProtectionSystemObject
            {
                ID = entity.ID, Name = entity.Name, Description = entity.Description, FpsObjectID = entity.FpsObjectID, FpsObjectName = entity.FpsObjectName
            });
            DialogView.FillAttendaceZones(Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>().GetAllListItems());
            // The zone's current attendance zones are checked by ID among all those listed just
            // above.
            DialogView.CheckAssignedAttendanceZones(Terminals.GetZoneAttendanceZones(entity.ID).Select(z => z.ID).ToList());
        }

        protected override void ReadControls(FireProtectionSystemZone entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            // Kept in the field because UpdateEntity receives only the entities, not the dialog
            // state.
            _attendanceZoneIds = DialogView.GetCheckedAttendanceZonesIds();
        }

        protected override void UpdateEntity(FireProtectionSystemZone original, FireProtectionSystemZone modified, bool clientWins)
        {
            Terminals.UpdateFireProtectionSystemZone(original, modified, clientWins);
            // Keyed by modified.ID; a null ID list is sent as an empty list.
            Terminals.SetZoneAttendanceZones(modified.ID, _attendanceZoneIds ?? new List<int>());
        }
    }
}
