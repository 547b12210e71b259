/*
 * Adds two schedule states to the root state machine. Unlike the other state-machine contracts
 * here, both are settable and typed as IRootSchedulesTreeNodeViewState.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IRootSchedulesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootSchedulesTreeNodeViewState StateSelectingSchedule { get; set; }

        IRootSchedulesTreeNodeViewState StateCopyingSchedule { get; set; }
    }
}
