/*
 * Captions for the partial synchronization dialog's grid columns and buttons, plus the texts for
 * synchronization results.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IControllerPartialSynchronizationViewLocalizableElements
    {
        string CloseBtnCaption { set; }

        string GridColumnDeviceNameCaption { set; }
        string GridColumnDeviceAddressCaption { set; }
        string GridColumnStatusCaption { set; }
        string GridColumnConfigurationSendingResultDetailsCaption { set; }
        string GridColumnCredentialNameCaption { set; }
        string GridColumnOperationTypeCaption { set; }

        /// <summary>
        /// These result messages have getters as well as setters, so the localized text can be read
        /// back from the view, while the captions above are write-only.
        /// </summary>
        string SynchronizationProcessSuccessMessage { get; set; }
        string SynchronizationProcessErrorMessage { get; set; }
        string SynchronizationProcessOperatorPermissionErrorMessage { get; set; }
        string SynchronizationProcessConfigurationErrorMessage { get; set; }
        string SynchronizationProcessSynchronizedMessage { get; set; }
        string SynchronizationProcessNotSynchronizedMessage { get; set; }

        /// <summary>
        /// Caption of the synchronize button, the same button that DisableSynchronizeButton on the
        /// view refers to by name.
        /// </summary>
        string ButttonSynchronizeText { set; }
    }
}
