/*
 * Shows the three-way comparison for a network whose save collided with another operator's change,
 * and can overwrite the stored network with the operator's version. No look-ups are filled, so the
 * view gets only the three network instances. The overwrite reaches the network service through
 * IServerProxy rather than through the Data helper the other presenters use.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the network edit dialog.</summary>
    [ViewPresenter]
    public class NetworkOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<INetworkOptimisticConcurrencyView, Network>,
        INetworkOptimisticConcurrencyViewEvents
    {
        public NetworkOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override void FillControls(Network original, Network current, Network stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(Network stored, Network current)
        {
            // The true argument makes the operator's current version replace the stored one,
            // matching the other overwrite paths.
            Services.GetService<IServerProxy>().GetService<INetworkProxyService>().Update(stored, current, true);
        }
    }
}
