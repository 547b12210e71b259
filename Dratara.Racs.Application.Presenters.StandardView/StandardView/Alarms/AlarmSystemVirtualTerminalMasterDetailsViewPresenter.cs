using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The document of the alarm system terminals of one kind: their list and the details of the focused one.
    /// </summary>
    public abstract class AlarmSystemVirtualTerminalMasterDetailsViewPresenter<TTerminal> : EntityMasterDetailsViewPresenter<IAlarmSystemVirtualTerminalMasterDetailsView>,
        IAlarmSystemVirtualTerminalMasterDetailsViewEvents
        where TTerminal : AlarmSystemVirtualTerminal
    {
        protected AlarmSystemVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AlarmSystemVirtualTerminalListViewPresenter<TTerminal>(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AlarmSystemVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
