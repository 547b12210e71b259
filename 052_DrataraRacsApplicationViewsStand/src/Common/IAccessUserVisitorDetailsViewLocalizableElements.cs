/*
 * Declares the texts for the visitor details view: write-only field labels, tabs and visit labels,
 * last-activity and card-not-returned labels, and NoneText.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorDetailsViewLocalizableElements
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
        /// This is the caption of the last activity tab; the details view's
        /// SetLastActivityVisibility controls that part.
        /// </summary>
        string TabLastActivity { set; }

        string GroupGeneralText { set; }
        string GroupVisitInfoText { set; }
        string LabelVisitZone { set; }
        string LabelVisitPurpose { set; }
        string LabelVisitStart { set; }
        string LabelVisitEnd { set; }
        string LabelAttendantPerson { set; }
        string LabelRemarks { set; }
        string LabelToWhom { set; }
        string LabelCardNotReturned { set; }
        string LabelLastActivityLoggedOn { set; }
        string LabelLastActivityAccessPoint { set; }
        string NoneImageText { set; }

        /// <summary>
        /// NoneText is the only member here with a getter, so an implementation must keep the
        /// assigned text and return it.
        /// </summary>
        string NoneText { get; set; }
    }
}
