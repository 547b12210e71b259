/*
 * Ordinary node events: the base node events plus add, edit, delete.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface ITreeNodeViewEvents : IBaseTreeNodeViewEvents
    {
        void OnAddCommand();

        void OnEditCommand();

        void OnDeleteCommand();
    }
}
