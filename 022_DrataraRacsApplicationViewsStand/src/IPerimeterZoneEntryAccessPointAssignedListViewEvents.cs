using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IPerimeterZoneEntryAccessPointAssignedListView"/>.
    /// </summary>
    public interface IPerimeterZoneEntryAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Raised by the view's test command for the assigned entry list.
        /// </summary>
        void OnTestCommand();

    }
}
