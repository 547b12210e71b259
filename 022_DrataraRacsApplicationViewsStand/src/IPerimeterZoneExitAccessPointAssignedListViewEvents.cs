using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IPerimeterZoneExitAccessPointAssignedListView"/>.
    /// </summary>
    public interface IPerimeterZoneExitAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Raised by the view's test command for the assigned exit list.
        /// </summary>
        void OnTestCommand();

    }
}
