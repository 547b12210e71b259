/*
 * Declares a details view for an object map: IDetailsView plus a preview caption, an events
 * handler, and FillControls, which takes one ObjectMap.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementsDetailsView : 
        IDetailsView,
        IObjectMapElementsDetailsViewLocalizableElements
    {
        IObjectMapElementsDetailsViewEvents EventsHandler { get; set; }

        void FillControls(ObjectMap objectMap);
    }
}
