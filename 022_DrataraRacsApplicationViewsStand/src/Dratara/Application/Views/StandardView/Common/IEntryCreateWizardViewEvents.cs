/*
 * Declares the callbacks a wizard view can raise toward its handler, on top of IDialogEvents:
 * navigation and cancel commands, option and selection changes, and step changes.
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

        void OnShowDeviceSchematCommand();

        void OnEntryRightsCreateModeChanged();

        void OnExitRightsCreateModeChanged();

        /// <summary>
        /// Returns a bool and receives the target page as object, so a handler must cast it before
        /// use.
        /// </summary>
        bool OnStepChanging(object nextPageIndex);

        void OnStepChanged(object pageIndex);

        void OnCreateOrUpdateRightsOptionChanged();
    }
}
