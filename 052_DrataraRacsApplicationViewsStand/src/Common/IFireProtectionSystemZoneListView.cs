/*
 * List view for fire protection zones. It takes the zones and the zone-to-attendance-zone links
 * for an unbound column, and it has its own caption interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemZoneListView : IFireProtectionSystemObjectListView, IFireProtectionSystemZoneListViewLocalizableElements
    {
        void FillControls(IList<FireProtectionSystemZone> zones);
        /// <summary>
        /// Fills a grid column not bound to the zone data, using zone and attendance-zone link
        /// records.
        /// </summary>
        void FillUnboundColumn(List<FireProtectionSystemZoneAttendanceZone> attendanceZones);
    }
    /// <summary>
    /// Unlike the input list captions, these do not extend the shared object-list captions, so each
    /// caption is declared here.
    /// </summary>
    public interface IFireProtectionSystemZoneListViewLocalizableElements
    {
        string GridColumnAttendanceZoneNullText { get; set; }
        string GridColumnAttendanceRepositoryCaption { get; set;
        }
        string GridColumnAttendanceZones { get; set; }
        string NoneText { get; set; }

        string ObjectNotAvailableInCurrentScope { get; set; }

    }
}
