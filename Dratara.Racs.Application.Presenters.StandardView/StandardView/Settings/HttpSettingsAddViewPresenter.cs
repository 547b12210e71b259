/*
 * Add dialog for a HTTP receiver. It presets the fields from a new entity, builds a fresh entity
 * from the four fields, and inserts it through the server proxy. Its test command reuses the edit
 * presenter's request helper.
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
    /// <summary>Adds a HTTP receiver; its test sends a request to the URL entered.</summary>
    [ViewPresenter]
    public class HttpSettingsAddViewPresenter : EntityAddViewPresenter<IHttpSettingsAddView, HttpSettings>, IHttpSettingsAddViewEvents
    {
        public HttpSettingsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HttpSettings;

        protected override bool FillView()
        {
            // The defaults shown are whatever a newly constructed HttpSettings holds.
            DialogView.SetDefaultValues(new HttpSettings());
            return true;
        }

        protected override HttpSettings ReadEntity()
        {
            return new HttpSettings { Name = DialogView.ObjectName, Description = DialogView.Description, UrlServer = DialogView.UrlServer, UrlApi = DialogView.UrlApi };
        }

        protected override int InsertEntity(HttpSettings entity)
        {
            // The returned int is the new receiver's id.
            return Services.GetService<IServerProxy>().GetService<IHttpSettingsProxyService>().Insert(entity);
        }

        public void OnSendFrameTestCommand()
        {
            // Tests the URLs as typed in the dialog, before anything is saved.
            HttpSettingsEditViewPresenter.SendTestRequest(ViewLoader, DialogView.UrlServer, DialogView.UrlApi);
        }
    }
}
