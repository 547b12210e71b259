/*
 * Captions for the synchronization dialog: the close, start, abort, select all, unselect all,
 * column chooser and layout save and restore buttons, plus grid headers for the credential, the
 * user's names, three badge numbers, the entry and exit dates, the destination, the pending
 * operation and the status.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IPortDatabaseSynchronizationViewLocalizableElements
	{
		string ButtonCloseText { set; }
		string ButtonStartText { set; }
		string ButtonAbortText { set; }
		string ButtonSelectAllText { set; }
		string ButtonUnselectAllText { set; }
		string GridColumnCredentialNameText { set; }
		string GridColumnUserFirstNameText { set; }
		string GridColumnUserLastNameText { set; }
		string GridColumnBadgeNumberText { set; }
        string GridColumnBadge2NumberText { set; }
        string GridColumnBadge3NumberText { set; }
		string GridColumnEntryDateText { set; }
		string GridColumnExitDateText { set; }
		string GridColumnAutomaticDestination { set; }
		string GridColumnPendingOperationText { set; }
		string GridColumnStatusText { set; }
		string NoneText { set; }
        string ButtonSelectColumnsText { set; }
        string ButtonRestoreLayoutText { set; }
        string ButtonSaveLayoutText { set; }

        /// <summary>
        /// Unlike the write-only captions above, these two also have getters.
        /// </summary>
        string NoneBadgeNumberText { get; set; }
        string NameInheritedFromCredentialText { get; set; }
    }
}
