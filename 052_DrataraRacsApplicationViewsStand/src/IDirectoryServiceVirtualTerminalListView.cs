using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Terminal list; the presenter decides whether the virtual controller column is shown.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalListView : IListView, IDirectoryServiceVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceVirtualTerminalListViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="directoryServiceVirtualTerminals"></param>
        void FillControls(DirectoryServiceVirtualTerminal[] directoryServiceVirtualTerminals);

        /// <summary>
        /// Shows the VirtualController column.
        /// </summary>
        void ShowVirtualControllerColumn();

        /// <summary>
        /// Hides the VirtualController column.
        /// </summary>
        void HideVirtualControllerColumn();
   }
}
