/*
 * Declares the dialog that places a test call: the owner can preset and lock the phone number,
 * reads what the user typed, and switches the main button between calling and hanging up.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipPhoneCallExecuteView : IDialog, ICommandSource, IDialogLocalizableElements, IVoipPhoneCallExecuteViewLocalizableElements
    {
        IVoipPhoneCallExecuteViewEvents EventsHandler { get; set; }

        void SetPhoneNumber(string phoneNumber);
        void EnablePhoneNumber(bool enabled);
        string PhoneNumber { get; }

        /// <summary>
        /// The interface exposes no getter for which role the button shows, so the owner has to
        /// track it between the call and hang-up commands.
        /// </summary>
        void ChangeCallButtonToHangUp();
        void ChangeCallButtonToCall();
    }

    public interface IVoipPhoneCallExecuteViewEvents : IDialogEvents
    {
        void OnCloseCommand();
        void OnCallCommand();
        void OnHangUpCommand();
    }

    public interface IVoipPhoneCallExecuteViewLocalizableElements
    {
        string LabelPhoneNumber { set; }
        string CallButtonText { set; }
        string GroupPhoneCallText { set; }
        string CloseButtonText { set; }
    }
}
