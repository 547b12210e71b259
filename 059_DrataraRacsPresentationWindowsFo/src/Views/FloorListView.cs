/*
 * Lists floors in a three-column grid: floor number, name and virtual controller, each built from
 * a field name and caption pair handed to the base list. The presenter fills the rows with whole
 * arrays, can show or hide the virtual controller column, and passes list items for that column
 * through FillVirtualControllers.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The floors in their plainest form: number, name and, unless hidden, virtual controller.</summary>
    public class FloorListView : PlainEntityListView<Floor>, IFloorListView
    {
        /// <summary>
        /// Arguments come in pairs of bound field name then default caption, in column order.
        /// </summary>
        public FloorListView()
            : base("FloorNumber", "Floor number", "Name", "Name", "VirtualControllerID", "Virtual controller")
        {
        }

        public new IFloorListViewEvents EventsHandler
        {
            get => base.EventsHandler as IFloorListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnFloorNumberCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        public void FillControls(Floor[] floors)
        {
            Fill(floors);
        }

        public void ShowVirtualControllerColumn()
        {
            SetColumnVisible("VirtualControllerID", true);
        }

        public void HideVirtualControllerColumn()
        {
            SetColumnVisible("VirtualControllerID", false);
        }

        /// <summary>
        /// All three virtual controller methods address the column by the "VirtualControllerID"
        /// string given to the constructor, so renaming it in one place breaks the others.
        /// </summary>
        public void FillVirtualControllers(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> virtualControllers)
        {
            SetNames("VirtualControllerID", virtualControllers);
        }
    }
}
