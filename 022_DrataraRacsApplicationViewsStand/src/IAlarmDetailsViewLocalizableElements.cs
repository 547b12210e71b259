/*
 * Holds the write-only label texts for the alarm details form: a general group header and one
 * label per alarm field, such as identifiers, event code and level, device, communication server,
 * confirmation data and log time.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmDetailsViewLocalizableElements
    {
        string LabelGroupGeneral { set; }

        string LabelID { set; }
        string LabelObjectID { set; }
        string LabelObjectType { set; }
        string LabelEventLogEntryID { set; }
        string LabelEventCode { set; }
        string LabelEventLevel { set; }
        string LabelDeviceID { set; }
        string LabelCommunicationServerID { set; }
        string LabelConfirmedDate { set; }
        string LabelConfirmedByName { set; }
        string LabelLoggedOn { set; }
    }
}
