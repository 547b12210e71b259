/*
 * Set-only texts for the visits report screen. They cover a no-data message and placeholders for a
 * missing group or company. They also cover the grid column captions for visitor, credential,
 * attendant, date, access point and visit fields, the toolbar and remote management button
 * captions, and the status and time range labels.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitsReportViewLocalizableElements
    {
        /// <summary>
        /// Text shown when the grid has no rows.
        /// </summary>
        string NoDataText { set; }

        /// <summary>
        /// Texts that stand in for a missing group or company value.
        /// </summary>
        string NullGroupText { set; }
        string NullCompanyText { set; }

        string GridColumnVisitorNameCaption { set; }
        string GridColumnVisitorFirstNameCaption { set; }
        string GridColumnVisitorLastNameCaption { set; }
        string GridColumnVisitorGroupCaption { set; }
        string GridColumnVisitorEmailCaption { set; }
        string GridColumnVisitorPhoneCaption { set; }
        string GridColumnVisitorPostalCode { set; }
        string GridColumnVisitorCityCaption { set; }
        string GridColumnVisitorAddressCaption { set; }
        string GridColumnVisitorIdCaption { set; }
        /// <summary>
        /// The start and end credentials each get a name column and an id column.
        /// </summary>
        string GridColumnStartCredentialNameCaption { set; }
        string GridColumnStartCredentialIdCaption { set; }
        string GridColumnEndCredentialNameCaption { set; }
        string GridColumnEndCredentialIdCaption { set; }
        string GridColumnAttendantNameCaption { set; }
        string GridColumnAttendantIdCaption { set; }
        string GridColumnVisitCardNotReturnedCaption { set; }
        /// <summary>
        /// Actual and planned start and end dates each get a separate column.
        /// </summary>
        string GridColumnVisitStartDateCaption { set; }
        string GridColumnVisitEndDateCaption { set; }
        string GridColumnVisitPlannedStartDateCaption { set; }
        string GridColumnVisitPlannedEndDateCaption { set; }
        string GridColumnStartAccessPointCaption { set; }
        string GridColumnEndAccessPointCaption { set; }
        string GridColumnVisitStatusCaption { set; }
        string GridColumnVisitPurposeCaption { set; }
        string GridColumnVisitToWhomCaption { set; }
        string GridColumnVisitorCompanyCaption { set; }
        string GridColumnVisitRemarksCaption { set; }
        string GridColumnVisitModifiedByOperatorCaption { set; }
        string GridColumnVisitorDeletedCaption { set; }
        string GridColumnVisitZoneCaption { set; }

        /// <summary>
        /// Toolbar captions for report, layout, column choice and export, with export choices for
        /// PDF, XLSX, TXT and DOCX.
        /// </summary>
        string ButtonReportText { set; }
        string ButtonSaveLayoutText { set; }
        string ButtonRestoreDefaultLayoutText { set; }
        string ButtonChooseColumnsText { set; }
        string ButtonExportText { set; }
        string ButtonExportToPdfText { set; }
        string ButtonExportToXlsxText { set; }
        string ButtonExportToTxtText { set; }
        string ButtonExportToDocxText { set; } 
        string ButtonEditVisitText { set; }
        string ButtonRefreshText { set; }
        string ButtonStartProcessText { set; }
        /// <summary>
        /// Remote management captions for the group button and its cancel visit, end visit and
        /// change planned date actions, which match by name SetRemoteManagementBarEnabled and the
        /// OnCancelVisit, OnEndVisit and OnChangeVisitPlannedEnd callbacks.
        /// </summary>
        string ButtonRemoteManagementText { set; }
        string ButtonRemoteManagementCancelVisitText { set; }
        string ButtonRemoteManagementEndVisitText { set; }
        string ButtonRemoteManagementChangeVisitPlannedDateText { set; }
        /// <summary>
        /// Labels for the status and time range criteria.
        /// </summary>
        string LabelStatus { set; }
        string LabelTimeRange { set; }
    }
}
