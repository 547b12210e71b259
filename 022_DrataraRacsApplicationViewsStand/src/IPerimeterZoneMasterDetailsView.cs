/*
 * Combines master-details behaviour with the PerimeterZone captions, and redeclares EventsHandler
 * with `new` so it is typed as IPerimeterZoneMasterDetailsViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPerimeterZoneMasterDetailsView : IMasterDetailsView, IPerimeterZoneMasterDetailsViewLocalizableElements
    {
        new IPerimeterZoneMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
