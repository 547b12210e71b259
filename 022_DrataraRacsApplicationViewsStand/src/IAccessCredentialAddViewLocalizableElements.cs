/*
 * Texts for the credential add form's labels, tabs, groups, tooltip and combo column.
 * NoneFunctionText is the only member that can also be read.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAddViewLocalizableElements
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
        string TabAdditionalInformation { set; }
        string TabDescription { set; }
        string ButtonClearUserTooltipText { set; }
        string LabelBelongsTo { set; }
        /// <summary>
        /// The NullText entries hold placeholder texts for empty belongs-to, activation and expiry
        /// inputs.
        /// </summary>
        string LabelBelongsToNullText { set; }
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }
        string GroupGeneralText { set; }
        string GroupExemptionsText { set; }
        string NoneFunctionText { get; set; }
        string ComboBoxBelongsToColumnNameCaption { set; }
	}
}
