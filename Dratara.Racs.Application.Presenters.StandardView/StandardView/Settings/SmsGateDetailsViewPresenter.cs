/*
 * Shows one SMS gateway in the details pane. GetEntity loads it by id through the gateway proxy,
 * which is fetched from the server proxy on each call, and FillControls passes it to the details
 * view unchanged.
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
    /// <summary>The details of the focused SMS gateway.</summary>
    [ViewPresenter]
    public class SmsGateDetailsViewPresenter : EntityDetailsViewPresenter<ISmsGateDetailsView, SmsGate>, ISmsGateDetailsViewEvents
    {
        public SmsGateDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmsGate;

        protected override SmsGate GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IRacsSmsGateProxyService>().GetById(id);
        }

        protected override void FillControls(SmsGate entity)
        {
            // Nothing is converted here; the details view decides what is shown.
            DetailsView.FillControls(entity);
        }
    }
}
