using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Allows a connection test while resolving the conflict.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Serves to test active directory server connection.
        /// </summary>
        void OnTestCommand();
    }
}
