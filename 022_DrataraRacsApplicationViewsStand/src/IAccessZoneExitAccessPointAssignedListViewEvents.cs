using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneExitAccessPointAssignedListViewEvents
    /// </summary>
    public interface IAccessZoneExitAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
