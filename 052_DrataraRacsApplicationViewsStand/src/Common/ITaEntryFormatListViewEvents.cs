using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryformat list view events.
    /// </summary>
    public interface ITaEntryFormatListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        /// <summary>
        /// Raised so the presenter can update commands that depend on the current selection.
        /// </summary>
        void OnSelectionChanged();
    }
}
