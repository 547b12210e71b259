/*
 * Defines a dialog that synchronizes user credentials. The grid is filled with
 * KoneUserSynchronizationViewData rows and with lookup lists of operation types and statuses, and
 * the selected credential ids are read back. During a run, progress is shown through the progress
 * bar and a status for each credential. The buttons, selection, and filtering and sorting can each
 * be switched on or off. The grid layout can be saved and restored as a byte array.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IKoneDatabaseSynchronizationView : IDialog, ICommandSource, IDialogLocalizableElements, IKoneDatabaseSynchronizationViewLocalizableElements
    {
        IKoneDatabaseSynchronizationViewEvents EventsHandler { get; set; }

        void FillControls(IList<KoneUserSynchronizationViewData> koneUsersData);

        void FillOperationTypes(IList<ListItem> operationTypes);

        void FillOperationStatuses(IList<ListItem> operationStatuses);

        void DisableSelection();

        void EnableSelection();

        void EnableStartButton();

        void DisableStartButton();

        void EnableAbortButton();

        void DisableAbortButton();

        void EnableFilteringAndSorting();

        void DisableFilteringAndSorting();

        void EnableView(bool enable);

        void SelectAll();

        void UnselectAll();

        int[] GetSelectedCredentialIds();

        void MoveNext();

        void SetProgressBarProperties(string message, int status);

        void SetCurrentProgress(int progress);

        void SetUserSynchronizationStatus(int credentialID, byte status);

        void ClearSynchronizationStatus();

        void UnselectUserSynchronization(int credentialID);

        void SetViewLayout(byte[] layout);

        byte[] GetViewLayout();

        void SetLayoutChangedEvent();

        void DefaultLayoutApplied();
    }
}
