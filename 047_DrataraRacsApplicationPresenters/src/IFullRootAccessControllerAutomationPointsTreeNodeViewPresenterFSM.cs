/*
 * Extends the root tree node state machine with a state for adding an automation point group. The
 * state is typed as IRootTreeNodeViewState.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterFSM
        : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAddingAutomationPointGroup { get; }
    }
}
