/*
 * Adds two parameterless callbacks, OnAddGroupCommand and OnShowEntryCreatorCommand, to the root
 * node events used by the doors root view.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootAccessControllerDoorsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAddGroupCommand();
        void OnShowEntryCreatorCommand();
    }
}
