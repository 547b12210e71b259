/*
 * Door list callbacks: test and remote commands, showing allowed users or credentials, opening the
 * entry creation wizard, and editing several doors at once.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnExecuteRemoteCommand();

        void OnShowAllowedUsersCommand();

        void OnShowAllowedCredentialsCommand();

        void OnShowModalEntryCreateWizardViewCommand();

        void OnEditManyCommand();
    }
}
