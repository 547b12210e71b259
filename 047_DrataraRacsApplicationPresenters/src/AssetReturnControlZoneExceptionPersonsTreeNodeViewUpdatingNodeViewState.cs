/*
 * Updating-node state that adds two things to the base behaviour. It keeps the assign command's
 * availability in step with node selection, and it routes the assign command into the assigning
 * state. Selecting an editable node enables the command, while a non-editable one excludes it. The
 * value goes to the presenter through the command-states interface, which the presenter's query
 * handler reads.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class
    AssetReturnControlZoneExceptionPersonsTreeNodeViewUpdatingNodeViewState :
      RootTreeNodeViewUpdatingNodeViewState, IAssetReturnControlZoneExceptionPersonsTreeNodeViewState
  {
    private readonly IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates _commandStates;

    public
      AssetReturnControlZoneExceptionPersonsTreeNodeViewUpdatingNodeViewState(
      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM presenterFSM,
      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions actions,
      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions,
      commandStates)
    {
      _commandStates = commandStates;
    }

    #region interface ITreeNodeViewEvents

    public override void SelectedEditableNode()
    {
      base.SelectedEditableNode();
      // Set after the base call, so this value is the one left when the selection handling
      // finishes.
      _commandStates.AssignExceptionPersonCommandState = CommandState.Enabled;
    }

    public override void SelectedNotEditableNode()
    {
      base.SelectedNotEditableNode();
      // Excluded, not merely disabled, for a node that cannot be edited.
      _commandStates.AssignExceptionPersonCommandState = CommandState.Excluded;
    }

    #endregion

    #region interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewState

    public void OnAssignExceptionPersonCommand()
    {
      // The cast is needed because StateAssigningExceptionPersons exists only on the zone-specific
      // FSM interface, not on the base PresenterFSM type.
      PresenterFSM.CurrentState = ((IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningExceptionPersons;
    }

    #endregion
  }
}
