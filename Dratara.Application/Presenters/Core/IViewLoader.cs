using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Puts presenters' views on screen (creating each view for its presenter's ViewType) and shows
    /// messages, questions and wait dialogs.
    /// </summary>
    public interface IViewLoader
    {
        void LoadDocument(IBaseViewPresenter viewPresenter);

        void LoadDialog(IBaseViewPresenter viewPresenter);

        void LoadFloatView(IBaseViewPresenter viewPresenter);

        void LoadToolView(IBaseViewPresenter viewPresenter);

        void CloseView(IBaseViewPresenter viewPresenter);

        void BringViewToFront(IBaseViewPresenter viewPresenter);

        void LockLastLoadedView();

        void UnlockLastLoadedView();

        bool QueryConfirmation(string message, string caption);

        /// <summary>
        /// Asks with a check box that offers another action: Interchange when confirmed with the box
        /// checked, No when confirmed without it, Cancel otherwise.
        /// </summary>
        ConfirmationCheckableDialogResult QueryConfirmationCheckable(string message, string caption, string checkBoxText, bool isChecked = false);

        /// <summary>
        /// Asks with a check box: Yes when confirmed with the box checked, No when confirmed without
        /// it, Cancel when cancelled, Closed when the window was closed.
        /// </summary>
        ConfirmationCheckableDialogResult QueryConfirmationCheckable(string messageText, string caption, string checkBoxText, bool isCheckBoxChecked, bool isCheckBoxEnabled);

        DoublyCheckableMessageBoxResultObject QueryConfirmationDoublyCheckable(DoublyCheckableMessageBoxSettings settings);

        void ShowError(string errorMessage, string caption = null);

        void ShowWarning(string message, string caption = null);

        void ShowInfo(string message, string caption = null);

        /// <summary>Shows the splash screen of the licence's edition (the standard one without a licence).</summary>
        void ShowSplashScreen(LicenseInfo licenseInfo);

        void CloseSplashScreen();

        void ShowWaitDialog(IBaseView ownerView, string message, string caption, bool useFadeIn = false);

        void CloseWaitDialog();
    }
}
