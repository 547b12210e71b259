/*
 * Commands the person wizard sends: navigation, cancel, sending configuration, card template,
 * visitor and OCR reads, credential mode change and credential search. OnStepChanging returns a
 * bool for a pending page move.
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

        void OnShowCardTemplateSelectViewCommand();

        void OnReadExistingVisitorCommand();

        void OnReadDataFromOcrDeviceCommand();

        void OnCredentialAssignModeChanged();

        bool OnStepChanging(object nextPageIndex);

        void OnStepChanged(object pageIndex);

        void OnPageAssignRightsLoading();

        void OnFindCredential();
    }
}
