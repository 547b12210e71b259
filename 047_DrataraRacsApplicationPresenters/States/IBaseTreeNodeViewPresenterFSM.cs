namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Marks the state machine of a node presenter (the node presenters' state machine interfaces name it).
    /// </summary>
    public interface IBaseTreeNodeViewPresenterFSM
    {
    }
}
