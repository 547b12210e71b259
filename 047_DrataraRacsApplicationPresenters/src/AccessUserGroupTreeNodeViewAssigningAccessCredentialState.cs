/*
 * Runs the assigning step of an access user group tree node's state machine. On entry it opens a
 * modal assigning dialog through the presenter's actions and picks the next state from the
 * dialog's result. Ok moves to the child node filling state, Cancel returns to idle, and Error
 * shows the assigning error before returning to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
  public class AccessUserGroupTreeNodeViewAssigningAccessCredentialState : AccessUserGroupTreeNodeViewState
  {
    private readonly IAccessUserGroupTreeNodeViewPresenterActions _actions;

    public AccessUserGroupTreeNodeViewAssigningAccessCredentialState(IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM, IAccessUserGroupTreeNodeViewPresenterActions actions, IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    public override void StateEntry()
    {
      switch ( _actions.ShowModalAssigningAccessCredentialView() )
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
          // Any result other than Ok, Cancel or Error throws instead of choosing a state.
          throw new NotImplementedException();
      }
    }

    public override void Success()
    {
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
  }
}
