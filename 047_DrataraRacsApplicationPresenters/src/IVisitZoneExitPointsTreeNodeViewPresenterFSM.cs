/*
 * Adds one read-only state of the root-specific type IRootTreeNodeViewState to the root-node
 * state-machine contract.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVisitZoneExitPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningExitAccessPoints { get; }

    }
}
