/*
 * Master-details view for events that also takes its header and tab captions and holds the handler
 * that receives its callbacks.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventMasterDetailsView : IMasterDetailsView, IEventMasterDetailsViewLocalizableElements
	{
        IEventMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
