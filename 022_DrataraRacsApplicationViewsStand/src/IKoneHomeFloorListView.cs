/*
 * Contract for the home floor grid: the caller fills it from an array, sets column captions, and
 * shows or hides the virtual controller column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneHomeFloorListView : IListView, IKoneHomeFloorListViewLocalizableElements
    {
        IKoneHomeFloorListViewEvents EventsHandler { get; set; }
        void FillControls(KoneHomeFloor[] koneHomeFloors);

        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Captions with getters and setters; the optimistic concurrency view inherits this interface
    /// for its own captions.
    /// </summary>
    public interface IKoneHomeFloorListViewLocalizableElements
    {
        string GridColumnKoneIdCaption { get; set; }
        string GridColumnKoneNameCaption { get; set; }
        string GridColumnKoneFloorIdCaption { get; set; }
        string GridColumnKoneSideCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
