/*
 * Edit view for a fire protection zone. Beyond the shared editor, it lists attendance zones,
 * checks the assigned ones and returns the IDs that are checked.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFireProtectionSystemZoneEditView : IFireProtectionSystemObjectEditView
	{
        void FillControls(FireProtectionSystemObject zone);
        void FillAttendaceZones(IEnumerable<AttendanceZone> attendanceZones);
        /// <summary>
        /// Assigned zones are checked by ID here, but zones outside the organization arrive as full
        /// objects in the next method.
        /// </summary>
        void CheckAssignedAttendanceZones(List<int> checkedAttendanceZones);
        void CheckAssignedAttendanceZonesOutsideOrganization(List<AttendanceZone> checkedAttendanceZones);
        IList<int> GetCheckedAttendanceZonesIds();
    }
}
