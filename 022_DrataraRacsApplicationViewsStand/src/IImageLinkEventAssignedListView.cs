/*
 * List view of the events assigned to an image link, filled from an Event array. Its grid caption
 * comes from IImageLinkEventAssignViewLocalizableElements.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEventAssignedListView : IAssignedListView, IImageLinkEventAssignViewLocalizableElements
    {
        IImageLinkEventAssignedListViewEvents EventsHandler { get; set; }                        
        void FillControls(Event[] events);
    }
}
