/*
 * Folder node view whose presenter also handles add, edit and delete.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface IRootTreeNodeView : IBaseTreeNodeView
    {
        new IRootTreeNodeViewEvents EventsHandler { get; set; }
    }
}
