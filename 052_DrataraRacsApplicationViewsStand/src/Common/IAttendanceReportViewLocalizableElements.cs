/*
 * Declares the text slots of an attendance report view so that a caller can push localized
 * captions into it. Most members are write-only, so the view receives labels, group titles, button
 * texts and grid captions but gives no way to read them back. The members from EventNotExistText
 * through DetailedReportGroupReportText are read-write, apart from the five button texts among
 * them, so code holding the view can also fetch those strings again. The view decides which
 * control shows each value; only strings cross this contract.
 */
using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceReportViewLocalizableElements
    {
        String LabelStartDate { set; }
        String LabelEndDate { set; }
        String GroupListText { set; }
        String GroupoDetailsText { set; }
        String GroupWhereText { set; }
        String GroupWhenText { set; }
        String GroupWhoText { set; }
        String GroupFilterSettingsText { set; }
        String ButtonLoadText { set; }
        /// <summary>
        /// These three use the lowercase string alias, which is the same type as String, so mixing
        /// the two spellings changes nothing for implementers.
        /// </summary>
        string NextAttendanceCaption { set; }
        string PreviousAttendanceCaption { set; }
        string LabelAttendanceZones { set; }
        /// <summary>
        /// Nine captions for the summary grid, one member per column, so adding a column means
        /// adding a member here and in every implementer.
        /// </summary>
        String GridColumnUserNameCaption { set; }
        String GridColumnUserFirstNameCaption { set; }
        String GridColumnUserLastNameCaption { set; }
        String GridColumnTotalTimeCaption { set; }
        String GridColumnDaysCountCaption { set; }
        String GridColumnEntryCountCaption { set; }
        String GridColumnExitCountCaption { set; }
        String GridColumnUserIdCaption { set; }
        String GridColumnUserExternalIdCaption { set; }
        String LabelUserId { set; }
        String LabelUserName { set; }
        String LabelUserExternalId { set; }
        String LabelTotalTime { set; }
        String LabelEntriesCount { set; }
        String LabelExistsCount { set; }
        String LabelDaysCount { set; }
        String ComboBoxAttendanceZoneNullText { set; }
        /// <summary>
        /// Read-write, unlike the members above, so a caller can read this text back after it has
        /// been set.
        /// </summary>
        string EventNotExistText { get; set; }

        string AttendanceDurationText { get; set; }

        /// <summary>
        /// The print texts come in two sets, this one for the zone-wide report and the
        /// UserAttendanceReport set for one user, and each set has its own From, To and Area
        /// strings so the two reports can word them differently.
        /// </summary>
        string AttendanceReportPrintText { get; set; }
        string AttendanceReportHeaderText { get; set; }
        string AttendanceReportFromText { get; set; }
        string AttendanceReportToText { get; set; }
        string AttendanceReportAreaText { get; set; }

        string UserAttendanceReportPrintText { get; set; }
        string UserAttendanceReportHeaderText { get; set; }
        string UserAttendanceReportUserNameText { get; set; }
        string UserAttendanceReportFromText { get; set; }
        string UserAttendanceReportToText { get; set; }
        string UserAttendanceReportAreaText { get; set; }

        /// <summary>
        /// The five button captions are write-only again, even though they sit between read-write
        /// groups.
        /// </summary>
        String ButtonReportText { set; }
        String ButtonUserReportText { set; }
        String ButtonFirstLastReportText { set; }
        String ButtonFirstLastDetailedReportText { set; }
        String ButtonDetailedAttendanceReportText { set; }

        /// <summary>
        /// First/last report texts. The detailed variant below gets only four members of its own: a
        /// form caption, a group text, a header and a user column caption.
        /// </summary>
        string FirstLastReportFormCaption { get; set; }
        string FirstLastReportLabelAttendanceZone { get; set; }
        string FirstLastReportLabelFrom { get; set; }
        string FirstLastReportLabelTo { get; set; }
        string FirstLastReportGroupReportText { get; set; }
        string FirstLastReportGridColumnDateCaption { get; set; }
        string FirstLastReportGridColumnFirstEntryCaption { get; set; }
        string FirstLastReportGridColumnFirstUserCaption { get; set; }
        string FirstLastReportGridColumnLastExitCaption { get; set; }
        string FirstLastReportGridColumnTimeCaption { get; set; }
        string FirstLastReportGridColumnLastUserCaption { get; set; }
        string FirstLastReportButtonOKText { get; set; }
        string FirstLastReportButtonReportText { get; set; }
        string FirstLastReportHeaderText { get; set; }
        string FirstLastDetailedReportFormCaption { get; set; }
        string FirstLastDetailedReportGroupReportText { get; set; }
        string FirstLastDetailedReportReportHeaderText { get; set; }
        string FirstLastDetailedReportGridColumnUserCaption { get; set; }

        /// <summary>
        /// Detailed attendance report texts: a header, entry and exit column captions, the form
        /// caption and the group text, all read-write.
        /// </summary>
        string DetailedReportReportHeaderText { get; set; }
        string DetailedReportGridColumnEntryCaption { get; set; }
        string DetailedReportGridColumnExitCaption { get; set; }
        string DetailedReportFormCaption { get; set; }
        string DetailedReportGroupReportText { get; set; }
        /// <summary>
        /// The remaining members are write-only again: captions for search, preview, the table and
        /// calendar view buttons, and a grid with date, entry, exit and duration columns.
        /// </summary>
        String SearchText { set; }

        String GroupPreviewText { set; }

        String ButtonTableViewText { set; }

        String ButtonCalendarViewText { set; }

        String GridColumnDateText { set; }

        String GridColumnEntryDateTimeText { set; }

        String GridColumnExitDateTimeText { set; }

        String GridColumnDurationText { set; }

        String NoneEntryText { set; }

        String NoneExitText { set; }
    }
}
