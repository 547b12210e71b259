/*
 * Master-details view for floors that also takes its header and tab captions and holds its
 * callback handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorMasterDetailsView : IMasterDetailsView, IFloorMasterDetailsViewLocalizableElements
	{
        IFloorMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
