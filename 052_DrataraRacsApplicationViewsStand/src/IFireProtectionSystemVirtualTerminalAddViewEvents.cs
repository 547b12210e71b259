using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Fire protection add actions: discovering terminals, browsing for a file and testing.
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Serves to detect virtual terminal.
        /// </summary>
        void OnDiscoverTerminalCommand();

        /// <summary>
        /// Serves to open form file explorer.
        /// </summary>
        void OnOpenFileExplorerClick();

        /// <summary>
        /// Serves to execute the test command.
        /// </summary>
        void OnTestCommand();
    }
}
