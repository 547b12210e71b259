/*
 * Callbacks raised by the category list view: a test command and a selection-changed notice.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnSelectionChanged();
     }
}
