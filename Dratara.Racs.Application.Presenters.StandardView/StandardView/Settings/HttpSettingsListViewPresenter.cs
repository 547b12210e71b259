/*
 * Lists the HTTP settings records read through the HTTP settings proxy service. It supplies the
 * base list presenter with the steps it needs: reading all records or one by id, filling the list
 * view, deleting a record, and creating the add and edit dialogs. Each data call fetches the proxy
 * anew from the server proxy. The edit dialog receives the record id as its run parameters text.
 */
using System.Collections.Generic;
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
    /// <summary>The HTTP receivers the program sends requests to.</summary>
    [ViewPresenter]
    public class HttpSettingsListViewPresenter : EntityListViewPresenter<IHttpSettingsListView, HttpSettings>, IHttpSettingsListViewEvents
    {
        public HttpSettingsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HttpSettings;

        /// <summary>
        /// Resolved on every access, so the presenter keeps no reference to the proxy between
        /// calls.
        /// </summary>
        private IHttpSettingsProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IHttpSettingsProxyService>(); }
        }

        protected override IEnumerable<HttpSettings> GetEntities()
        {
            return Service.GetAll();
        }

        protected override HttpSettings GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(HttpSettings[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(HttpSettings entity)
        {
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new HttpSettingsAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id reaches the edit presenter as its run parameters string; for example, id 42
            // becomes "42".
            return new HttpSettingsEditViewPresenter(Services, id.ToString());
        }
    }
}
