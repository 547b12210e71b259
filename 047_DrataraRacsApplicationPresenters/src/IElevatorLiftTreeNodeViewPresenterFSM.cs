/*
 * Extends the core node FSM with one read-only state, used while updating.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IElevatorLiftTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateUpdating { get; }
    }
}
