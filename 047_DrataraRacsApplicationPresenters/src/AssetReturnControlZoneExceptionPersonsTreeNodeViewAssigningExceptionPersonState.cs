/*
 * State of the presenter's state machine that opens the modal assign dialog on entry and moves the
 * machine on according to the dialog result. A successful assignment leads to the state that fills
 * child nodes, so the newly assigned persons get loaded. Cancel returns to idle. An error first
 * shows the assigning error through the actions interface, then returns to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class
    AssetReturnControlZoneExceptionPersonsTreeNodeViewAssigningExceptionPersonState :
      AssetReturnControlZoneExceptionPersonsTreeNodeViewState
  {
    private readonly IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions _actions;

    public AssetReturnControlZoneExceptionPersonsTreeNodeViewAssigningExceptionPersonState(
      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM
      presenterFSM, IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions actions,
      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions,
      commandStates)
    {
      _actions = actions;
    }

    #region interface IPresenterState overrides

    public override void StateEntry()
    {
      // The presenter returns the value that its dialog callback stored, so the switch acts on the
      // result of the dialog just shown.
      AssignViewDialogResult dialogResult = _actions.ShowModalAssigningExceptionPersonsView();

      switch (dialogResult)
      {
        case AssignViewDialogResult.Successful:
          Success();
          break;
        case AssignViewDialogResult.Canceled:
          Canceled();
          break;
        case AssignViewDialogResult.Error:
          Error();
          break;
        default:
          // Any result other than the three handled values throws, rather than leaving the machine
          // in this state.
          throw new ArgumentOutOfRangeException();
      }
    }

    #endregion

    #region interface IDialogPresenterState overrides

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
      // The error is shown while this state is still current, and only then does the machine move
      // to idle.
      _actions.ShowAssigningError();

      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    #endregion
  }
}
