/*
 * Root presenter for access controller points. Unlike the plain root presenters here, it also
 * takes on its own actions, command states and state-machine interfaces.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootAccessControllerPointsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject, IRootAccessControllerPointsTreeNodeViewPresenterActions, IRootAccessControllerPointsTreeNodeViewPresenterCommandStates, IRootAccessControllerPointsTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Bound to the matching root view type through a settable property.
        /// </summary>
        IRootAccessControllerPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
