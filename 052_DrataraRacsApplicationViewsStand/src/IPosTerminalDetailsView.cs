/*
 * Read-only details view for one PosTerminal, filled through FillControls and raising typed
 * details events.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalDetailsView : IDetailsView, IPosTerminalDetailsViewLocalizableElements
    {
        new IPosTerminalDetailsViewEvents EventsHandler { get; set; }
        void FillControls(PosTerminal posTerminal);
    }
}
