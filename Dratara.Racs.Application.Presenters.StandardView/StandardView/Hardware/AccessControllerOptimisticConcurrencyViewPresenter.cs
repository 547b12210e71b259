using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the access controller edit dialog.</summary>
    [ViewPresenter]
    public class AccessControllerOptimisticConcurrencyViewPresenter
        : HardwareOptimisticConcurrencyViewPresenter<IAccessControllerOptimisticConcurrencyView, AccessController>,
        IAccessControllerOptimisticConcurrencyViewEvents
    {
        public AccessControllerOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override bool FillView()
        {
            DialogView.FillControls(Parameters.Original, Parameters.Current, Parameters.Stored);
            return true;
        }

        protected override void Overwrite(AccessController stored, AccessController current)
        {
            Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().Update(stored, current, true);
        }
    }
}
