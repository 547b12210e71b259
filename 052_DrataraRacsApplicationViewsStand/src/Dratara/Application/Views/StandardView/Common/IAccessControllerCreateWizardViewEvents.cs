using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Callbacks from the controller create wizard to its presenter.
    /// </summary>
    public interface IAccessControllerCreateWizardViewEvents : IDialogEvents
    {
        void OnNextCommand();

        void OnPrevCommand();

        void OnInitializeCommand();

        void OnCopyControllerCommand(int sourceAccessControllerId);

        void OnNetworkSelectModeChanged();

        /// <summary>
        /// Returning false keeps the wizard on its page; the index is the page's tag.
        /// </summary>
        bool OnStepChanging(object nextPageIndex);

        void OnStepChanged(object pageIndex);

        void OnShowReport();

        void OnShowCopyLogReport();
    }
}
