/*
 * Shows a network loaded by id from the network service. FillControls fills the time zone,
 * language and communication server look-ups before the network's values.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a network, with its time zone, language and communication server.</summary>
    [ViewPresenter]
    public class NetworkDetailsViewPresenter : EntityDetailsViewPresenter<INetworkDetailsView, Network>, INetworkDetailsViewEvents
    {
        public NetworkDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override Network GetEntity(int id)
        {
            return GetProxyService<INetworkProxyService>().GetById(id);
        }

        protected override void FillControls(Network network)
        {
            DetailsView.FillTimeZones(NetworkEditViewPresenter.GetTimeZones());
            // Offers the operator's UI culture plus the network's own, so a network stored with
            // another language still shows it.
            DetailsView.FillLanguages(NetworkEditViewPresenter.GetLanguages(network.CultureName));
            // Every communication server, whichever one the network belongs to.
            DetailsView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            DetailsView.FillControls(network);
        }
    }
}
