/*
 * Creates a new object map through a dialog. The base add presenter takes a blank map from
 * CreateEntity and hands it to FillControls, which loads the background type and render mode lists
 * and the default values into the view. ReadView copies the operator's entries back onto that map,
 * and InsertEntity stores it through the object map data service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that adds an object map: its name, background (the picture or drawing and its thumbnail) and how
    /// it is drawn.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapAddViewPresenter : DefaultsAddViewPresenter<IObjectMapAddView, ObjectMap>, IObjectMapAddViewPresenter, IObjectMapAddViewEvents
    {
        public ObjectMapAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        protected override ObjectMap CreateEntity()
        {
            // Only the name is set, to an empty string; every other field keeps its default until
            // ReadView overwrites it.
            return new ObjectMap { Name = string.Empty };
        }

        protected override void FillControls(ObjectMap entity)
        {
            DialogView.FillMapBackgroundTypeList(ObjectMapChoices.BackgroundTypes);
            DialogView.FIllMapBackgroundRenderModeList(ObjectMapChoices.BackgroundRenderModes);
            DialogView.SetDefaultValues(entity);
        }

        protected override void ReadView(ObjectMap entity)
        {
            entity.Name = DialogView.MapName;
            entity.Description = DialogView.Description;
            // The view gives the background type as a number. The cast turns it back into
            // MapBackgroundType, whose list items carry each value as a byte string.
            entity.MapBackgroundType = (MapBackgroundType)DialogView.MapBackgroundTypeValue;
            entity.MapSource = DialogView.Source;
            entity.MapSourceThumbnail = DialogView.Thumbnail;
            entity.AlarmAnimationEffect = DialogView.MapItemAnimationEffect;
            entity.BackgroundRenderMode = DialogView.MapBackgroundRenderMode;
        }

        protected override int InsertEntity(ObjectMap entity)
        {
            // Returns whatever the data service's Insert returns, handing it back to the base
            // presenter.
            return this.DataService<IObjectMapProxyService>().Insert(entity);
        }
    }
}
