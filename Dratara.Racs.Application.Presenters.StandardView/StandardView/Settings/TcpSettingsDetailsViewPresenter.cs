/*
 * Shows the focused TCP receiver in the details pane. The base presenter asks GetEntity for the
 * record by id, which comes from the TCP settings proxy service, and FillControls passes it to the
 * view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused TCP receiver.</summary>
    [ViewPresenter]
    public class TcpSettingsDetailsViewPresenter : EntityDetailsViewPresenter<ITcpSettingsDetailsView, TcpSettings>, ITcpSettingsDetailsViewEvents
    {
        public TcpSettingsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TcpSettings;

        protected override TcpSettings GetEntity(int id)
        {
            // The proxy service is resolved on every call.
            return Services.GetService<IServerProxy>().GetService<ITcpSettingsProxyService>().GetById(id);
        }

        protected override void FillControls(TcpSettings entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
