/*
 * Loads the focused visit zone through the server proxy and hands it to the details view. Nothing
 * is cached: each GetEntity call is a fresh server lookup. FillControls passes the whole entity
 * on, so the view decides which fields are shown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused visit zone.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneDetailsViewPresenter : EntityDetailsViewPresenter<IVisitZoneDetailsView, VisitZone>, IVisitZoneDetailsViewEvents
    {
        public VisitZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        protected override VisitZone GetEntity(int id)
        {
            // The proxy service is resolved anew on each call, and the result of GetById goes back
            // to the base class as returned.
            return Services.GetService<IServerProxy>().GetService<IVisitZoneProxyService>().GetById(id);
        }

        protected override void FillControls(VisitZone entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
