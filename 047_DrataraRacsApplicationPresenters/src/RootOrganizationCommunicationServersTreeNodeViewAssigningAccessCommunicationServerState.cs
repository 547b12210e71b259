/*
 * Runs the step where the user assigns communication servers to an organization node. On entry it
 * opens the modal assign view and routes the Ok, Cancel and Error results to Success, Canceled and
 * Error. Cancel and Error both return the machine to the idle state, and Error first shows the
 * error message.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class RootOrganizationCommunicationServersTreeNodeViewAssigningAccessCommunicationServerState : RootOrganizationCommunicationServersTreeNodeViewState
  {
    private readonly IRootOrganizationCommunicationServersTreeNodeViewPresenterActions _actions;

    public RootOrganizationCommunicationServersTreeNodeViewAssigningAccessCommunicationServerState(
      IRootOrganizationCommunicationServersTreeNodeViewPresenterFSM presenterFSM,
      IRootOrganizationCommunicationServersTreeNodeViewPresenterActions actions,
      IRootOrganizationCommunicationServersTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    public override void StateEntry()
    {
      AssignViewDialogResult dialogResult = _actions.ShowModalAssigningAccessCommunicationServersView();

      switch (dialogResult)
      {
        case AssignViewDialogResult.Ok:
          Success();
          break;

        case AssignViewDialogResult.Cancel:
          Canceled();
          break;

        case AssignViewDialogResult.Error:
          Error();
          break;

        default:
          throw new NotImplementedException();
      }
    }

    /// <summary>
    /// If the node is collapsed, children are loaded and added, except the one for
    /// LastAddedObjectId, before expanding. A failed load skips the view update, but the move to
    /// StateFillingChildNodes still happens.
    /// </summary>
    public override void Success()
    {
      bool isFocusedNodeExpanded = Actions.IsFocusedNodeExpanded();

      if (!isFocusedNodeExpanded)
      {
        if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Ok)
        {
          Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
          Actions.SetNodeHasChildren();
          Actions.Expand();
        }
      }

      PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
    }

    public override void Canceled()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    public override void Error()
    {
      _actions.ShowAssigningError();
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    /// <summary>
    /// Left empty so that expand requests do nothing while this state is active.
    /// </summary>
    public override void OnExpand()
    {
    }
  }
}
