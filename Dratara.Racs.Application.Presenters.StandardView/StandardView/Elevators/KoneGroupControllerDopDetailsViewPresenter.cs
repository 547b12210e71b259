/*
 * Shows the DOP focused in the list. The base loads it through GetEntity, then FillControls fills
 * the three pick lists before giving the view the entity, so the view has items for the entity's
 * values to match.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE DOP focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerDopDetailsViewPresenter : EntityDetailsViewPresenter<IKoneGroupControllerDopDetailsView, KoneGroupControllerDop>, IKoneGroupControllerDopDetailsViewEvents
    {
        public KoneGroupControllerDopDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerDop;

        protected override KoneGroupControllerDop GetEntity(int id) => Services.Data<IKoneGroupControllerDopProxyService>().GetById(id);

        protected override void FillControls(KoneGroupControllerDop entity)
        {
            // Only the DOP's own number is offered, not the 1 to 255 range the edit dialog fills.
            // KoneDopID 12 gives the single item 12 → "12".
            DetailsView.FillDopIDs(new Dictionary<int, string> { { entity.KoneDopID, entity.KoneDopID.ToString() } });
            // Floors come from the DOP's own virtual controller, so a list showing several
            // controllers' DOPs still gets the floors that belong to each one.
            DetailsView.FillDopFloors(Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(entity.VirtualControllerID));
            // As with the number, only the stored timeout is offered; OperationTimeout 30 gives
            // the single item 30 → "30".
            DetailsView.FillOperationTimeouts(new Dictionary<int, string> { { entity.OperationTimeout, entity.OperationTimeout.ToString() } });
            DetailsView.FillControls(entity);
        }
    }
}
