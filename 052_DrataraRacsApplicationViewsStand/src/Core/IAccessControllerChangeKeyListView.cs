/*
 * Declares the dialog that sends a new communication key to several access controllers. The owner
 * fills a grid with one ControllerChangeKeyViewData per controller, reads the key and its
 * confirmation, shows or clears a validation error, and refreshes entries one at a time through
 * UpdateData. Sending and cancelling reach EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface IAccessControllerChangeKeyListView : IDialog, ICommandSource, IDialogLocalizableElements, IAccessControllerChangeKeyViewLocalizableElements
    {
        IAccessControllerChangeKeyListViewEvents EventsHandler { get; set; }

        void FillData(IList<ControllerChangeKeyViewData> viewData);

        /// <summary>
        /// Both texts are read raw; comparing the key with its confirmation is left to the caller,
        /// which can report a mismatch through ShowCommunicationKeyValidationError.
        /// </summary>
        string CommunicationKey { get; }
        string CommunicationKeyConfirmation { get; }

        void UpdateData(ControllerChangeKeyViewData viewData);

        void ShowCommunicationKeyValidationError(ValidationResult validationResult);
        void ClearCommunicationKeyValidationError();
    }

    public interface IAccessControllerChangeKeyListViewEvents : IDialogEvents
    {
        void OnSendKeyCommand();
        void OnCancelCommand();
    }

    public interface IAccessControllerChangeKeyViewLocalizableElements
    {
        string GridColumnAccessControllerNameCaption { set; }
        string GridColumnAccessControllerAddressCaption { set; }
        string GridColumnAccessControllerStatusCaption { set; }

        string GroupCommunicationKey { set; }
        string GroupControllers { set; }

        string ButtonSendKeyText { set; }
        string ButtonCloseText { set; }
        string LabelCommunicationKey { set; }
        string LabelCommunicationKeyConfirmation { set; }
    }

    public enum ControllerChangeKeyStatus
    {
        Unknown,
        Success,
        Error,
        /// <summary>
        /// InProgress is set to 4, so 3 names no status; casting a stored 3 yields an unnamed
        /// value, not an error.
        /// </summary>
        InProgress = 4
    }
}
