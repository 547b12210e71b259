using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List actions beyond the common list events.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Serves to test active directory server connection.
        /// </summary>
        void OnTestCommand();
    }
}
