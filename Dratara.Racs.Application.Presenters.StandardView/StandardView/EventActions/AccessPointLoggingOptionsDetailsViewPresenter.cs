using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// How the card events (short and extended card read, double use of a credential, card inserted and removed)
    /// of the focused access point are logged.
    /// </summary>
    [ViewPresenter]
    public class AccessPointLoggingOptionsDetailsViewPresenter : EntityDetailsViewPresenter<IAccessPointLoggingOptionsDetailsView, AccessPoint>,
        IAccessPointLoggingOptionsDetailsViewEvents
    {
        public AccessPointLoggingOptionsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        protected override AccessPoint GetEntity(int id) => Services.Data<IAccessPointProxyService>().GetById(id);

        protected override void FillControls(AccessPoint entity) => DetailsView.FillControls(entity);
    }
}
