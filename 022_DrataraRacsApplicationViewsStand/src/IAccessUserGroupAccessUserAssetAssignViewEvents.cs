/*
 * Adds a test command to the base assign events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessUserAssetAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
