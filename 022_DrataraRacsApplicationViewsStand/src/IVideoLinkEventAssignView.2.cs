/*
 * Declares what the list of events assigned to a video link must provide. FillControls shows an
 * Event array, and the single caption in the localizable interface names the code column.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkEventAssignViewLocalizableElements
    {
        string GridColumnCodeCaption { get; set; }
    }

    public interface IVideoLinkEventAssignedListView : IAssignedListView,
        IVideoLinkEventAssignViewLocalizableElements
    {
        IVideoLinkEventAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Event[] events);
    }
}
