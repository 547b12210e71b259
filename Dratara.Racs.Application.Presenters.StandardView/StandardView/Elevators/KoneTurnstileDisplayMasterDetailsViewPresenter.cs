using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The turnstile displays of a KONE virtual controller (parameter "{controller id}_KoneTurnstileDisplays"), or one turnstile display
    /// (parameter "{turnstile display id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneTurnstileDisplayMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneTurnstileDisplayMasterDetailsView>,
        IKoneTurnstileDisplayMasterDetailsViewPresenter, IKoneTurnstileDisplayMasterDetailsViewEvents
    {
        public KoneTurnstileDisplayMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTurnstileDisplay;

        protected override IListViewPresenter CreateListViewPresenter() => new KoneTurnstileDisplayListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneTurnstileDisplayDetailsViewPresenter(Services, ViewRunParameters);
    }
}
