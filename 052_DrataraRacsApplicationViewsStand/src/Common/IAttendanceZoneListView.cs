/*
 * List view for attendance zones. The presenter fills it with the zone array and with the
 * monitoring time ranges, and commands come back through the handler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneListView : IListView, IAttendanceZoneListViewLocalizableElements
    {
        #region Properties

        IAttendanceZoneListViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        void FillControls(AttendanceZone[] attendanceZones);

        /// <summary>
        /// Supplies id and text pairs, so the list can show a readable monitoring time for each
        /// zone.
        /// </summary>
        void FillMonitoringTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);
        #endregion
    }
}
