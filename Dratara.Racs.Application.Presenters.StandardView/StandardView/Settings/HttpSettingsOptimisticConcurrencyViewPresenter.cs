/*
 * Fills the concurrency dialog with three copies of an HTTP settings record: original, current and
 * stored. Overwrite sends the stored and current copies to the proxy's Update, with true as the
 * third argument.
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
    /// <summary>The concurrency dialog of the HTTP receiver edit dialog.</summary>
    public class HttpSettingsOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IHttpSettingsOptimisticConcurrencyView, HttpSettings>,
        IHttpSettingsOptimisticConcurrencyViewEvents
    {
        public HttpSettingsOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(HttpSettings original, HttpSettings current, HttpSettings stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(HttpSettings stored, HttpSettings current)
        {
            // The proxy is fetched at the moment of the call. The stored copy goes first and the
            // current copy second, the same order the edit presenters here use for their original
            // and modified records.
            Services.GetService<IServerProxy>().GetService<IHttpSettingsProxyService>().Update(stored, current, true);
        }
    }
}
