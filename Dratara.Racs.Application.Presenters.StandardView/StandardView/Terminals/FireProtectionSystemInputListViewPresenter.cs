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
    /// The inputs read from the fire protection system terminal MasterDetailsViewParameters.Id (its document's tab):
    /// those in no zone and those of its zones, with their zones' names; one is edited or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemInputListViewPresenter : EntityListViewPresenter<IFireProtectionSystemInputListView, FireProtectionSystemInput>,
        IFireProtectionSystemObjectListViewEvents
    {
        public FireProtectionSystemInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemInput;

        private IFireProtectionSystemVirtualTerminalProxyService Terminals => Services.Data<IFireProtectionSystemVirtualTerminalProxyService>();

        protected override IEnumerable<FireProtectionSystemInput> GetEntities() => Terminals.GetUnassignedInputsByTerminalId(MasterId)
            .Concat(Terminals.GetZonesByTerminalId(MasterId).SelectMany(zone => Terminals.GetInputsByZoneId(zone.ID)));

        protected override FireProtectionSystemInput GetEntity(int id) => Terminals.GetInputById(id);

        protected override void FillControls(FireProtectionSystemInput[] rows)
        {
            // The view builds its columns, and with them the zone lookup filled next, as its first rows come.
            ListView.FillControls(rows);
            ListView.FillFpsZones(Terminals.GetZonesByTerminalId(MasterId));
        }

        protected override void DeleteEntity(FireProtectionSystemInput row) => Terminals.DeleteFireProtectionSystemInput(row, true);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IFireProtectionSystemInputEditViewPresenter>(id.ToString());
    }
}
