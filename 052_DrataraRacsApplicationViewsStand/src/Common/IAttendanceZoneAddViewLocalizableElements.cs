/*
 * Write-only captions for the add-zone form. They are split into the general zone fields and the
 * automatic attendance report group, and the presenter cannot read any of them back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneAddViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string LabelName { set; }
        string LabelMonitoringTime { set; }
        string LabelMinDurationOfStay { set; }
        string LabelMaxDurationOfStay { set; }
        string LabelDescription { set; }

        /// <summary>
        /// Labels for the automatic attendance report group, one for each of the seven report
        /// inputs on the add view.
        /// </summary>
        string GroupAutAttRptText { set; }
        string LabelAutAttRptCommunicationService { set; }
        string LabelAutAttRptIsActive { set; }
        string LabelAutAttRptBackwardTime { set; }
        string LabelAutAttRptReportFormat { set; }
        string LabelAutAttRptSchedule { set; }
        string LabelAutAttRptSmtpSetting { set; }
        string LabelAutAttRptMailReceivers { set; }

    }
}
