namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The states of the presenter of a folder node of a tree: open and add. Setting CurrentState leaves the old state and
    /// enters the new one.
    /// </summary>
    public interface IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState CurrentState { get; set; }

        IRootTreeNodeViewState StateIdle { get; }

        IRootTreeNodeViewState StateUpdatingNodeView { get; }

        IRootTreeNodeViewState StateFillingChildNodes { get; }

        IRootTreeNodeViewState StateAddingChildNode { get; }

        IRootTreeNodeViewState StateEditing { get; }

        IRootTreeNodeViewState StateDeleting { get; }
    }
}
