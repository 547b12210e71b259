using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Lists the events that can be assigned to a video link.
    /// </summary>
    public interface IVideoLinkEventAssignView : IAssignView, IVideoLinkEventAssignViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new IVideoLinkEventAssignViewEvents EventsHandler {get; set;}

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="events"></param>
        void FillControls(Dratara.Domain.EventLog.Entities.Event[] events);
    }
}
