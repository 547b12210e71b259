/*
 * Shows one KONE turnstile display read-only: GetEntity loads it by id through the display proxy
 * service, and FillControls fills the view's access point, terminal, source floor and side lists
 * before handing it the entity. Terminals and floors come only from the display's own virtual
 * controller. The terminal and side lists are built by static helpers of
 * KoneTurnstileDisplayAddViewPresenter, which the edit dialog also uses.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE turnstile display focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneTurnstileDisplayDetailsViewPresenter : EntityDetailsViewPresenter<IKoneTurnstileDisplayDetailsView, KoneTurnstileDisplay>, IKoneTurnstileDisplayDetailsViewEvents
    {
        public KoneTurnstileDisplayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTurnstileDisplay;

        protected override KoneTurnstileDisplay GetEntity(int id) => Services.Data<IKoneTurnstileDisplayProxyService>().GetById(id);

        protected override void FillControls(KoneTurnstileDisplay entity)
        {
            var view = DetailsView;
            view.FillAccessPoints(Services.Data<IAccessPointProxyService>().GetAllListItems());
            view.FillTerminals(KoneTurnstileDisplayAddViewPresenter.Terminals(Services, entity.VirtualControllerID));
            view.FillSourceFloors(Services.Data<IFloorProxyService>().GetAllByVirtualControllerId(entity.VirtualControllerID));
            view.FillSourceSides(KoneTurnstileDisplayAddViewPresenter.Sides());
            // Runs after all four lists are filled, so the entity's IDs select among items already
            // present in them.
            view.FillControls(entity);
        }
    }
}
