/*
 * Edit dialog for a HTTP receiver. FillControls shows the loaded receiver and ReadControls copies
 * the four fields back onto it. UpdateEntity passes the original and the modified copy to the
 * proxy service, and a concurrency conflict opens the receiver's concurrency dialog.
 * SendTestRequest is shared with the add dialog.
 */
using System;
using System.Net;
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
    /// <summary>Edits a HTTP receiver; its test sends a request to the URL entered.</summary>
    [ViewPresenter]
    public class HttpSettingsEditViewPresenter : EntityEditViewPresenter<IHttpSettingsEditView, HttpSettings>, IHttpSettingsEditViewEvents
    {
        public HttpSettingsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HttpSettings;

        private IHttpSettingsProxyService Service
        {
            // Looked up through the server proxy on each access.
            get { return Services.GetService<IServerProxy>().GetService<IHttpSettingsProxyService>(); }
        }

        protected override HttpSettings GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(HttpSettings entity)
        {
            DialogView.SetEditValues(entity);
        }

        protected override void ReadControls(HttpSettings entity)
        {
            // Only these four fields are overwritten; every other property of the entity keeps its
            // loaded value.
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            entity.UrlServer = DialogView.UrlServer;
            entity.UrlApi = DialogView.UrlApi;
        }

        protected override void UpdateEntity(HttpSettings original, HttpSettings modified, bool clientWins)
        {
            // The clientWins flag, set by the base presenter, is passed through unchanged.
            Service.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // Built with this dialog's services and run parameters for the conflict case.
            return new HttpSettingsOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnSendFrameTestCommand()
        {
            // Uses the values in the dialog, so unsaved edits can be tested.
            SendTestRequest(ViewLoader, DialogView.UrlServer, DialogView.UrlApi);
        }

        /// <summary>Sends a request to the receiver's API; a failure is shown.</summary>
        internal static void SendTestRequest(IViewLoader viewLoader, string urlServer, string urlApi)
        {
            try
            {
                // The API path is resolved against the server URL: with a trailing slash it is
                // appended after the server path, without one it replaces the last segment, and an
                // absolute API URL is used as it is. The response is closed and its content
                // ignored, so any answer counts as success and shows nothing.
                WebRequest.Create(new Uri(new Uri(urlServer), urlApi)).GetResponse().Close();
            }
            catch (Exception e)
            {
                // Any failure lands here, including a null or malformed server URL; with a null
                // view loader the error is dropped silently.
                viewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
            }
        }
    }
}
