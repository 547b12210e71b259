/*
 * Declares what the video link master-details screen must provide, with captions for the list and
 * details groups and for the details and events tabs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabEventsText { set; }
    }

    public interface IVideoLinkMasterDetailsView : IMasterDetailsView, IVideoLinkMasterDetailsViewLocalizableElements
    {
        IVideoLinkMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
