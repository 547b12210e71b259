using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List actions, including a manual import started on request.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Serves to test active directory server connection.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Serves to start manual import.
        /// </summary>
        void OnManualImportCommand();
   }
}
