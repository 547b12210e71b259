/*
 * Write-only captions for the edit-zone form, covering the same fields as the add form.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneEditViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string LabelName { set; }
        string LabelMonitoringTime { set; }
        string LabelMinDurationOfStay { set; }
        string LabelMaxDurationOfStay { set; }
        string LabelDescription { set; }
        /// <summary>
        /// The automatic report labels, in a different order from the add form but with the same
        /// seven members.
        /// </summary>
        string GroupAutAttRptText { set; }
        string LabelAutAttRptIsActive { set; }
        string LabelAutAttRptBackwardTime { set; }
        string LabelAutAttRptReportFormat { set; }
        string LabelAutAttRptCommunicationService { set; }
        string LabelAutAttRptSchedule { set; }
        string LabelAutAttRptSmtpSetting { set; }
        string LabelAutAttRptMailReceivers { set; }
    }
}
