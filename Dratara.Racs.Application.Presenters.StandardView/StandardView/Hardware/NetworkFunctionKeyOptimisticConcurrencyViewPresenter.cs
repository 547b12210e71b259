/*
 * Fills and resolves the three-way comparison shown when a network function key was changed by
 * someone else while it was being edited. The function key and function look-ups are filled first,
 * and only then the original, current and stored entities, so the view can resolve codes against
 * lists it already holds. Overwrite writes the operator's version over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a function key a network uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class NetworkFunctionKeyOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<INetworkFunctionKeyOptimisticConcurrencyView, NetworkFunctionKey>, INetworkFunctionKeyOptimisticConcurrencyViewEvents
    {
        public NetworkFunctionKeyOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override void FillControls(NetworkFunctionKey original, NetworkFunctionKey current, NetworkFunctionKey stored)
        {
            DialogView.FillFunctionKeys(Services.Data<IAccessControllerProxyService>().GetAllFunctionKeys());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// The third argument is the one the edit presenters pass as clientWins; it is fixed to
        /// true here, so current replaces stored.
        /// </summary>
        protected override void Overwrite(NetworkFunctionKey stored, NetworkFunctionKey current) =>
            Services.Data<INetworkProxyService>().UpdateNetworkFunctionKey(stored, current, true);
    }
}
