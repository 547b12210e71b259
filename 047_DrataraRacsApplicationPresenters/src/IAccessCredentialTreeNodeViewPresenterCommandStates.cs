/*
 * Adds four settable command states for credential node commands: adding an authentication factor,
 * setting and reading usage limits, and resetting APB.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessCredentialTreeNodeViewPresenterCommandStates : 
                                    Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        CommandState AddCredentialAuthenticationFactorCommandState { get; set; }
        CommandState SetCredentialUsageLimitsCommandState { get; set; }
        CommandState ReadCredentialUsageLimitsCommandState { get; set; }
        CommandState ResetCredentialAPBCommandState { get; set; }
    }
}
