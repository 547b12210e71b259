/*
 * Combines master-details behaviour with the Output captions, and redeclares EventsHandler with
 * `new` so it is typed as IOutputMasterDetailsViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOutputMasterDetailsView : IMasterDetailsView, IOutputMasterDetailsViewLocalizableElements
    {
        new IOutputMasterDetailsViewEvents EventsHandler { get; set; }

    }
}
