/*
 * Captions and display texts for the access users location grid.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IAccessUsersLocationViewViewLocalizableElements
    {
        string GridColumnUserIDCaption { set; }
        string GridColumnUserNameCaption { set; }
        string GridColumnLastAccessGrantedDateTime { set; }
        string GridColumnLastAccessGrantedAccessPoint { set; }
        string GridColumnLastAccessGrantedAccessCredential { set; }
        string GridColumnCurrentAttendanceZone { set; }
        string GridColumnShowCctvPreview { set; }

        /// <summary>
        /// Unlike the set-only captions above, these texts also have getters, so code that holds
        /// the view can read back what was set, including the placeholders named for an unknown
        /// access point, credential or zone.
        /// </summary>
        string CustomDisplayTextNoneText { get; set; }
        string CustomDisplayTextUnknownAccessPoint { get; set; }
        string CustomDisplayTextUnknownAccessCredential { get; set; }
        string CustomDisplayTextUnknownAttendanceZone { get; set; }
        string SearchText { get; set; }
        string AttendanceZoneBackwardMonitoringTimePassed { get; set; }
    }
}
