/*
 * Adds a test command callback to the list view events for access zone outputs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
   }
}
