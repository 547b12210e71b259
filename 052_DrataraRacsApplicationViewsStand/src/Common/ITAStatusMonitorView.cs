/*
 * Contract for a status monitoring screen that a presenter drives through EventsHandler. The
 * presenter fills the zones, the filter objects and the monitoring hours, loads the status rows,
 * and reads the chosen zone and backward time back. The view also renders a report from strings
 * the caller has already formatted. It hands out its grid layout as a byte array that
 * GetListLayout and RestoreListLayout pass back and forth.
 */
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for TA status monitor view..
    /// </summary>
    public interface ITAStatusMonitorView: IView, ITAStatusMonitorViewLocalizableElements, IUserObjectsFilter
    {
        ITAStatusMonitorViewEvents EventsHandler { get; set; }

        void FillStatusesGrid(IList<TAStatusData> statusesData);
        void FillAttendanceZones(IList<AttendanceZone> attendanceZones);
        void FillObjects(IList<NamedEntityBase> objects);
        void FillBackwardMonitoringTime(int[] hours);
        /// <summary>
        /// Declared for selecting a default zone without the view calling OnAttendanceZoneChanged
        /// on its handler.
        /// </summary>
        void SelectFirstAttendanceZoneWithoutRaisingEvent();
        void AddStatuses(IList<TAStatusData> statusesData);

        /// <summary>
        /// Nullable, so callers must handle the case where no zone value is returned.
        /// </summary>
        int? AttendanceZoneId { get; }
        int BackwardMonitoringTime { get; }

        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();
        void ShowReport(string fromDate, string toDate, string attendanceZone, string reportCreatedBy, string reportDateText, string reportFooter);
        void ClearStatusesGrid();

        void AssignLayoutEvent();

        byte[] GetListLayout();
        void RestoreListLayout(byte[] layout);

        void SetSaveLayoutButtonEnabled(bool enabled);
        void SetRestoreLayoutButtonEnabled(bool enabled);
        void LoadButtonEnabled(bool enabled);
    }
}
