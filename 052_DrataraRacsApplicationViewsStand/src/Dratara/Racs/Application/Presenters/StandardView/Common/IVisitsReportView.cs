/*
 * Contract for the visits report screen, which is a plain view rather than a dialog. The presenter
 * fills the criteria controls and the group, status, date type and company lists, and loads the
 * visit rows. It then changes those rows piece by piece through added, updated and deleted visits
 * or a single-row update. It enables or disables buttons and bars, drives a top message with an
 * optional action button, and exports or shows a report. The grid layout is saved and restored as
 * a byte array, and user actions arrive through EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitsReportView : IView, ICommandSource, IVisitsReportViewLocalizableElements
    {
        IVisitsReportViewEvents EventsHandler { get; set; }

        void FillControls(IList<VisitReportViewData> visits);
        void FillReportCriteriaControls(VisitsReportCriteria reportCriteria);
        void FillGroups(IList<AccessUserGroup> userGroups);
        void FillStatuses(IList<ListItem> statuses);
        void FillDateTypes(IList<ListItem> dateTypes);
        void FillCompanies(IList<UniversalDictionaryItem> universalDictionaryCompanies);
        /// <summary>
        /// Takes the same four report texts as ShowReport, plus an export format and a target path.
        /// </summary>
        void ExportData(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText, string exportFormat, string path);
        void ShowReport(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText);
        void UpdateRow(VisitReportViewData visitReportData);
        void AddNewVisits(IList<VisitReportViewData> newVisits);
        void UpdateVisits(IList<VisitReportViewData> updatedVisits);
        /// <summary>
        /// Deletion works by visit id, while additions and updates take full VisitReportViewData
        /// rows.
        /// </summary>
        void DeleteVisits(int[] deletedVisitIds);
        void SetEditVisitButtonEnabled(bool enabled);
        void SetCancelVisitButtonEnabled(bool enabled);
        void SetEndVisitButtonEnabled(bool enabled);
        void SetChangePlannedEndVisitButtonEnabled(bool enabled);
        void SetReportButtonEnabled(bool enabled);
        void SetRemoteManagementBarEnabled(bool enabled);
        void SetExportBarEnabled(bool enabled);
        VisitsReportCriteria GetVisitsReportCriteria();
        VisitReportViewData GetFocusedVisitReportViewData();
        /// <summary>
        /// Lets the presenter tell a focused filter row apart from a focused visit row.
        /// </summary>
        bool IsFocusedRowFilterRow();

        void ShowTopMessageControl();
        void HideTopMessageControl();
        void SetTopMessage(string message);
        void ShowTopMessageActionButton();
        void HideTopMessageActionButton();
        void SetTopMessageActionButtonEnabled(bool enabled);
        void SetSaveLayoutButtonEnabled(bool enabled);
        void SetRestoreLayoutButtonEnabled(bool enabled);
        void ReInitColumns();
        /// <summary>
        /// The layout travels as an opaque byte array: the result of GetListLayout can be stored
        /// and later passed to RestoreListLayout.
        /// </summary>
        byte[] GetListLayout();
        void RestoreListLayout(byte[] layout);
        void RefreshDataSource();
    }
}
