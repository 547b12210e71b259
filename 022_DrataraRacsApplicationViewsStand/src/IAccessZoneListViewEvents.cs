using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneListViewEvents
    /// </summary>
    public interface IAccessZoneListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when [execute remote command].
        /// </summary>
        void OnExecuteRemoteCommand();

        /// <summary>
        /// Called when [show occupancy command].
        /// </summary>
        void OnShowOccupancyCommand();
    }
}
