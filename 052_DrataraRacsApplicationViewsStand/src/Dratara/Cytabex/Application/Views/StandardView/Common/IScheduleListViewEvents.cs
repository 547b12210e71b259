/*
 * List handler adding OnTestCommand, OnAddBaseOnCommand and OnSelectionChanged; the last lets a
 * handler re-read IsSelectionContainsRemovableRow after each change.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnAddBaseOnCommand();
        void OnSelectionChanged();
    }
}
