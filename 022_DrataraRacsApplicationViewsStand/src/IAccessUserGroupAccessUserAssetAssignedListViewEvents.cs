/*
 * Callbacks of the group's assigned assets list: a test command and a request to add an asset.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessUserAssetAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();

        void OnAddAssetCommand();
   }
}
