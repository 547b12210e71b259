/*
 * Write-only texts for the network details screen, including a communication server label and a
 * CommunicationServerNoneText entry that the add and edit screens lack.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDisable { set; }
        string LabelTimeZone { set; }
        string LabelAutomaticallyChangeSeasonalTime { set; }
        string GroupDescriptionText { set; }
        string GroupGeneralText { set; }
        string LabelCulture { set; }
        string LabelCommunicationServer { set; }
        string GroupAdditionalSettingsText { set; }
        string CommunicationServerNoneText { set; }
    }
}
