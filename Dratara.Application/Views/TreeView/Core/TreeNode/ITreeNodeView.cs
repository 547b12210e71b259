/*
 * Node view whose presenter also handles add, edit and delete commands.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface ITreeNodeView : IBaseTreeNodeView
    {
        new ITreeNodeViewEvents EventsHandler { get; set; }
    }
}
