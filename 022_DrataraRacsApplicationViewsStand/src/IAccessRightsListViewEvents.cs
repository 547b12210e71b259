/*
 * Commands the access-rights list raises to its presenter: test, add-based-on, and assignment to
 * credentials, persons, assets or groups. These are added to the inherited list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnAddBaseOnCommand();

        void OnAssignToCredentialsCommand();
        void OnAssignToPersonCommand();
        void OnAssignToAssetCommand();
        void OnAssignToGroupCommand();
    }
}
