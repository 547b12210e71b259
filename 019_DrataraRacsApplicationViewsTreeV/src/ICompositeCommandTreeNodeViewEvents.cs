/*
 * Adds one parameterless OnExecuteCommand callback to the tree node events, used as
 * ICompositeCommandTreeNodeView's handler type.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface ICompositeCommandTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnExecuteCommand();
    }
}
