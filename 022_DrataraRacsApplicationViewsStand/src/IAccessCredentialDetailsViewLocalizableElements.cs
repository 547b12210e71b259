/*
 * Write-only texts for the credential details panel, including a belongs-to group with user name,
 * type, first name and last name labels. NoneFunctionText is the only member that can also be
 * read.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialDetailsViewLocalizableElements
	{
	    string LabelName { set; }
	    string LabelOwnerType { set; }
	    string LabelActivationTime { set; }
	    string LabelExpiryTime { set; }
	    string LabelStatus { set; }
	    string LabelThreadAuthority { set; }
	    string LabelMasterExemption { set; }
	    string LabelPassbackExemption { set; }
	    string LabelOccupancyExemption { set; }
	    string LabelOccupancyLimitExemption { set; }
	    string LabelCallType { set; }
        /// <summary>
        /// Labels for the values passed to SetBelongsTo.
        /// </summary>
        string LabelUserName { set; }
        string LabelUserFirstName { set; }
        string LabelUserLastName { set; }
        string LabelUserTypeName { set; }
        string TabAdditionalInformation { set; }
        string TabDescription { set; }
        string LabelBelongsToNullText { set; }
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }
        string GroupGeneralText { set; }
        string GroupBelongsToText { set; }
        string GroupExemptionsText { set; }
        string NoneFunctionText { get; set; }
	}
}
