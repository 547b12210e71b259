/*
 * Defines a master-details view for communication processes that adds only its own typed events
 * handler.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessMasterDetailsView : IMasterDetailsView, ICommunicationProcessMasterDetailsViewLocalizableElements
    {
        ICommunicationProcessMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
