/*
 * Extends the standard list view events with one test command callback.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
