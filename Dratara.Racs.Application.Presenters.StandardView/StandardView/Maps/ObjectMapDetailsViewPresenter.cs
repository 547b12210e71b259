/*
 * Shows the object map focused in a list and opens the map editor on it. The base details
 * presenter loads the map by id through GetEntity and passes it to FillControls. The two
 * background lists are filled once, when the view attaches. The editor command hands the current
 * id to ObjectMapEditors.Run.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the object map focused in the list; the map editor opens on it (its button enabled while a
    /// map is shown).
    /// </summary>
    [ViewPresenter]
    public class ObjectMapDetailsViewPresenter : EntityDetailsViewPresenter<IObjectMapDetailsView, ObjectMap>, IObjectMapDetailsViewEvents
    {
        public ObjectMapDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command is enabled only while an id is current and its map has loaded, so the
            // editor never opens on an empty pane.
            BindCommand(2194, OnRunMapEditorCommand, () => CurrentId != null && Entity != null ? CommandState.Enabled : CommandState.Disabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        protected override ObjectMap GetEntity(int id)
        {
            return this.DataService<IObjectMapProxyService>().GetById(id);
        }

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            // Base attach runs first; filling the lists here lets each FillControls only set
            // values.
            DetailsView.FillMapBackgroundTypeList(ObjectMapChoices.BackgroundTypes);
            DetailsView.FIllMapBackgroundRenderModeList(ObjectMapChoices.BackgroundRenderModes);
        }

        protected override void FillControls(ObjectMap entity)
        {
            DetailsView.FillControls(entity);
        }

        public void OnRunMapEditorCommand()
        {
            ObjectMapEditors.Run(Services, CurrentId, View);
        }
    }
}
