namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of the presenter of a node (an object) of a tree: open, add, edit and delete. Setting CurrentState leaves the old state and
    /// enters the new one.
    /// </summary>
    public interface ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState CurrentState { get; set; }

        ITreeNodeViewState StateIdle { get; }

        ITreeNodeViewState StateUpdatingNodeView { get; }

        ITreeNodeViewState StateFillingChildNodes { get; }

        ITreeNodeViewState StateAddingChildNode { get; }

        ITreeNodeViewState StateEditing { get; }

        ITreeNodeViewState StateDeleting { get; }
    }
}
