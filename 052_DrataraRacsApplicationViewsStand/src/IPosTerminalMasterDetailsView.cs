/*
 * Master-details screen for PosTerminals that only narrows EventsHandler to its own events type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalMasterDetailsView : IMasterDetailsView, IPosTerminalMasterDetailsViewLocalizableElements
    {
        new IPosTerminalMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
