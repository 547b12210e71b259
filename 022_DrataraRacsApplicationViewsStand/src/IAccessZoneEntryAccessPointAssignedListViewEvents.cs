using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneEntryAccessPointAssignedListViewEvents
    /// </summary>
    public interface IAccessZoneEntryAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
