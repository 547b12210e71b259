using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The Otis terminals of an Otis virtual controller (parameter "{controller id}_OtisVirtualTerminals"), or one Otis terminal
    /// (parameter "{Otis terminal id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class OtisVirtualTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IOtisVirtualTerminalMasterDetailsView>,
        IOtisVirtualTerminalMasterDetailsViewPresenter, IOtisVirtualTerminalMasterDetailsViewEvents
    {
        public OtisVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.OTIS_VIRTUAL_TERMINAL;

        protected override IListViewPresenter CreateListViewPresenter() => new OtisVirtualTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new OtisVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);
    }
}
