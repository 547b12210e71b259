/*
 * Write-only text slots for localizing the usage limits dialog: a label for each field, two group
 * captions, the refresh button, and the text for empty zone and limit combo boxes.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessCredentialUsageLimitsEditViewLocalizableElements
    {
        string LabelAccessCredential { set; }
        string LabelAccessZone { set; }
        string LabelAccessController { set; }
        string LabelUsesRemaining { set; }
        string LabelDaysRemaining { set; }
        string LabelAbsenteeTime { set; }

        string GroupGeneralText { set; }
        string GroupLimitsText { set; }

        string ButtonRefreshText { set; }

        string ComboBoxAccessZoneNoneText { set; }
        string ComboBoxLimitNoneDataText { set; }
    }
}
