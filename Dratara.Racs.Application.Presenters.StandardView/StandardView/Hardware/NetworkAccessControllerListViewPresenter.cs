using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access controllers of the network MasterDetailsViewParameters.Id (the networks document's tab), with the
    /// controller list's commands.
    /// </summary>
    [ViewPresenter]
    public class NetworkAccessControllerListViewPresenter : AccessControllerListViewPresenter
    {
        public NetworkAccessControllerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IEnumerable<AccessController> GetEntities() => GetProxyService<IAccessControllerProxyService>().GetByNetworkId(MasterId);
    }
}
