namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// What a node view tells its presenter about the current node.
    /// </summary>
    public interface IBaseTreeNodeViewEvents
    {
        /// <summary>The node is being expanded and wants its child nodes.</summary>
        void OnExpand();

        void OnCollapse();

        /// <summary>The node became the focused node.</summary>
        void OnSelect();

        /// <summary>The node's context menu is about to open.</summary>
        void OnContextMenu();

        void OnOpenDocumentCommand();
    }
}
