/*
 * Holds the texts for the person list. The grid column captions and null texts can be read and
 * written, while the button, dropdown and message texts can only be written.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonListViewLocalizableElements
	{
		/// <summary>
		/// These members have getters, so an implementation must keep each assigned caption and
		/// return it when asked.
		/// </summary>
		string GridColumnFirstNameCaption { get; set; }
		string GridColumnLastNameCaption { get; set; }
		string GridColumnGroupCaption { get; set; }
		string GridColumnGroupRepositoryCaption { get; set; }
		string GridColumnGroupNullText { get; set; }
		string GridColumnEmailCaption { get; set; }
		string GridColumnPhoneCaption { get; set; }
		string GridColumnExternalIdentifierCaption { get; set; }
		string GridColumnInformationReferenceCaption { get; set; }
		string GridColumnLastActivityLoggedOnCaption { get; set; }
		string GridColumnLastActivityAccessPointCaption { get; set; }
		string GridColumnLastActivityLoggedOnNullText { get; set; }
		string GridColumnLastActivityAccessPointNullText { get; set; }
		string GridColumnDepartmentCaption { get; set; }
		string GridColumnPositionCaption { get; set; }

		/// <summary>
		/// These button and report captions have setters only; once written, they cannot be read
		/// back through this interface.
		/// </summary>
		string ButtonQuickAddPersonText { set; }
		string ButtonShowCreatePersonWizardText { set; }
		string ButtonShowEditPersonWizardText { set; }
		string ButtonShowDeletePersonWizardText { set; }
		string ButtonPrintCardText { set; }
		string ButtonDeletePermanentlyText { set; }
		string ButtonAssignToGroupText { set; }
		string ButtonShowDeletedPersons { set; }
		string ButtonOnlineManagementText { set; }
		string UsersDetailedReportButtonText { set; }
		string SelectedUserDetailedReportButtonText { set; }
		string ButtonResetCredentialAPBText { set; }
		string ReportsDropdownCaption { set; }
		string ButtonFindUsersText { set; }
		string ButtonSynchronizeText { set; }

		/// <summary>
		/// These are write-only message and placeholder texts for the list.
		/// </summary>
		string ObjectNotAccessibleFromOrganizationText { set; }
		string NoneText { set; }
	}
}
