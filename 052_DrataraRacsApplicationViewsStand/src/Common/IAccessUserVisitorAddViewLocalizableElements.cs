/*
 * Declares write-only texts for the visitor add form: field labels, tabs, the visit info group,
 * combo-box null texts and column captions, and the captions of the two read buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorAddViewLocalizableElements
	{
		string LabelName { set; }
		string LabelFirstName { set; }
		string LabelLastName { set; }
		string LabelCompany { set; }
		string LabelEmail { set; }
		string LabelPhone { set; }
		string LabelCity { set; }
		string LabelPostalCode { set; }
		string LabelAddress { set; }
		string LabelExternalIdentifier { set; }
		string LabelInformationReference { set; }
		string LabelGroup { set; }

		string TabContactInformation { set; }
		string TabAdditionalInformation { set; }
		string TabDescription { set; }

		/// <summary>
		/// These visit labels have no counterpart in the person edit view texts.
		/// </summary>
		string GroupGeneralText { set; }
		string GroupVisitInfoText { set; }
		string LabelVisitZone { set; }
		string LabelVisitPurpose { set; }
		string LabelVisitStart { set; }
		string LabelVisitEnd { set; }
		string LabelAttendantPerson { set; }
		string LabelRemarks { set; }
		string LabelToWhom { set; }

		string ComboBoxGroupNullText { set; }
		string ComboBoxGroupColumnNameCaption { set; }
		/// <summary>
		/// Only the group and attendant lookups get clear button texts here; unlike the visitor
		/// edit form, the visit zone lookup has none.
		/// </summary>
		string LueGroupClearButtonText { set; }
		string ComboBoxCompanyNullText { set; }
		string ComboBoxAttendantPersonNullText { set; }
		string ComboBoxAttendantPersonColumnNameCaption { set; }
		string LueAttendantPersonClearButtonText { set; }
		string ComboBoxVisitZoneNullText { set; }
		string ComboBoxVisitZoneColumnNameCaption { set; }

		/// <summary>
		/// These are captions for the buttons whose actions arrive as OnReadExistingVisitor and
		/// OnReadVisitorFromOCRReader.
		/// </summary>
		string ButtonReadExistingVisitorText { set; }
		string ButtonReadPersonDataFromOcrReaderText { set; }
		string NoneImageText { set; }

	}
}
