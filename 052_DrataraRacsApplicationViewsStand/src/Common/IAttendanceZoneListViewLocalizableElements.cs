/*
 * Captions for the zone list: three grid columns and the monitoring button, all read-write so they
 * can be read back.
 */
using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneListViewLocalizableElements
    {
        #region Properties
        String GridColumnMonitoringTimeCaption { get; set; }
        String GridColumnEntryPointsCaption { get; set; }
        String GridColumnExitPointsCaption { get; set; }

        String ButtonAttendanceMonitoreText { get; set; }
        #endregion
    }
}
