namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of the presenter of a node showing an assignment: open and remove the assignment. Setting CurrentState leaves the old state and
    /// enters the new one.
    /// </summary>
    public interface ITreeNodeAssignViewPresenterFSM
    {
        ITreeNodeAssignViewState CurrentState { get; set; }

        ITreeNodeAssignViewState StateIdle { get; }

        ITreeNodeAssignViewState StateUpdatingNodeView { get; }

        ITreeNodeAssignViewState StateFillingChildNodes { get; }

        ITreeNodeAssignViewState StateAddingChildNode { get; }

        ITreeNodeAssignViewState StateEditing { get; }

        ITreeNodeAssignViewState StateDeleting { get; }

        ITreeNodeAssignViewState StateRemovingAssign { get; }
    }
}
