using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneInternalAccessPointAssignedListViewEvents
    /// </summary>
    public interface IAccessZoneInternalAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
