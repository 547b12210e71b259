/*
 * Edits a fire protection system zone together with the attendance zones tied to it, using the
 * shared FPS text boxes and attendanceZoneSelector. FillAttendaceZones loads the selector's items.
 * The Check methods then tick IDs among them, and GetCheckedAttendanceZonesIds reads the ticked
 * entries back as IDs.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation.DataAnnotationsValidation;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FireProtectionSystemZoneEditView : FireProtectionSystemObjectEditView, IFireProtectionSystemZoneEditView
    {
        /// <summary>
        /// Built by FillAttendaceZones and null until that runs; nothing else in this class reads
        /// it.
        /// </summary>
        private List<AttendanceZoneSelectorDto> _datasource;

        public void FillAttendaceZones(IEnumerable<AttendanceZone> attendanceZones)
        {
            // Every zone starts unchecked, and ticks come later from the Check methods. An empty
            // sequence gives an empty selector.
            _datasource = attendanceZones.
                Select(attendanceZone => new AttendanceZoneSelectorDto(attendanceZone.ID, attendanceZone.DisplayName, false)).
                ToList();

            attendanceZoneSelector.FillObjects(_datasource);
        }

        public void FillControls(FireProtectionSystemZone zone)
        {
            txtID.Text = zone.ID.ToString();
            txtName.Text = zone.Name;
            txtDescription.Text = zone.Description;
            txtFireProtectionSystemName.Text = zone.FpsObjectName;
            txtFireProtectionSystemID.Text = zone.FpsObjectID;
        }
        
        public IList<int> GetCheckedAttendanceZonesIds()
        {
            // Only entries whose IsChecked is true are returned, in the order the selector
            // supplies them.
            return attendanceZoneSelector.GetCheckedAttendanceZonesSelectorData()
                .Where(attendanceZoneData => attendanceZoneData.IsChecked)
                .Select(attendanceZoneData => attendanceZoneData.ID)
                .ToList();
        }

        public void CheckAssignedAttendanceZones(List<int> checkedAttendanceZones)
        {
            attendanceZoneSelector.SetChecked(checkedAttendanceZones);
        }

        /// <summary>
        /// Ticks the given zones, then passes the same IDs to DisableItems; the ID list is built
        /// once for each call.
        /// </summary>
        public void CheckAssignedAttendanceZonesOutsideOrganization(List<AttendanceZone> checkedAttendanceZones)
        {
            attendanceZoneSelector.SetChecked(checkedAttendanceZones.Select(e => e.ID).ToList());
            attendanceZoneSelector.DisableItems(checkedAttendanceZones.Select(e => e.ID).ToList());
        }

    }
}
