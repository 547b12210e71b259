/*
 * Contract for the root node presenter of basic access rights, following the same shape as the
 * advanced rights presenter. Actions, command state and state machine parts are combined with the
 * root presenter base, a settable view, disposal and two node data getters, one named as skipping
 * the view update. The actions select access rights in a modal dialog, copy access rights
 * returning an OperationResult, and check the operator's system administrator scope. The state
 * machine's selecting and copying states are typed to the basic node state interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessRightsBasicTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable, IRootAccessRightsBasicTreeNodeViewPresenterActions, IRootAccessRightsBasicTreeNodeViewPresenterCommandStates, IRootAccessRightsBasicTreeNodeViewPresenterFSM
    {
        IRootAccessRightsBasicTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
    public interface IRootAccessRightsBasicTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalSelectAccessRightsView();
        OperationResult CopyAccessRights();
        bool HasOperatorSystemAdministratorScope();
    }
    public interface IRootAccessRightsBasicTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootAccessRightsBasicTreeNodeViewState StateSelectingAccessRights { get; set; }
        IRootAccessRightsBasicTreeNodeViewState StateCopyingAccessRights { get; set; }
    }
}
