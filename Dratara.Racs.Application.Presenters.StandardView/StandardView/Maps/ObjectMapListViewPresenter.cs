/*
 * Lists the object maps for the generic entity list presenter. It reads all maps or one map by id
 * through the object map data service, deletes through that service, and passes the maps it reads
 * to the view. It names the presenters for adding and editing a map. It also binds the command
 * that runs the map editor on the focused row.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The object maps; the map editor opens on the focused one.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapListViewPresenter : EntityListViewPresenter<IObjectMapListView, ObjectMap>, IObjectMapListViewEvents
    {
        public ObjectMapListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command's state comes from RowCommandState, and its handler acts on
            // SelectedRowId, so it always targets the focused row.
            BindCommand(2194, OnRunMapEditorCommand, RowCommandState);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        protected override IEnumerable<ObjectMap> GetEntities()
        {
            return this.DataService<IObjectMapProxyService>().GetAllListItems();
        }

        protected override ObjectMap GetEntity(int id)
        {
            return this.DataService<IObjectMapProxyService>().GetById(id);
        }

        protected override void DeleteEntity(ObjectMap entity)
        {
            // The two flags are passed to the service as they stand. The entity list presenter
            // decides when and with which map this runs.
            this.DataService<IObjectMapProxyService>().Delete(entity, true, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter gets null run parameters because no map exists yet.
            return PresenterManager.CreatePresenterInstance<IObjectMapAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter gets the map's id as its run parameter string; for example, id 7
            // becomes "7".
            return PresenterManager.CreatePresenterInstance<IObjectMapEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(ObjectMap[] entities)
        {
            ListView.FillControls(entities);
        }

        public void OnRunMapEditorCommand()
        {
            // The editor receives the services, the focused row's id and this presenter's view.
            ObjectMapEditors.Run(Services, SelectedRowId, View);
        }
    }
}
