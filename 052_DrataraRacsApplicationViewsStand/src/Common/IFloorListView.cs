/*
 * List view for floors that fills its grid from a floor array and can show or hide a virtual
 * controller column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorListView : IListView, IFloorListViewLocalizableElements
    {
        IFloorListViewEvents EventsHandler { get; set; }
        void FillControls(Floor[] floors);
        /// <summary>
        /// Show and hide act on the column that FillVirtualControllers feeds, captioned by
        /// GridColumnVirtualControllerCaption.
        /// </summary>
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();

        /// <summary>
        /// Names the virtual controllers the virtual controller column shows.
        /// </summary>
        void FillVirtualControllers(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> virtualControllers);
    }
}
