/*
 * Lists alarm zones in one of three modes picked from MasterId and the run parameter. Zero lists
 * every zone. A parameter ending in ControllerZonesParameterSuffix makes MasterId a controller ID.
 * Any other parameter makes it a zone ID. The same choice shows or hides the controller column in
 * FillControls and decides the controller and parent that CreateAddViewParameters hands to the add
 * dialog. FillControls fills the schedule and keypad lookups and each row's parent name before the
 * rows go to the view.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The alarm zones: all of them (grouped by controller), those of one controller (the controller's folder
    /// opens the view with the parameter "{controller id}_AlarmZones"), or the one zone a zone's node opens.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneListViewPresenter : EntityListViewPresenter<IAlarmZoneListView, AlarmZone>, IAlarmZoneListViewEvents
    {
        /// <summary>
        /// A run parameter such as "12_AlarmZones" ends in this, so GetEntities passes MasterId to
        /// GetByControllerId instead of looking it up as a single zone.
        /// </summary>
        public const string ControllerZonesParameterSuffix = "_AlarmZones";

        public AlarmZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        /// <summary>
        /// Resolved from Services on every access, not kept in a field.
        /// </summary>
        private IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        /// <summary>
        /// A null run parameter counts as not listing a controller's zones, so a nonzero MasterId
        /// is then read as a zone ID.
        /// </summary>
        private bool ListsControllerZones => ViewRunParameters != null && ViewRunParameters.EndsWith(ControllerZonesParameterSuffix);

        protected override IEnumerable<AlarmZone> GetEntities()
        {
            if (MasterId == 0)
            {
                return AlarmZones.GetAll();
            }
            if (ListsControllerZones)
            {
                return AlarmZones.GetByControllerId(MasterId);
            }
            // Here MasterId is a zone ID; a zone that isn't found gives an empty list rather than
            // null.
            var zone = AlarmZones.GetById(MasterId);
            return zone == null ? new List<AlarmZone>() : new List<AlarmZone> { zone };
        }

        protected override AlarmZone GetEntity(int id) => AlarmZones.GetById(id);

        protected override void FillControls(AlarmZone[] rows)
        {
            // The controller column shows only when every zone is listed; a controller's zones or
            // a single zone hide it.
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.HideAccessControllerColumn();
            }
            // Both lookups are filled before the rows are handed to the view at the end.
            ListView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems().ToList());
            ListView.FillKeypadShortcutValues(AlarmZoneKeypadShortcutValues.Create());
            // Only rows with a ParentID get a parent name, one GetById call each; a parent that
            // isn't found leaves ParentDisplay null.
            foreach (var row in rows.Where(r => r.ParentID != null))
            {
                row.ParentDisplay = AlarmZones.GetById(row.ParentID.Value)?.Name;
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(AlarmZone row) => AlarmZones.Delete(row, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IAlarmZoneAddViewPresenter>();

        /// <summary>A new zone belongs to the controller listed, or goes under the zone shown.</summary>
        protected override object CreateAddViewParameters()
        {
            // Listing all zones gives Id 0, and listing a controller's zones gives that
            // controller's ID.
            if (MasterId == 0 || ListsControllerZones)
            {
                return new AlarmZoneAddViewParameters { Id = MasterId };
            }
            // Single-zone mode: MasterId 7 whose zone has AccessControllerID 3 gives Id 3 and
            // ParentID 7; a missing zone or a null controller gives Id 0.
            var zone = AlarmZones.GetById(MasterId);
            return new AlarmZoneAddViewParameters { Id = zone?.AccessControllerID ?? 0, ParentID = MasterId };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAlarmZoneEditViewPresenter>(id.ToString());

        /// <summary>The remote commands of the controller, sent to the focused zone.</summary>
        public void OnExecuteRemoteCommand()
        {
            var rowId = SelectedRowId;
            // With no focused row the command does nothing.
            if (rowId == null)
            {
                return;
            }
            var presenter = PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>();
            // The zone's object code and row ID tell the dialog what to command; its result
            // callback does nothing.
            presenter.ShowDialog(r => { }, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, (int)rowId), View);
        }
    }
}
