/*
 * Shows the attendance in one zone over a date range, one row per person, and prints it in several
 * layouts. OnLoaded lists the zones. OnLoadCommand checks the zone and dates, asks the zone
 * service for per-person reports covering whole days, filters them by the chosen persons or
 * groups, and keeps them in _reports. Row selection and every print command read _reports, so they
 * show what the last load returned. Changing the zone empties _reports until the next load. The
 * focused row is matched to its report by person name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The attendance in a zone over a period, a row a person (of the persons, or the user groups' persons, filtered, if any), with the focused
    /// person's stays; printed as the list, one person's stays, each day's first entry and last exit (of all, or a
    /// person), or all stays.
    /// </summary>
    [ViewPresenter]
    public class AttendanceReportViewPresenter : BaseViewPresenter<IAttendanceReportView>, IAttendanceReportViewPresenter, IAttendanceReportViewEvents
    {
        /// <summary>
        /// Kept from loading so that the headers of printed reports can look up the chosen zone's
        /// name.
        /// </summary>
        private IList<AttendanceZone> _zones = new List<AttendanceZone>();
        /// <summary>
        /// Rows of the last load. Row selection and all print commands use them; the list is empty
        /// before the first load and after a zone change.
        /// </summary>
        private IList<UserAttendanceReport> _reports = new List<UserAttendanceReport>();

        public AttendanceReportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AttendanceZone; }
        }

        private IAttendanceReportView Report
        {
            get { return View as IAttendanceReportView; }
        }

        private IAttendanceZoneProxyService Zones
        {
            get { return this.DataService<IAttendanceZoneProxyService>(); }
        }

        public override void OnLoaded()
        {
            // Zones are read once, when the view loads, and the same list also serves ZoneName.
            _zones = Zones.GetAll();
            Report.FillAttendanceZones(_zones);
            Report.SelectFirstAttendanceZoneWithoutRaisingEvent();
            Report.HideVisitorAndAssetOptions();
        }

        public void OnLoadCommand()
        {
            // All three checks run before any error is shown, so every missing field is reported
            // together.
            var validation = new ValidationResult();
            if (Report.AttendanceZoneId == null)
            {
                validation.Add(Required("AttendanceZoneId"));
            }
            if (Report.StartDate == null)
            {
                validation.Add(Required("StartDate"));
            }
            // An end date before the start date is reported on EndDate with the same message as a
            // missing one; with no start date, only a missing end date is flagged here.
            if (Report.EndDate == null || Report.StartDate != null && Report.EndDate < Report.StartDate)
            {
                validation.Add(Required("EndDate"));
            }
            if (validation.HasErrors())
            {
                Report.ShowValidatingErrors(validation);
                return;
            }
            Report.ClearValidatingErrors();
            // The range covers whole days: an end date of day D becomes D at 23:59:59.9999999,
            // because AddDays(1) gives the next midnight and AddTicks(-1) steps one tick back.
            var start = Report.StartDate.Value.Date;
            var end = Report.EndDate.Value.Date.AddDays(1).AddTicks(-1);
            // A null or empty choice means no filtering (see the Where below).
            var chosen = Report.IsPersonFilterSelected || Report.IsGroupFilterSelected ? Report.SelectedObjectsIdentifiers : null;
            // Person ID to group ID, built only for the group filter, so that each report's person
            // can be matched to the chosen groups.
            var groupOf = Report.IsGroupFilterSelected ? this.DataService<IAccessUserPersonProxyService>().GetAllListItems().ToDictionary(p => p.ID, p => p.GroupID) : null;
            // A row is kept when nothing is chosen, when its UserId is chosen under the person
            // filter, or when its person's group is chosen under the group filter; a person
            // missing from the map or without a group counts as group 0.
            _reports = Zones.GetAttendanceReports(Report.AttendanceZoneId.Value, start, end)
                .Where(r => chosen == null || chosen.Length == 0 || chosen.Contains(groupOf == null ? r.UserId : groupOf.TryGetValue(r.UserId, out var group) ? group ?? 0 : 0)).ToList();
            Report.FillControls(_reports);
            Report.SetSchedulerDataRange(start, end);
            // Details are cleared because no row of the new list is focused yet.
            Report.ClearReportDetails();
        }

        /// <summary>
        /// Builds an error for the named view property, with the generic not-valid message.
        /// </summary>
        private static ValidationInfo Required(string propertyName)
        {
            return new ValidationInfo
            {
                PropertyName = propertyName, Message = EntityValidationLocalization.ObjectIsNotValid, ValidationInfoType = ValidationInfoType.Error
            };
        }

        private UserAttendanceReport SelectedReport
        {
            // Matched by name, so when two rows share a name the first one wins; null when no row
            // is focused or the name is not found.
            get { return _reports.FirstOrDefault(r => r.UserName == Report.SelectedPersonName); }
        }

        public void OnSelectedRowChanged()
        {
            var selected = SelectedReport;
            if (selected == null)
            {
                Report.ClearReportDetails();
            }
            else
            {
                Report.UpdateReportDetails(selected);
            }
        }

        public void OnAttendanceZoneChanged()
        {
            // Dropping the rows keeps another zone's data from being shown or printed.
            _reports = new List<UserAttendanceReport>();
            Report.FillControls(_reports);
            Report.ClearReportDetails();
        }

        /// <summary>The persons or the user groups to choose from when the filter is on them (the load reads no other choice).</summary>
        public void OnSelectedFilterObjectChanged()
        {
            // Persons are read with the session token and groups without it; with neither filter
            // the choice list is empty.
            Report.FillObjects(Report.IsPersonFilterSelected
                ? this.DataService<IAccessUserPersonProxyService>().GetAllListItems(CurrentSessionToken).Cast<NamedEntityBase>().ToList()
                : Report.IsGroupFilterSelected
                    ? this.DataService<IAccessUserGroupProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList()
                    : new List<NamedEntityBase>());
        }

        /// <summary>
        /// Header texts come straight from the view and are null while a date or zone is unset.
        /// </summary>
        private string From => Report.StartDate?.ToShortDateString();

        private string To => Report.EndDate?.ToShortDateString();

        private string ZoneName => _zones.FirstOrDefault(z => z.ID == Report.AttendanceZoneId)?.Name;

        private void SetReportTexts()
        {
            Report.ReportCreatedBy = CurrentOperator?.Name;
            // "g" is the current culture's short date and short time.
            Report.ReportDateText = DateTime.Now.ToString("g");
        }

        public void OnReportCommand()
        {
            SetReportTexts();
            Report.ShowReport(From, To, ZoneName);
        }

        public void OnDetailsTableViewReportCommand()
        {
            SetReportTexts();
            Report.ShowUserAttendanceReport(From, To, ZoneName, Report.SelectedPersonName);
        }

        /// <summary>Each day's first entry and last exit, with who made them.</summary>
        public void OnFirstLastReportCommand()
        {
            // Stays of all loaded rows are grouped by their Date, and the days are put in
            // ascending order.
            var days = _reports.SelectMany(r => r.Attendances).GroupBy(s => s.Date).OrderBy(d => d.Key).Select(day =>
            {
                // Earliest entry among the stays that have one; a day whose stays have no entry
                // gives null FirstEntry and FirstUser.
                var first = day.Where(s => s.Entry != null).OrderBy(s => s.Entry).FirstOrDefault();
                // Latest exit, because the exits are sorted ascending and the last one is taken.
                var last = day.Where(s => s.Exit != null).OrderBy(s => s.Exit).LastOrDefault();
                return new FirstLastReportData
                {
                    Date = day.Key, FirstEntry = first?.Entry, FirstUser = first?.PersonName, LastExit = last?.Exit, LastUser = last?.PersonName
                };
            }).ToList();
            SetReportTexts();
            Report.ShowFirstLastReport(days, From, To, ZoneName);
        }

        /// <summary>Each person's first entry and last exit of each day (of the focused person only, when one is).</summary>
        public void OnFirstLastDetailedReportCommand()
        {
            var selected = SelectedReport;
            // With no focused row every person is included. Stays are grouped by date and person
            // name, so two persons with the same name share a line.
            var days = _reports.Where(r => selected == null || r == selected).SelectMany(r => r.Attendances)
                .GroupBy(s => new { s.Date, s.PersonName }).OrderBy(d => d.Key.Date).ThenBy(d => d.Key.PersonName)
                .Select(day => new FirstLastDetailedReportData
                {
                    Date = day.Key.Date, User = day.Key.PersonName, FirstEntry = day.Min(s => s.Entry), LastExit = day.Max(s => s.Exit)
                }).ToList();
            SetReportTexts();
            Report.ShowFirstLastDetailedReport(days, From, To, ZoneName);
        }

        public void OnDetailedAttendanceReportCommand()
        {
            // Stays are ordered by entry time, or by exit time when there is no entry, and then by
            // name.
            var stays = _reports.SelectMany(r => r.Attendances).OrderBy(s => s.Entry ?? s.Exit).ThenBy(s => s.PersonName).ToList();
            SetReportTexts();
            Report.ShowDetailedAttendanceReport(stays, From, To, ZoneName);
        }

        public void OnFirstLastReportShowHelpCommand()
        {
        }

        public void OnFirstLastDetailedReportShowHelpCommand()
        {
        }

        public void OnDetailedAttendanceReportShowHelpCommand()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
