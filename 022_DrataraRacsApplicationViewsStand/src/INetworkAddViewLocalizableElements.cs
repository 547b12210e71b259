/*
 * Write-only label and group texts for the network add screen, which callers can set but not read
 * back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDisable { set; }
        string LabelTimeZone { set; }
        string LabelCulture { set; }
        string LabelAutomaticallyChangeSeasonalTime { set; }
        string GroupAdditionalSettingsText { set; }
        string GroupDescriptionText { set; }
        string GroupGeneralText { set; }
    }
}
