/*
 * List of PosTerminals filled from an array, with a virtual-controller column that the caller can
 * show or hide on demand.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalListView : IListView, IPosTerminalListViewLocalizableElements
    {
        new IPosTerminalListViewEvents EventsHandler { get; set; }
        void FillControls(PosTerminal[] posTerminals);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();

    }
}
