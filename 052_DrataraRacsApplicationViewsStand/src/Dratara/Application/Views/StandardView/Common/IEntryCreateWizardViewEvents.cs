/*
 * Commands the entry wizard reports: navigation and cancel, sending configuration, network,
 * template and device changes, the device schema, and rights mode changes. OnStepChanging returns
 * a bool for a pending page move.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IEntryCreateWizardViewEvents : IDialogEvents
    {
        void OnNextCommand();

        void OnPrevCommand();

        void OnCancelCommand();

        void OnSendConfigurationCommand();

        void OnNetworkChanged();

        void OnUseDeviceTemplateOptionChanged();

        void OnSelectedDeviceChanged();

        void OnShowDeviceSchemaCommand();

        void OnEntryRightsCreateModeChanged();

        void OnExitRightsCreateModeChanged();

        bool OnStepChanging(object nextPageIndex);

        void OnStepChanged(object pageIndex);

        void OnCreateOrUpdateRightsOptionChanged();
    }
}
