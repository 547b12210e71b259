/*
 * Defines the attendance monitor screen as its presenter sees it. The view shows two lists of
 * users, In and Out, for a chosen attendance zone, in monitoring or history mode, and forwards
 * user actions to the IAttendanceMonitorViewEvents handler. The presenter fills zones, entry and
 * exit points and both lists, then changes the lists item by item or in batches. It reads back
 * selection, mode, history time and the duration-of-stay bounds. Grid layouts round-trip as byte
 * arrays, captions arrive through the localizable elements and person filtering comes from
 * IUserObjectsFilter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a attendance monitor view.
	/// </summary>
	public interface IAttendanceMonitorView : IView, ICommandSource, IAttendanceMonitorViewLocalizableElements, IUserObjectsFilter, IUserObjectsFilterLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAttendanceMonitorViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Nullable, so having no chosen zone reaches the presenter as null rather than as an id.
		/// </summary>
		int? SelectedAttendanceZoneId { get; }

		bool IsMonitoringMode { get; }

        /// <summary>
        /// Not nullable, so it yields a value in either mode; IsMonitoringMode is what tells the
        /// caller whether that time applies.
        /// </summary>
        DateTime HistoryDateTime { get; }

        /// <summary>
        /// Readable and writable as a plain int array; nothing here defines what each element
        /// means.
        /// </summary>
        int[] ViewSettings { get; set; }

		bool IsAttendanceZoneSelected { get; }

		/// <summary>
		/// The bounds are split by direction: the presenter writes a starting value through these
		/// set-only properties and reads the user's edit back through the get-only
		/// MinDurationOfStayModified and MaxDurationOfStayModified.
		/// </summary>
		short MinDurationOfStay { set; }

		short MaxDurationOfStay { set; }

		short MinDurationOfStayModified { get; }

		short MaxDurationOfStayModified { get; }

		/// <summary>
		/// The single-item getters sit beside the IList getters below, which cover multi-row
		/// selection in each list.
		/// </summary>
		AttendanceMonitorListItem SelectedItemOnListIn { get; }
        AttendanceMonitorListItem SelectedItemOnListOut { get; }

		IList<AttendanceMonitorListItem> SelectedItemsOnListIn { get; }
		IList<AttendanceMonitorListItem> SelectedItemsOnListOut { get; }


		/// <summary>
		/// Takes a nullable short, so null can be passed, which the set-only short properties above
		/// cannot accept.
		/// </summary>
		void SetLookUpEditMinDurationOfStay(short? minDurationOfStay);

        void SetLookUpEditMaxDurationOfStay(short? maxDurationOfStay);

        /// <summary>
        /// The enable and uncheck calls let the presenter drive the bound editors together with the
        /// checked-changed and edit-value-changed events declared on the handler.
        /// </summary>
        void EnabledLookUpEditMinDurationOfStay(bool enabled);

        void EnabledLookUpEditMaxDurationOfStay(bool enabled);

        void UnCheckMinDurationOfStay();

        void UnCheckMaxDurationOfStay();

        /// <summary>
        /// Read-only flags the presenter can query before it changes either bound.
        /// </summary>
        bool IsAllowedChangeMinDurationOfStay { get; }

        bool IsAllowedChangeMaxDurationOfStay { get; }


        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls();

		/// <summary>
		/// Each entry pairs an int key with display text for the duration choices.
		/// </summary>
		void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations);

		void FillAttendanceZones(IList<AttendanceZone> attendanceZones);

		/// <summary>
		/// Meant to select the first zone without raising OnAttendanceZoneChanged, so the presenter
		/// can set an initial zone without re-entering its own handler.
		/// </summary>
		void SelectFirstAttendanceZoneWithoutRaisingEvent();

        void SetAttendanceZone(int id);

		void FillEntryPoints(IList<AccessPoint> entryPoints);

		void FillExitPoints(IList<AccessPoint> exitPoints);

		/// <summary>
		/// A Fill call takes the complete set for one list, whereas the Add and Remove calls below
		/// change it by single item or by batch, batches taking List rather than IList.
		/// </summary>
		void FillInUsers(IList<AttendanceMonitorListItem> items);

		void FillOutUsers(IList<AttendanceMonitorListItem> items);

		/// <summary>
		/// Counts are passed apart from the rows, so a caller that adds or removes rows must also
		/// update the count for the two to match.
		/// </summary>
		void SetInUsersCount(int inUsersCount);
		
		void SetOutUsersCount(int outUsersCount);

		void AddInUsers(List<AttendanceMonitorListItem> items);

		void AddOutUsers(List<AttendanceMonitorListItem> items);

        void RemoveInUsers(List<AttendanceMonitorListItem> items);

        void RemoveOutUsers(List<AttendanceMonitorListItem> items);

		void AddInUser(AttendanceMonitorListItem item);

		void AddOutUser(AttendanceMonitorListItem item);

		void RemoveInUser(AttendanceMonitorListItem item);

        void RemoveOutUser(AttendanceMonitorListItem item);

        /// <summary>
        /// Takes the ValidationResult to display; ClearValidatingErrors removes what was shown.
        /// </summary>
        void ShowValidatingErrors(ValidationResult validationResult);

		void ClearValidatingErrors();

		/// <summary>
		/// The In and Out reports take the same five strings: header, footer, creator, date text
		/// and subheader.
		/// </summary>
		void ShowInReport(string header, string footer, string reportCreatedBy, string reportDateText, string subheader);

		void ShowOutReport(string header, string footer, string reportCreatedBy, string reportDateText, string subheader);

		void ShowHistoryOptions(bool show);


		/// <summary>
		/// Show and Hide toggle the notice whose wording is set through
		/// ChangesCommitRequiredNotificationText.
		/// </summary>
		void ShowChangesCommitNotification();

		void HideChangesCommitNotification();

        /// <summary>
        /// Layouts travel as opaque byte arrays: the value GetListInLayout returns has the type
        /// RestoreListInLayout accepts, and the Out list follows the same pairing.
        /// </summary>
        byte[] GetListInLayout();

        void RestoreListInLayout(byte[] layout);

        byte[] GetListOutLayout();

        void RestoreListOutLayout(byte[] layout);

		/// <summary>
		/// Column rebuilding is separate for each grid, as are the save-layout and restore-columns
		/// button states set below.
		/// </summary>
		void ReInitGridInColumns(); 

		void ReInitGridOutColumns();

		void UpdateViewSettingsFromView();

        void SetListInSaveLayoutButtonEnabled(bool enabled);

        void SetListOutSaveLayoutButtonEnabled(bool enabled);

        void SetListInRestoreColumnsButtonEnabled(bool enabled);

        void SetListOutRestoreColumnsButtonEnabled(bool enabled);

        /// <summary>
        /// Receives the raw photo bytes, a key string, the form caption and the texts for a missing
        /// photo and the close button.
        /// </summary>
        void ShowUserPhoto(byte[] photo, string keyPhotoSvg, string formCaption, string nullPhotoText, string closeText);
    }


    /// <summary>
    /// Interface for a attendance monitor view's events handler.
    /// </summary>
    public interface IAttendanceMonitorViewEvents : IViewEvents
    {
        /// <summary>
        /// Handler side of the monitor: the view calls these when the user acts, and the presenter
        /// answers through IAttendanceMonitorView methods.
        /// </summary>
        void OnTestCommand();

        /// <summary>
		/// Called when attendance zone is selected in combobox.
		/// </summary>
		void OnAttendanceZoneChanged();

		/// <summary>
		/// Called when <c>Report In</c> button is clicked.
		/// </summary>
		void OnReportInCommand();

		/// <summary>
		/// Called when <c>Report Out</c> button is clicked.
		/// </summary>
		void OnReportOutCommand();

		/// <summary>
		/// Called when <c>Delete</c> button within group In Users is clicked.
		/// </summary>
		void OnDeleteInCommand();

		/// <summary>
		/// Called when <c>Refresh</c> button within group In Users is clicked.
		/// </summary>
		void OnRefreshInCommand();

		/// <summary>
		/// Called when <c>Refresh</c> button within group Out Users is clicked.
		/// </summary>
		void OnRefreshOutCommand();

		/// <summary>
		/// Called when filter person object is changed.
		/// </summary>
		void OnSelectedFilterObjectChanged();

		/// <summary>
		/// Called when view mode is changed.
		/// </summary>
		void OnViewModeChanged();

		/// <summary>
		/// Called when <c>Apply</c> button within group Settings is clicked.
		/// </summary>
		void OnApplySettingsCommand();

        /// <summary>
        /// Layout events come three per list, changed, restored and saved, matching the save and
        /// restore buttons whose enabled state the view exposes.
        /// </summary>
        void OnListInLayoutChanged();

        void OnListOutLayoutChanged();

        void OnListOutLayoutRestored();

        void OnListInLayoutRestored();

        void OnListInLayoutSaved();

        void OnListOutLayoutSaved();

		/// <summary>
		/// Photo requests are split by list; ShowUserPhoto on the view is the call that takes the
		/// photo data.
		/// </summary>
		void OnShowUserPhotoInZone();
		
		void OnShowUserPhotoOutZone();

        void OnListInSelectionChanged();

		/// <summary>
		/// These four events follow the duration-of-stay editors: a checkbox change and a value
		/// edit for each bound.
		/// </summary>
		void OnCheckMinDurationOfStayCheckedChanged();
		
		void OnCheckMaxDurationOfStayCheckedChanged();
		
		void OnMinDurationOfStayEditValueChanged();
		
		void OnMaxDurationOfStayEditValueChanged();
	}


	/// <summary>
	/// Interface for localizable attendance monitor elements.
	/// </summary>
	public interface IAttendanceMonitorViewLocalizableElements
	{
		string LabelAttendanceZone { set; }

		string LabelInUsersCount { set; }

		string LabelOutUsersCount { set; }

		string GroupAttendanceZoneText { set; }

		string GroupInUsersText { set; }

		string GroupOutUsersText { set; }

		string ButtonApplyText { set; }

		string ButtonReportText { set; }

		string ButtonDeleteText { set; }

		string ButtonRefreshText { set; }

		string ButtonShowPhotoText { set; }

		string LabelEntryPoints { set; }

		string LabelExitPoints { set; }

		string GridAccessPointColumnNameCaption { set; }

		string GridAccessPointColumnDescriptionCaption { set; }

		string ComboBoxAttendanceZoneEmptyText { set; }

		/// <summary>
		/// ViewModeMonitoringText and ViewModeHistoryText are the only members here that can also
		/// be read back; all others are set-only.
		/// </summary>
		string ViewModeMonitoringText { get; set; }

		string ViewModeHistoryText { get; set; }

		string GroupSettingsText { set; }

		string GroupWhoText { set; }

		string GroupModeText { set; }

		string LabelMode { set; }
		
		string LabelDateAndTime { set; }

		string ButtonColumnsSelectText { set; }

		string ButtonRestoreColumnsLayoutText { set; }

		string ButtonSaveLayoutText { set; }

		string ChangesCommitRequiredNotificationText { set; }

		string ShowUsersInLabel { set; }

		string ShowUsersOutLabel { set; }

		string ViewSettingsLabel { set; }

		string LabelItemMinDurationOfStay { set; }

		string LabelItemMaxDurationOfStay { set; }
	}
}
