/*
 * Callbacks the factors-create wizard raises for navigation, cancel, configuration sending and
 * page loading. OnStepChanging returns a bool and receives the target page as an object.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IFactorsCreateWizardViewEvents : IDialogEvents
    {
        void OnNextCommand();
        void OnPrevCommand();

        void OnCancelCommand();
        void OnSendConfigurationCommand();

        bool OnStepChanging(object nextPageIndex);
        void OnStepChanged(object pageIndex);

        void OnPageAssignRightsLoading();
    }
}
