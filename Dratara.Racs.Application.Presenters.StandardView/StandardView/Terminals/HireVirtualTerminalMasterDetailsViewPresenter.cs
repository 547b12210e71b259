using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The hire terminals of a virtual controller (parameter "{controller id}_HireVirtualTerminals"), or one
    /// terminal (parameter "{terminal id}"), with the focused terminal's settings.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IHireVirtualTerminalMasterDetailsView>,
        IHireVirtualTerminalMasterDetailsViewPresenter, IHireVirtualTerminalMasterDetailsViewEvents
    {
        public HireVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        protected override IListViewPresenter CreateListViewPresenter() => new HireVirtualTerminalListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new HireVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);
    }
}
