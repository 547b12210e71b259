/*
 * Backs the conflict dialog of the TCP settings edit dialog, where three versions of one record
 * meet. The view shows the version first loaded, the edited one and the stored one side by side.
 * Choosing to overwrite sends the edited version to the server against the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the TCP receiver edit dialog.</summary>
    public class TcpSettingsOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<ITcpSettingsOptimisticConcurrencyView, TcpSettings>,
        ITcpSettingsOptimisticConcurrencyViewEvents
    {
        public TcpSettingsOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(TcpSettings original, TcpSettings current, TcpSettings stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(TcpSettings stored, TcpSettings current)
        {
            // The stored version goes where an update takes the version to compare against, and
            // true is passed as the last argument; the service is looked up anew for this single
            // call.
            Services.GetService<IServerProxy>().GetService<ITcpSettingsProxyService>().Update(stored, current, true);
        }
    }
}
