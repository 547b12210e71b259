/*
 * Details pane of one HTTP receiver, loaded by id through the server proxy and passed whole to the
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
    /// <summary>The details of the focused HTTP receiver.</summary>
    [ViewPresenter]
    public class HttpSettingsDetailsViewPresenter : EntityDetailsViewPresenter<IHttpSettingsDetailsView, HttpSettings>, IHttpSettingsDetailsViewEvents
    {
        public HttpSettingsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HttpSettings;

        protected override HttpSettings GetEntity(int id)
        {
            // Whatever GetById returns for an unknown id is passed straight to FillControls.
            return Services.GetService<IServerProxy>().GetService<IHttpSettingsProxyService>().GetById(id);
        }

        protected override void FillControls(HttpSettings entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
