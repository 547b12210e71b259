/*
 * Defines the attendance report screen for its presenter. The presenter fills zones and report
 * rows, reads back the zone, date range and selected person, and shows one of several report
 * kinds. User actions flow to IAttendanceReportViewEvents, which has a command per report kind and
 * a show-help command for three of them. Captions and person filtering come from the inherited
 * localizable and filter interfaces.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a attendance report view.
	/// </summary>
	public interface IAttendanceReportView : IView, ICommandSource, IAttendanceReportViewLocalizableElements, IUserObjectsFilter, IUserObjectsFilterLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAttendanceReportViewEvents EventsHandler { get; set; }

		void FillControls(IEnumerable<UserAttendanceReport> personAttendanceReports);

		void FillAttendanceZones(IList<AttendanceZone> attendanceZones);

		void SelectFirstAttendanceZoneWithoutRaisingEvent();

		/// <summary>
		/// Zone and both dates are nullable, so any unset filter reaches the presenter as null.
		/// </summary>
		int? AttendanceZoneId { get; }
		DateTime? StartDate { get; }
		DateTime? EndDate { get; }
		string SelectedPersonName { get; }

		/// <summary>
		/// Unlike the localizable members these are read-write, so the presenter can set report
		/// texts and read them back when it shows a report.
		/// </summary>
		string ReportCreatedBy { get; set; }
		string ReportDateText { get; set; }
		string ReportFooter { get; set; }

		void ShowValidatingErrors(ValidationResult validationResult);

		void ClearValidatingErrors();

        /// <summary>
        /// Takes one report for the details area; ClearReportDetails is its counterpart.
        /// </summary>
        void UpdateReportDetails(UserAttendanceReport attendanceReport);

		void ClearReportDetails();

		void SetSchedulerDataRange(DateTime start, DateTime end);

		/// <summary>
		/// Each detailed display call takes its rows plus display strings for the range and zone;
		/// ShowReport and ShowUserAttendanceReport take strings only, the latter adding the person
		/// name.
		/// </summary>
		void ShowFirstLastReport(IList<FirstLastReportData> result, string fromDate, string toDate, string attendanceZone);

        void ShowFirstLastDetailedReport(IList<FirstLastDetailedReportData> firstLastDetailedReportData, string fromDate, string toDate, string attendanceZoneName);

        void ShowDetailedAttendanceReport(IList<DetailedAttendanceReportData> detailedReportData, string fromDate, string toDate, string attendanceZoneName);

        void ShowReport(string fromDate, string toDate, string attendanceZone);

        void ShowUserAttendanceReport(string fromDate, string toDate, string attendanceZone, string personName);

		void HideGroupWhere();
	}


	/// <summary>
	/// Interface for a attendance report view's events handler.
	/// </summary>
	public interface IAttendanceReportViewEvents : IViewEvents
    {
        void OnTestCommand();

        void OnLoadCommand();

		void OnSelectedRowChanged();

		/// <summary>
		/// Called when attendance zone is selected in combobox.
		/// </summary>
		void OnAttendanceZoneChanged();

        void OnReportCommand();

		void OnFirstLastReportCommand();

		void OnDetailsTableViewReportCommand();

		void OnFirstLastDetailedReportCommand();

		void OnDetailedAttendanceReportCommand();


		/// <summary>
		/// Called when filter person object is changed.
		/// </summary>
		void OnSelectedFilterObjectChanged();


		/// <summary>
		/// Help commands exist only for the FirstLast, FirstLastDetailed and DetailedAttendance
		/// reports, not for OnReportCommand or OnDetailsTableViewReportCommand.
		/// </summary>
		void OnFirstLastReportShowHelpCommand();

		void OnFirstLastDetailedReportShowHelpCommand();

		void OnDetailedAttendanceReportShowHelpCommand();
	}
}
