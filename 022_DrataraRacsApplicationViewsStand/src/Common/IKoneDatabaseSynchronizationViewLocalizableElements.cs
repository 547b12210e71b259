/*
 * Holds localized texts for the synchronization dialog: button captions, grid column headers and
 * fallback texts. NoneActivityExitDateText and NameInheritedFromCredentialText can be read back as
 * well as set, so those strings can be fetched again after they are assigned.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IKoneDatabaseSynchronizationViewLocalizableElements
    {
        string ButtonCloseText
        {
            set;
        }

        string ButtonStartText
        {
            set;
        }

        string ButtonAbortText
        {
            set;
        }

        string ButtonSelectAllText
        {
            set;
        }

        string ButtonUnselectAllText
        {
            set;
        }

        /// <summary>
        /// Headers of the grid columns: credential name, first and last name, exit date, home
        /// floor, call type, person category, pending operation and status.
        /// </summary>
        string GridColumnCredentialNameText
        {
            set;
        }

        string GridColumnUserFirstNameText
        {
            set;
        }

        string GridColumnUserLastNameText
        {
            set;
        }

        string GridColumnExitDateText
        {
            set;
        }

        string GridColumnHomeFloorText
        {
            set;
        }

        string GridColumnCallTypeText
        {
            set;
        }

        string GridColumnPersonCategoryText
        {
            set;
        }

        string GridColumnPendingOperationText
        {
            set;
        }

        string GridColumnStatusText
        {
            set;
        }

        /// <summary>
        /// A set-only placeholder text used where there is no value.
        /// </summary>
        string NoneText
        {
            set;
        }

        string ButtonSelectColumnsText
        {
            set;
        }

        string ButtonRestoreLayoutText
        {
            set;
        }

        string ButtonSaveLayoutText
        {
            set;
        }

        string NoneActivityExitDateText
        {
            get;
            set;
        }

        string NameInheritedFromCredentialText
        {
            get;
            set;
        }
    }
}
