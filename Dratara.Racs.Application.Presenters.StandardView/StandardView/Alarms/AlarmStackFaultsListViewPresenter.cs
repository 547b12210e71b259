using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The alarm stack of the technical faults: controllers, main boards, power supplies, networks, devices and servers.</summary>
    [ViewPresenter]
    public class AlarmStackFaultsListViewPresenter : AlarmStackListViewPresenter, IAlarmStackFaultsListViewPresenter
    {
        public AlarmStackFaultsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override AlarmSource Source => AlarmSource.Fault;

        protected override string Caption => "Faults";
    }
}
