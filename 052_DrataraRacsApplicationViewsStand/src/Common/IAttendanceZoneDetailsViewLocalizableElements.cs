/*
 * Write-only captions for the zone details form: the general fields, then the automatic attendance
 * report group.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneDetailsViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string LabelName { set; }
        string LabelMonitoringTime { set; }
        string LabelMinDurationOfStay { set; }
        string LabelMaxDurationOfStay { set; }
        string LabelDescription { set; }

        string GroupAutAttRptText { set; }
        string LabelAutAttRptIsActive { set; }
        /// <summary>
        /// Named CommunicationServer here, while the add and edit views use CommunicationService.
        /// </summary>
        string LabelAutAttRptCommunicationServer { set; }
        string LabelAutAttRptBackwardTime { set; }
        string LabelAutAttRptReportFormat { set; }
        string LabelAutAttRptSchedule { set; }
        string LabelAutAttRptSmtpSetting { set; }
        string LabelAutAttRptMailReceivers { set; }
        /// <summary>
        /// Not a label. The details form receives the mail recipients as a single string here,
        /// because its view interface has no FillRecipients.
        /// </summary>
        string AutAttRptMailReceivers { set; }
    }
}
