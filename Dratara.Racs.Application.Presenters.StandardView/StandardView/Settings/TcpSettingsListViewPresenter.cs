/*
 * Lists the stored TCP settings by fetching them through ITcpSettingsProxyService and handing the
 * array to the list view. The overrides supply the data hooks of EntityListViewPresenter: reading
 * all entities or one by id, deleting, and creating the add and edit dialogs. The edit dialog
 * learns which entity to open only from its run-parameter string, which carries the id.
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
    /// <summary>The TCP receivers the program sends frames to.</summary>
    [ViewPresenter]
    public class TcpSettingsListViewPresenter : EntityListViewPresenter<ITcpSettingsListView, TcpSettings>, ITcpSettingsListViewEvents
    {
        public TcpSettingsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TcpSettings;

        /// <summary>
        /// Each read resolves IServerProxy from Services and then the proxy service from it;
        /// nothing is kept in a field.
        /// </summary>
        private ITcpSettingsProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<ITcpSettingsProxyService>(); }
        }

        protected override IEnumerable<TcpSettings> GetEntities()
        {
            return Service.GetAll();
        }

        protected override TcpSettings GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(TcpSettings[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(TcpSettings entity)
        {
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new TcpSettingsAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id travels as text, so id 42 opens the edit dialog with run parameters "42",
            // while the add dialog above gets null.
            return new TcpSettingsEditViewPresenter(Services, id.ToString());
        }
    }
}
