/*
 * Tree-node view state for an access credential that passes its presenter state machine, actions
 * and command states to TreeNodeViewState and answers each credential command by calling
 * ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView;

public class AccessCredentialTreeNodeViewState :
  TreeNodeViewState,
  IAccessCredentialTreeNodeViewState
{
  /// <summary>
  /// Hands all three dependencies unchanged to the base constructor and adds no state of its own.
  /// </summary>
  public AccessCredentialTreeNodeViewState(
    IAccessCredentialTreeNodeViewPresenterFSM presenterFSM,
    IAccessCredentialTreeNodeViewPresenterActions actions,
    IAccessCredentialTreeNodeViewPresenterCommandStates commandStates) :
    base(presenterFSM, actions, commandStates)
  {
  }

  /// <summary>
  /// Every command handler here is an expression body that calls ThrowInvalidOperationException, so
  /// invoking any of them in this state raises an error.
  /// </summary>
  public void OnAddCredentialAuthenticationFactorCommand() =>
    ThrowInvalidOperationException();

  public void OnAssingAccessUserObjectCommand() =>
    ThrowInvalidOperationException();

  public void OnShowPresentAccessPreviewCommand() =>
    ThrowInvalidOperationException();

  public void OnReadCredentialUsageLimitsCommand() =>
    ThrowInvalidOperationException();

  public void OnSetCredentialUsageLimitsCommand() =>
    ThrowInvalidOperationException();

  /// <summary>
  /// Like the handlers above, resetting the credential's APB is rejected here.
  /// </summary>
  public void OnResetCredentialAPBCommand() =>
    ThrowInvalidOperationException();
}
