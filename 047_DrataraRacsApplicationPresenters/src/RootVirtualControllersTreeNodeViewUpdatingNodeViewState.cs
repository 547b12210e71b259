/*
 * Handles the root virtual controllers node when its node view update succeeds. It decides whether
 * the configuration dump command should be offered, based on whether any contained controller
 * supports it. It then defers to the base success handling. A configuration dump command received
 * while the update is still running is rejected.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView;

public class RootVirtualControllersTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState,
                                                                    IRootVirtualControllersTreeNodeViewState
{
  private IRootVirtualControllersTreeNodeViewPresenterActions _actions;
  private IRootVirtualControllersTreeNodeViewPresenterCommandStates _commandStates;

  public RootVirtualControllersTreeNodeViewUpdatingNodeViewState(IRootVirtualControllersTreeNodeViewPresenterFSM presenterFSM,
                                                    IRootVirtualControllersTreeNodeViewPresenterActions actions,
                                                    IRootVirtualControllersTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM,
                                                                                                                                    actions,
                                                                                                                                    commandStates)
  {
    _actions = actions;
    _commandStates = commandStates;
  }

  public override void Success()
  {
    // Supported means the command is Enabled; otherwise it is Hidden.
    if (_actions.IsContainsControllersConfigurationDumpSupported())
    {
      _commandStates.DumpConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Enabled;
    }
    else
    {
      _commandStates.DumpConfigurationDumpCommandState = Dratara.Application.Commands.CommandState.Hidden;

      // Only in the Hidden case are the command states pushed to the command source here, before
      // base.Success().
      Actions.ApplyCommandStatesToCommandSource();
    }

    base.Success();
  }

  /// <summary>
  /// The dump cannot run while the node view is still updating, so this throws.
  /// </summary>
  public void OnConfigurationDumpCommand()
  {
    ThrowInvalidOperationException();
  }
}
