using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access controllers of the network MasterDetailsViewParameters.Id (the networks document's tab), with the
    /// controller list's commands; add opens the controller add dialog for that network.
    /// </summary>
    [ViewPresenter]
    public class NetworkAccessControllerListViewPresenter : AccessControllerListViewPresenter
    {
        public NetworkAccessControllerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override IEnumerable<AccessController> GetEntities() => GetProxyService<IAccessControllerProxyService>().GetByNetworkId(MasterId);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IAccessControllerAddViewPresenter>();
    }
}
