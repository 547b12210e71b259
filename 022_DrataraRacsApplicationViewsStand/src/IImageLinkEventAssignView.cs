/*
 * Dialog for assigning event-log events to an image link. FillControls receives an Event array,
 * and the single grid caption comes from the localizable interface.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEventAssignView : IAssignView, IImageLinkEventAssignViewLocalizableElements
    {
        IImageLinkEventAssignViewEvents EventsHandler { get; set; }        
        void FillControls(Event[] events);
    }
}
