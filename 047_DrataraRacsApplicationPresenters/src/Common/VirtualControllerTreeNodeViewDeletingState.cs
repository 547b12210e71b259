/*
 * Handles a virtual controller tree node while its deletion is in progress. It keeps the base
 * deleting behavior, but tries to stop the virtual controller before the base success handling
 * runs. It rejects the initialize, configuration dump and export waiting events commands by
 * throwing.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView.Common;

public class VirtualControllerTreeNodeViewDeletingState : TreeNodeViewDeletingState,
                                                 IVirtualControllerTreeNodeViewState
{
  private readonly IVirtualControllerTreeNodeViewPresenterActions _actions;
  private readonly IVirtualControllerTreeNodeViewPresenterCommandStates _commandStates;

  public VirtualControllerTreeNodeViewDeletingState(IVirtualControllerTreeNodeViewPresenterFSM presenterFSM,
                                           IVirtualControllerTreeNodeViewPresenterActions actions,
                                           IVirtualControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM,
                                                                                                                      actions,
                                                                                                                      commandStates)
  {
    _actions = actions;
    _commandStates = commandStates;
  }

  public override void Success()
  {
    // The stop is attempted first, so it happens while this state is still current and before
    // base.Success() moves on. The call's return value is ignored, so the base success path runs
    // whether or not the stop worked.
    _actions.TryStopVirtualController();

    base.Success();
  }

  /// <summary>
  /// Commands arriving during deletion are invalid here, so each handler throws instead of acting.
  /// </summary>
  public void OnInitializeCommand()
  {
    ThrowInvalidOperationException();
  }

  public void OnConfigurationDumpCommand()
  {
    ThrowInvalidOperationException();
  }

  public void OnExportWaitingEventsCommand()
  {
    ThrowInvalidOperationException();
  }
}
