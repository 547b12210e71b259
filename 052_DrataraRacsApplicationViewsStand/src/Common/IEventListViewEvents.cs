/*
 * Callbacks raised by the event list view, adding a test command and a notice when the row
 * selection changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnSelectionChanged();
     }
}
