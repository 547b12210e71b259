/*
 * Adds a test command to the assigned-assets list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessUserAssetAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
