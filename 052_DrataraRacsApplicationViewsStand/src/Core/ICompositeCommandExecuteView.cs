/*
 * Declares the dialog that runs a composite command and reports on it. The owner fills in the
 * command, the credentials to choose from and the operator details, then writes execution output
 * through the Append calls and drives a progress bar. The chosen credential comes back as
 * CredentialID.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface ICompositeCommandExecuteView : IEditView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, ICompositeCommandExecuteViewLocalizableElements
    {
        ICompositeCommandExecuteViewEvents EventsHandler { get; set; }

        void FillCompositeCommand(CompositeCommand compositeCommand);

        /// <summary>
        /// Each Append call takes an optional bold flag that defaults to false, so a call without
        /// it writes normal text.
        /// </summary>
        void AppendMessage(string message, bool bold = false);
        void AppendErrorMessage(string errorMessage, bool bold = false);
        void AppendWarnMessage(string warnMessage, bool bold = false);
        void AppendSuccessMessage(string successMessage, bool bold = false);

        void ClearExecutionStatus();
        void SetProgressBarProperties(string msg, int status);
        void SetProgress(int progress);

        /// <summary>
        /// Showing and hiding the animation are separate calls, so each show should be matched by a
        /// hide on every exit path, failures included.
        /// </summary>
        void ShowProgressAnimation();
        void HideProgressAnimation();

        void FillCredentials(IList<AccessCredential> credentials);
        /// <summary>
        /// Preselects a credential by id from the entries given to FillCredentials, so it belongs
        /// after that call.
        /// </summary>
        void SetLastSelectedCredential(int lastSelectedCredentialId);
        void SetAuthorizationData(string operatorLogin, string linkedPersonName);

        /// <summary>
        /// Nullable, so callers must handle null before using it as a credential id.
        /// </summary>
        int? CredentialID { get; }
    }

    public interface ICompositeCommandExecuteViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    public interface ICompositeCommandExecuteViewLocalizableElements
    {
        string LabelCompositeCommand { set; }
        string LabelLoggedUser { set; }
        string LabelLinkedPerson { set; }
        string LabelAccessCredential { set; }
        string GroupSettingsText { set; }
        string GroupExecutionStatusText { set; }
        string ComboBoxCredentialNullText { set; }
    }
}
