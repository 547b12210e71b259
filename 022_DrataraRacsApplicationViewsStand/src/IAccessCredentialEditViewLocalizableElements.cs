/*
 * Texts for the credential edit form, the same set as the add form's in a different order.
 * NoneFunctionText is the only readable member.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialEditViewLocalizableElements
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
        string LabelBelongsTo { set; }
        string TabAdditionalInformation { set; }
        string TabDescription { set; }
        string LabelBelongsToNullText { set; }
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }
        /// <summary>
        /// Tooltip for the button that clears the chosen owning user.
        /// </summary>
        string ButtonClearUserTooltipText { set; }
        string GroupGeneralText { set; }
        string GroupExemptionsText { set; }
        string NoneFunctionText { get; set; }
        string ComboBoxBelongsToColumnNameCaption { set; }
	}
}
