using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Conflict screen for a directory service terminal; it reuses the list's localizable elements.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IDirectoryServiceVirtualTerminalListViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceVirtualTerminalOptimisticConcurrencyViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="orginal"></param>
        /// <param name="current"></param>
        /// <param name="stored"></param>
        void FillControls(DirectoryServiceVirtualTerminal orginal, DirectoryServiceVirtualTerminal current, DirectoryServiceVirtualTerminal stored);
    }
}
