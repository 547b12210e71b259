/*
 * Shows the details of the custom map element type focused in the list. The base details presenter
 * loads the type by id through GetEntity and passes it to FillControls. FillControls fills the
 * object type list shared with the list presenter, then the type's own values.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The custom map element type focused in the list, with its states' appearances (no list of the animation
    /// effects' names stands: theirs stays empty).
    /// </summary>
    [ViewPresenter]
    public class ObjectMapElementCustomTypeDetailsViewPresenter : EntityDetailsViewPresenter<IObjectMapElementCustomTypeDetailsView, ObjectMapElementCustomType>,
        IObjectMapElementCustomTypeDetailsViewEvents
    {
        public ObjectMapElementCustomTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ObjectMapElementCustomType;

        protected override ObjectMapElementCustomType GetEntity(int id) => Services.Data<IObjectMapElementCustomTypeProxyService>().GetById(id);

        protected override void FillControls(ObjectMapElementCustomType entity)
        {
            // Uses the same named kinds as the list's object type column, so a type's object type
            // shows by name.
            DetailsView.FillObjectTypes(ObjectMapElementCustomTypeListViewPresenter.ObjectTypes);
            DetailsView.FillMapItemAnimationEffectList(new List<ListItem>());
            // A type with no state appearances gets an empty list, so the view always receives a
            // list rather than null.
            entity.StateAppearances = entity.StateAppearances ?? new List<ObjectMapElementCustomTypeStateAppearance>();
            DetailsView.FillControls(entity);
        }
    }
}
