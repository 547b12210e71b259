using Dratara.Application.Presenters.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of a virtual controller server.</summary>
    [ViewPresenter]
    public class VirtualControllerServerDetailsViewPresenter : HardwareDetailsViewPresenter<IVirtualControllerServerDetailsView, VirtualControllerServer>,
        IVirtualControllerServerDetailsViewEvents
    {
        public VirtualControllerServerDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override VirtualControllerServer Read(int id)
        {
            return GetProxyService<IVirtualControllerServerProxyService>().GetById(id);
        }

        protected override void Fill(VirtualControllerServer server)
        {
            DetailsView.FillSecurityModes(VirtualControllerServerEditViewPresenter.GetSecurityModes(server));
            DetailsView.FillControls(server);
        }
    }
}
