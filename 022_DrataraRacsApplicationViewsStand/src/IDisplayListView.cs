/*
 * Contract for the display list view. The presenter hands it an array of displays to show, and its
 * events go to the display-specific handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayListView : IListView, IDisplayListViewLocalizableElements
    {
        new IDisplayListViewEvents EventsHandler { get; set; }
        void FillControls(Display[] displays);
    }
}
