/*
 * Lists access zones for the access zone document, scoped by MasterId. When MasterId is 0, the
 * list holds every zone visible to the current session and shows the controller column. Otherwise
 * it holds the zones of controller MasterId and hides that column. Add and edit open their own
 * presenters through PresenterManager, and delete calls the proxy directly. Two extra commands act
 * on the focused row: one opens the remote command dialog for the selected zone, the other opens
 * the occupancy dialog for a controller.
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
    /// The access zones of a controller (the view's Id), or of all controllers with their
    /// controller's column: add, edit, delete, remote commands and the zones' occupancy.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneListViewPresenter : EntityListViewPresenter<IAccessZoneListView, AccessZone>, IAccessZoneListViewEvents
    {
        public AccessZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return SystemObject.AccessZone; }
        }

        private IAccessZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>(); }
        }

        protected override IEnumerable<AccessZone> GetEntities()
        {
            // Only the list of all zones passes CurrentSessionToken. For example, MasterId 5 lists
            // only the zones of controller 5.
            return MasterId == 0 ? ZoneService.GetAll(CurrentSessionToken) : ZoneService.GetByControllerId(MasterId);
        }

        protected override AccessZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(AccessZone[] entities)
        {
            // The rows first: the view builds its columns, and with them the look-ups filled next (a controller's tab fills before it loads).
            ListView.FillControls(entities);
            // The look-up lists are static data from AccessDoorLookups and are sent to the view on
            // every fill.
            ListView.FillPassbackModes(AccessDoorLookups.PassbackModes);
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            // The same OccupancyLimits values feed both the occupancy limit and the pre-alarm
            // limit columns.
            ListView.FillOccupancyLimitsValues(AccessDoorLookups.OccupancyLimits);
            ListView.FillOccupancyLimitsInPrealarmValues(AccessDoorLookups.OccupancyLimits);
            // The column is shown only in the list of all zones. In one controller's list it would
            // repeat MasterId on every row, because every row comes from GetByControllerId.
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.HideAccessControllerColumn();
            }
        }

        protected override void DeleteEntity(AccessZone entity)
        {
            // The zone entity itself is passed to Delete, together with two false flags.
            ZoneService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessZoneAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog gets the zone's ID as its run-parameter string, for example "12".
            return PresenterManager.CreatePresenterInstance<IAccessZoneEditViewPresenter>(id.ToString());
        }

        public void OnExecuteRemoteCommand()
        {
            // Does nothing when no row is focused. SystemObjectCode travels with the row ID so the
            // dialog knows the ID is an access zone, and the empty callback discards the dialog's
            // result.
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>()
                    .ShowDialog(result => { }, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(SelectedRowId)), View);
            }
        }

        /// <summary>The occupancy of the zones of the controller (of the focused zone's, in the list of all).</summary>
        public void OnShowOccupancyCommand()
        {
            // Inside one controller's list, MasterId is used directly. In the list of all zones,
            // the focused zone is read again and its controller is used; with no focus, a missing
            // zone or a null controller the result is 0. For example, zone 12 on controller 3
            // opens the dialog with "3".
            var controllerId = MasterId != 0 ? MasterId
                : SelectedRowId == null ? 0 : GetEntity(System.Convert.ToInt32(SelectedRowId))?.AccessControllerID ?? 0;
            PresenterManager.CreatePresenterInstance<IAccessZoneOccupancyListViewPresenter>(controllerId.ToString()).ShowDialog(result => { });
        }

        /// <summary>
        /// A zone with no controller maps to parent 0.
        /// </summary>
        protected override int ParentIdOf(AccessZone zone) => zone.AccessControllerID ?? 0;

        protected override bool AddedUnderParent => true;
    }
}
