/*
 * Lists the zones of one alarm system terminal, with MasterId as the terminal id. Rows are loaded
 * through the terminal proxy service, and the dialog also gets every alarm zone as a lookup.
 * Deletion goes to the same service, and editing opens the zone edit presenter.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The zones read from the alarm system terminal MasterDetailsViewParameters.Id (its document's tab); one is edited
    /// or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemZoneListViewPresenter : EntityListViewPresenter<IAlarmSystemZoneListView, AlarmSystemZone>, IAlarmSystemObjectListViewEvents
    {
        public AlarmSystemZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemZone;

        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        protected override IEnumerable<AlarmSystemZone> GetEntities() => Terminals.GetZonesByTerminalId(MasterId);

        protected override AlarmSystemZone GetEntity(int id) => Terminals.GetZoneById(id);

        protected override void FillControls(AlarmSystemZone[] rows)
        {
            // Every alarm zone is handed over, not only those linked to this terminal's zones.
            ListView.FillAlarmZones(Services.Data<IAlarmZoneProxyService>().GetAllListItems());
            ListView.FillControls(rows);
        }

        /// <summary>
        /// Deletes through the terminal service with the fixed flags true and false for every row.
        /// </summary>
        protected override void DeleteEntity(AlarmSystemZone row) => Terminals.DeleteAlarmSystemZone(row, true, false);

        /// <summary>
        /// The edit presenter receives the zone id as its run parameter string, e.g. id 42 becomes
        /// "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAlarmSystemZoneEditViewPresenter>(id.ToString());
    }
}
