using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IPerimeterZoneInternalAccessPointAssignedListView"/>.
    /// </summary>
    public interface IPerimeterZoneInternalAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Raised by the view's test command for the assigned internal list.
        /// </summary>
        void OnTestCommand();

    }
}
