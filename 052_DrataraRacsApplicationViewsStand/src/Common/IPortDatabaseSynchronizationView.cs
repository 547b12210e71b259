/*
 * Dialog contract for synchronizing port users, controlled through paired enable and disable calls
 * for selection, the start and abort buttons, and filtering and sorting. The caller fills the grid
 * with per-user data and with the operation type and status lists, and reads the checked
 * credential ids. It then reports progress through the progress bar and a status byte for each
 * credential, and it can uncheck single credentials. The grid layout is saved and restored as a
 * byte array.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IPortDatabaseSynchronizationView: IDialog, IPortDatabaseSynchronizationViewLocalizableElements
	{
		IPortDatabaseSynchronizationViewEvents EventsHandler { get; set; }
		void FillControls(IList<PortUserSynchronizationViewData> portUsersData);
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
