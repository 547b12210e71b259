/*
 * Set-only labels shared by the add, edit and details views of a virtual terminal, grouped into
 * general fields, Galaxy event monitoring and advanced settings.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelUserCode { set; }
        string GroupGeneralText { set; }

        /// <summary>
        /// Labels for the fields that the add and edit views expose as ControlPanelID and
        /// EventMonitoringPort.
        /// </summary>
        string GroupGalaxyEventMonitoringText { set; }
        string LabelControlPanelId { set; }
        string LabelMonitoringPort { set; }


        string GroupAdvancedSettingsText { set; }
        string LabelReceiveEvents { set; }
        string LabelAutoTimeSync { set; }
        string LabelAutoTimeSyncTimerInterval { set; }
    }
}
