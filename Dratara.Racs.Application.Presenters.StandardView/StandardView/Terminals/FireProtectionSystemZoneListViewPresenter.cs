/*
 * Lists the zones of terminal MasterId through the terminal proxy service and lets one be edited
 * or deleted. FillControls first hands the zone rows to the view. It then passes one flat list of
 * the attendance zones of every row for the unbound column. CreateAddViewPresenter is not
 * overridden here. Deletion goes to the proxy service, and editing goes to the zone edit presenter
 * that PresenterManager creates for the ID.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The zones read from the fire protection system terminal MasterDetailsViewParameters.Id (its document's tab), with
    /// the attendance zones each is linked to; one is edited or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemZoneListViewPresenter : EntityListViewPresenter<IFireProtectionSystemZoneListView, FireProtectionSystemZone>,
        IFireProtectionSystemObjectListViewEvents
    {
        public FireProtectionSystemZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemZone;

        /// <summary>
        /// Resolved through Services.Data each time it is read.
        /// </summary>
        private IFireProtectionSystemVirtualTerminalProxyService Terminals => Services.Data<IFireProtectionSystemVirtualTerminalProxyService>();

        /// <summary>
        /// MasterId picks the terminal, because the tab is created with no run parameters of its
        /// own.
        /// </summary>
        protected override IEnumerable<FireProtectionSystemZone> GetEntities() => Terminals.GetZonesByTerminalId(MasterId);

        protected override FireProtectionSystemZone GetEntity(int id) => Terminals.GetZoneById(id);

        protected override void FillControls(FireProtectionSystemZone[] rows)
        {
            ListView.FillControls(rows);
            // SelectMany joins the attendance zones of all rows into one list. Zones with 2 and 1
            // links give 3 entries, and an attendance zone linked to two zones appears twice.
            ListView.FillUnboundColumn(rows.SelectMany(zone => zone.AttendanceZones).ToList());
        }

        protected override void DeleteEntity(FireProtectionSystemZone row) => Terminals.DeleteFireProtectionSystemZone(row, true, false);

        /// <summary>
        /// The zone ID is passed as its string key.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IFireProtectionSystemZoneEditViewPresenter>(id.ToString());
    }
}
