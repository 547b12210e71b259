/*
 * Shows three versions of a network control command assignment for comparison: as read, as edited
 * and as stored. Overwrite replaces the stored one with the edited one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a control command a network uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class NetworkControlCommandOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<INetworkControlCommandOptimisticConcurrencyView, NetworkControlCommand>, INetworkControlCommandOptimisticConcurrencyViewEvents
    {
        public NetworkControlCommandOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override void FillControls(NetworkControlCommand original, NetworkControlCommand current, NetworkControlCommand stored)
        {
            // Fills all control commands of all controllers, not just the free ones, so any of the
            // three versions can show its command by name.
            DialogView.FillControlCommands(Services.Data<IAccessControllerProxyService>().GetAllControlCommands());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(NetworkControlCommand stored, NetworkControlCommand current) =>
            Services.Data<INetworkProxyService>().UpdateNetworkControlCommand(stored, current, true);
    }
}
