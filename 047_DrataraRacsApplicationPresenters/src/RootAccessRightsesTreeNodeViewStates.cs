/*
 * Defines the states of the presenter state machine for the root access-rights tree node. The idle
 * state turns the two add commands into transitions. The adding-group and selecting states each
 * run a modal action in StateEntry and pass its result to Success, Canceled or Error. A successful
 * selection moves on to the copying state, which runs the copy action on entry in the same way.
 * Each state gets the shared presenter FSM and actions objects through its constructor, and
 * outside idle both add commands go to ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  #region RootAccessRightsesTreeNodeViewAddingAccessRightsGroupState
  public class RootAccessRightsesTreeNodeViewAddingAccessRightsGroupState :
    RootTreeNodeViewAddingChildNodeState,
    IRootAccessRightsesTreeNodeViewState
  {
    /// <summary>
    /// Kept with the access-rights actions type so StateEntry can call AddingAccessRightsGroup.
    /// </summary>
    private readonly IRootAccessRightsesTreeNodeViewPresenterActions _actions;

    public RootAccessRightsesTreeNodeViewAddingAccessRightsGroupState(

      IRootAccessRightsesTreeNodeViewPresenterFSM presenterFSM,
      IRootAccessRightsesTreeNodeViewPresenterActions actions,
      IRootAccessRightsesTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    #region IPresenterState methods

    public override void StateEntry()
    {
      // The dialog result picks which inherited handler runs; a value outside the three listed
      // cases calls no handler at all.
      switch (_actions.AddingAccessRightsGroup())
      {
        case AddViewDialogResult.Success:
          Success();
          break;
        case AddViewDialogResult.Canceled:
          Canceled();
          break;
        case AddViewDialogResult.Error:
          Error();
          break;
      }
    }

    #endregion

    /// <summary>
    /// While the add-group dialog runs, a second add command is rejected rather than starting
    /// another transition.
    /// </summary>
    public void OnAddAccessRightsBaseOnCommand()
    {
      ThrowInvalidOperationException();
    }

    public void OnAddAccessRightsGroupCommand()
    {
      ThrowInvalidOperationException();
    }
  }
  #endregion

  #region RootAccessRightsesTreeNodeViewCopyingAccessRightsState
  public class RootAccessRightsesTreeNodeViewCopyingAccessRightsState:
    RootTreeNodeViewAddingChildNodeState, 
    IRootAccessRightsesTreeNodeViewState
  {
    /// <summary>
    /// Held with the access-rights actions type so StateEntry can reach CopyAccessRights.
    /// </summary>
    private readonly IRootAccessRightsesTreeNodeViewPresenterActions _actions;

    public RootAccessRightsesTreeNodeViewCopyingAccessRightsState(
      IRootAccessRightsesTreeNodeViewPresenterFSM presenterFSM,
      IRootAccessRightsesTreeNodeViewPresenterActions actions,
      IRootAccessRightsesTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    #region IPresenterState methods

    public override void StateEntry()
    {
      // The copy returns an OperationResult rather than a dialog result, but it is dispatched to
      // the same three inherited handlers; an unmatched value calls none.
      switch (_actions.CopyAccessRights())
      {
        case OperationResult.Success:
          Success();
          break;
        case OperationResult.Canceled:
          Canceled();
          break;
        case OperationResult.Error:
          Error();
          break;
      }
    }

    #endregion

    /// <summary>
    /// Commands arriving during the copy are rejected.
    /// </summary>
    public void OnAddAccessRightsBaseOnCommand()
    {
      ThrowInvalidOperationException();
    }

    public void OnAddAccessRightsGroupCommand()
    {
      ThrowInvalidOperationException();
    }
  }
  #endregion

  #region RootAccessRightsesTreeNodeViewIdleState

  public class RootAccessRightsesTreeNodeViewIdleState :
    RootTreeNodeViewIdleState, IRootAccessRightsesTreeNodeViewState
  {
    /// <summary>
    /// Held with the access-rights FSM type, because the two target states are found only on that
    /// interface.
    /// </summary>
    private readonly IRootAccessRightsesTreeNodeViewPresenterFSM _presenterFSM;

    public RootAccessRightsesTreeNodeViewIdleState(
      IRootAccessRightsesTreeNodeViewPresenterFSM presenterFSM,
      IRootAccessRightsesTreeNodeViewPresenterActions actions,
      IRootAccessRightsesTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
      _presenterFSM = presenterFSM;
    }
    
    /// <summary>
    /// The assignment goes through the IRootTreeNodeViewPresenterFSM view of the same object. The
    /// selection dialog itself is shown by the selecting state's StateEntry, not here.
    /// </summary>
    public void OnAddAccessRightsBaseOnCommand()
    {
      ((IRootTreeNodeViewPresenterFSM) _presenterFSM).CurrentState = _presenterFSM.StateSelectingAccessRights;
    }

    /// <summary>
    /// Same pattern as above, targeting the state whose entry opens the add-group dialog.
    /// </summary>
    public void OnAddAccessRightsGroupCommand()
    {
      ((IRootTreeNodeViewPresenterFSM) _presenterFSM).CurrentState = _presenterFSM.StateAddingAccessRightsGroup;
    }
  }

  #endregion

  #region RootAccessRightsesTreeNodeViewSelectingAccessRightsState
  public class RootAccessRightsesTreeNodeViewSelectingAccessRightsState:
    RootTreeNodeViewState,
    IRootAccessRightsesTreeNodeViewState
  {
    private readonly IRootAccessRightsesTreeNodeViewPresenterFSM _presenterFSM;
    private readonly IRootAccessRightsesTreeNodeViewPresenterActions _actions;

    public RootAccessRightsesTreeNodeViewSelectingAccessRightsState(
      IRootAccessRightsesTreeNodeViewPresenterFSM presenterFSM,
      IRootAccessRightsesTreeNodeViewPresenterActions actions,
      IRootAccessRightsesTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
      _presenterFSM = presenterFSM;
      _actions = actions;
    }

    #region IPresenterState methods

    public override void StateEntry()
    {
      // Each result goes to the overrides below, so this state chooses its own next state instead
      // of using the inherited handlers.
      switch (_actions.ShowModalSelectAccessRightsView())
      {
        case AssignViewDialogResult.Success:
          Success();
          break;
        case AssignViewDialogResult.Canceled:
          Canceled();
          break;
        case AssignViewDialogResult.Error:
          Error();
          break;
      }
    }
    /// <summary>
    /// Only a successful selection leads on to copying. In this file, this is the only route into
    /// StateCopyingAccessRights.
    /// </summary>
    public override void Success()
    {
      ((IRootTreeNodeViewPresenterFSM)_presenterFSM).CurrentState = _presenterFSM.StateCopyingAccessRights;
    }
    /// <summary>
    /// A failed selection returns to idle through the base PresenterFSM property, and nothing is
    /// copied.
    /// </summary>
    public override void Error()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    /// <summary>
    /// Cancelling is handled like an error and returns straight to idle.
    /// </summary>
    public override void Canceled()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    #endregion

    /// <summary>
    /// The selection dialog is still open, so add commands are rejected here as well.
    /// </summary>
    public void OnAddAccessRightsBaseOnCommand()
    {
      ThrowInvalidOperationException();
    }

    public void OnAddAccessRightsGroupCommand()
    {
      ThrowInvalidOperationException();
    }
  }
  #endregion
}
