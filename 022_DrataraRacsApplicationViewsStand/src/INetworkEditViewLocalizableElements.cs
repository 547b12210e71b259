/*
 * Write-only label and group texts for the network edit screen: the same eight names as the add
 * screen, declared in a different order.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelTimeZone { set; }
        string LabelAutomaticallyChangeSeasonalTime { set; }
        string LabelDisable { set; }
        string LabelCulture { set; }
        string GroupAdditionalSettingsText { set; }
        string GroupDescriptionText { set; }
        string GroupGeneralText { set; }
    }
}
