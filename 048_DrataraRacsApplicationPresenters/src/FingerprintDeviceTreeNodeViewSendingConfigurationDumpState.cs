/*
 * Models the step in the fingerprint device tree node presenter's state machine where a
 * configuration dump is sent: entering it shows the configuration synchronization dialog and
 * routes the dialog's result to Success, Canceled or Error. Each of those handlers moves the
 * machine back to its idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
  public class FingerprintDeviceTreeNodeViewSendingConfigurationDumpState : FingerprintDeviceTreeNodeViewState
  {
    /// <summary>
    /// Used only by StateEntry to show the dialog.
    /// </summary>
    private readonly IFingerprintDeviceTreeNodeViewPresenterActions _actions;

    public FingerprintDeviceTreeNodeViewSendingConfigurationDumpState(IFingerprintDeviceTreeNodeViewPresenterFSM presenterFSM, IFingerprintDeviceTreeNodeViewPresenterActions actions, IFingerprintDeviceTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    public override void StateEntry()
    {
      // There is no default branch, so a result other than Pass, Skip or Fail makes no transition
      // and this state stays current.
      switch (_actions.ShowConfigurationSynchronizationDialogView())
      {
        case Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult.Pass:
          Success();
          break;
        case Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult.Skip:
          Canceled();
          break;
        case Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult.Fail:
          Error();
          break;
      }
    }

    /// <summary>
    /// Success, Canceled and Error all end in the idle state here.
    /// </summary>
    public override void Success()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    public override void Canceled()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    public override void Error()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }
  }
}
