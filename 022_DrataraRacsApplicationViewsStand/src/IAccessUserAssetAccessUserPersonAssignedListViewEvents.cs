/*
 * Extra test callback for the assigned-persons list, on top of the inherited assigned-list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessUserPersonAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
