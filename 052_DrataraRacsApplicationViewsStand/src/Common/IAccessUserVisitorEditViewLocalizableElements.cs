/*
 * Declares write-only texts for the visitor edit form. It mirrors the add form's labels and lookup
 * texts, adds a card-not-returned label and a clear button text for the visit zone lookup, and has
 * no read button captions.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorEditViewLocalizableElements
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

		string GroupGeneralText { set; }
		string GroupVisitInfoText { set; }
		string LabelVisitZone { set; }
		string LabelVisitPurpose { set; }
		string LabelVisitStart { set; }
		string LabelVisitEnd { set; }
		string LabelAttendantPerson { set; }
		string LabelRemarks { set; }
		string LabelToWhom { set; }
        /// <summary>
        /// This labels the CardNotReturned value that IAccessUserVisitorEditView reads back.
        /// </summary>
        string LabelCardNotReturned { set; }


        string ComboBoxGroupNullText { set; }
		string ComboBoxGroupColumnNameCaption { set; }
		/// <summary>
		/// Clear button texts exist for the group, attendant and visit zone lookups, but not for
		/// the company lookup.
		/// </summary>
		string LueGroupClearButtonText { set; }
		string ComboBoxAttendantPersonNullText { set; }
		string ComboBoxAttendantPersonColumnNameCaption { set; }
		string LueAttendantPersonClearButtonText { set; }
		string ComboBoxVisitZoneNullText { set; }
		string ComboBoxVisitZoneColumnNameCaption { set; }
		string LueVisitZoneClearButtonText { set; }
		string ComboBoxCompanyNullText { set; }
		string NoneImageText { set; }
	}
}
