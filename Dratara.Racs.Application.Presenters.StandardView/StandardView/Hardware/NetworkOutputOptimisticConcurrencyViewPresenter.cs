/*
 * Fills the concurrency dialog for a network output with three versions of the row plus the output
 * and function look-ups. On overwrite it writes the operator's version over the stored one through
 * the network proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of an output a network uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class NetworkOutputOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<INetworkOutputOptimisticConcurrencyView, NetworkOutput>, INetworkOutputOptimisticConcurrencyViewEvents
    {
        public NetworkOutputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override void FillControls(NetworkOutput original, NetworkOutput current, NetworkOutput stored)
        {
            // The look-ups go in before the three versions, the reverse of the order the network
            // output list uses.
            DialogView.FillOutputs(Services.Data<IAccessControllerProxyService>().GetAllOutputs());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Both the stored row and the operator's edit are passed to the update, with its last
        /// argument set to true.
        /// </summary>
        protected override void Overwrite(NetworkOutput stored, NetworkOutput current) =>
            Services.Data<INetworkProxyService>().UpdateNetworkOutput(stored, current, true);
    }
}
