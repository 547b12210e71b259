/*
 * Backs the attendance zone list. It loads all zones and, before the list view shows them, gives
 * each one text naming its entry and exit points. It also deletes zones, opens the add and edit
 * dialogs through the presenter manager, and opens one attendance monitor per zone. NamePoints is
 * the step that GetEntity and FillControls share, so a single zone fetched for the focused row
 * carries the same point text as the rows. NamePoints makes two proxy calls per non-null zone, so
 * filling N zones costs 2 × N calls.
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
    /// The attendance zones: add, edit, delete and the attendance monitor of the focused zone.
    /// </summary>
    [ViewPresenter]
    public class AttendanceZoneListViewPresenter : EntityListViewPresenter<IAttendanceZoneListView, AttendanceZone>, IAttendanceZoneListViewEvents
    {
        public AttendanceZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        /// <summary>
        /// Resolved from the server proxy on each access; NamePoints goes through it twice per
        /// zone.
        /// </summary>
        private IAttendanceZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>(); }
        }

        protected override IEnumerable<AttendanceZone> GetEntities()
        {
            return ZoneService.GetAll();
        }

        protected override AttendanceZone GetEntity(int id)
        {
            // The single zone becomes a one-element params array. If GetById returns null,
            // NamePoints skips that element, and FirstOrDefault returns the null element, so the
            // caller gets null.
            return NamePoints(ZoneService.GetById(id)).FirstOrDefault();
        }

        protected override void FillControls(AttendanceZone[] entities)
        {
            // The zones are changed in place before the view receives the array.
            ListView.FillControls(NamePoints(entities));
        }

        /// <summary>Names each zone's entry and exit points (joined as the fire zones list joins a zone's attendance zones).</summary>
        private AttendanceZone[] NamePoints(params AttendanceZone[] zones)
        {
            // Null entries are skipped but kept. The array returned is the one passed in, with its
            // zones modified in place.
            foreach (var zone in zones.Where(z => z != null))
            {
                // Example: entry points named A and B give "A, B". A zone with no entry points
                // gets an empty string.
                zone.EntryPoints = string.Join(", ", ZoneService.GetEntryPoints(zone.ID).Select(p => p.Name));
                zone.ExitPoints = string.Join(", ", ZoneService.GetExitPoints(zone.ID).Select(p => p.Name));
            }
            return zones;
        }

        protected override void DeleteEntity(AttendanceZone entity)
        {
            ZoneService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // Resolved by interface through the presenter manager rather than constructed here.
            return PresenterManager.CreatePresenterInstance<IAttendanceZoneAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The zone id is handed to the edit presenter as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IAttendanceZoneEditViewPresenter>(id.ToString());
        }

        /// <summary>The attendance monitor of the focused zone (one per zone).</summary>
        public void OnShowAttendanceMonitoringCommand()
        {
            // With no focused row, or when the focused id no longer finds a zone, the command
            // returns without opening anything. SelectedRowId is converted with Convert.ToInt32
            // before the lookup.
            var zone = SelectedRowId == null ? null : GetEntity(System.Convert.ToInt32(SelectedRowId));
            if (zone == null)
            {
                return;
            }
            // A monitor already registered under this zone's id is reused, so a second request for
            // the same zone shows the open monitor instead of creating another.
            var monitor = PresenterManager.GetPresenterInstance<IAttendanceMonitorViewPresenter>(zone.ID.ToString())
                ?? PresenterManager.CreatePresenterInstance<IAttendanceMonitorViewPresenter>(zone.ID.ToString());
            // The zone id goes both to the parameters' constructor and to Id, and the zone name
            // becomes the caption.
            monitor.ShowView(ShowMode.WindowNormal, new AccessPreviewViewParameters(zone.ID)
            {
                ParametersType = MasterDetailsViewParametersType.Normal,
                Id = zone.ID,
                Caption = zone.Name
            });
        }
    }
}
