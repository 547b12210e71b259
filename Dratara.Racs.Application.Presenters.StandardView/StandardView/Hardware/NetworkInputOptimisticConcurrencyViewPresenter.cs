/*
 * Fills and resolves the three-way comparison shown when a network input was changed by someone
 * else while it was being edited. The input and function look-ups are loaded before the original,
 * current and stored entities, so the view can show names for their codes. Overwrite saves the
 * operator's version over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of an input a network uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class NetworkInputOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<INetworkInputOptimisticConcurrencyView, NetworkInput>, INetworkInputOptimisticConcurrencyViewEvents
    {
        public NetworkInputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override void FillControls(NetworkInput original, NetworkInput current, NetworkInput stored)
        {
            // Loads all inputs, not only the network's, since any of the three versions may point
            // at a different input.
            DialogView.FillInputs(Services.Data<IAccessControllerProxyService>().GetAllInputs());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// The third argument is fixed to true, the value the edit presenter passes as clientWins,
        /// so current replaces stored.
        /// </summary>
        protected override void Overwrite(NetworkInput stored, NetworkInput current) =>
            Services.Data<INetworkProxyService>().UpdateNetworkInput(stored, current, true);
    }
}
