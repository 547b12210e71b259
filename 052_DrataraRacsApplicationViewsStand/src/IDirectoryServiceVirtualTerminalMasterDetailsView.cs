using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Combined list and details screen for directory service terminals.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalMasterDetailsView : IMasterDetailsView, IDirectoryServiceVirtualTerminalMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceVirtualTerminalMasterDetailsViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
