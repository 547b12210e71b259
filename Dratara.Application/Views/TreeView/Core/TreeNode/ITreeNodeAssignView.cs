/*
 * Node view of an assignment, whose presenter also removes the assignment.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    public interface ITreeNodeAssignView : IBaseTreeNodeView
    {
        new ITreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
