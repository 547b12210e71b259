/*
 * Wizard callbacks for next, previous, cancel, send configuration and credential mode changes, on
 * top of IDialogEvents.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOnlineManagementWizardViewEvents : IDialogEvents
    {
        void OnNextCommand();
        void OnPrevCommand();
        void OnCancelCommand();
        void OnSendConfigurationCommand();
        void OnCredentialAssignModeChanged();
    }
}
