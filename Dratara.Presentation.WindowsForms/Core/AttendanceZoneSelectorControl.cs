using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A drop-down list of attendance zones to check; zones may be checked and disabled from code.
    /// </summary>
    public class AttendanceZoneSelectorControl : CheckedComboBoxEdit
    {
        /// <summary>Whether more than one zone may be checked.</summary>
        public bool MultiSelect
        {
            get { return Properties.AllowMultiSelect; }
            set { Properties.AllowMultiSelect = value; }
        }

        /// <summary>Lists the zones, checked as they say.</summary>
        public void FillObjects(List<AttendanceZoneSelectorDto> zones)
        {
            Properties.Items.Clear();
            foreach (var zone in zones)
            {
                Properties.Items.Add(zone.ID, zone.Name, zone.IsChecked ? CheckState.Checked : CheckState.Unchecked, true);
            }
            RefreshEditValue();
        }

        /// <summary>The zones listed, each with whether it is checked.</summary>
        public IList<AttendanceZoneSelectorDto> GetCheckedAttendanceZonesSelectorData()
        {
            return Properties.Items.Select(i => new AttendanceZoneSelectorDto((int)i.Value, i.Description, i.CheckState == CheckState.Checked)).ToList();
        }

        /// <summary>Checks the zones of the IDs.</summary>
        public void SetChecked(List<int> ids)
        {
            foreach (var item in Properties.Items.Where(i => ids.Contains((int)i.Value)))
            {
                item.CheckState = CheckState.Checked;
            }
            RefreshEditValue();
        }

        /// <summary>Keeps the zones of the IDs from being checked or unchecked.</summary>
        public void DisableItems(List<int> ids)
        {
            foreach (var item in Properties.Items.Where(i => ids.Contains((int)i.Value)))
            {
                item.Enabled = false;
            }
        }
    }
}
