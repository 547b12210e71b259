// The plainest working form of the alarm system zone list control, which no file holds: the alarm system terminal's
// zones in a grid, each with the alarm zone (of the access control) it is linked to, chosen in its cell, under the
// members the terminal zones edit view calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The zones of an alarm system terminal; the alarm zone column's look-up links a zone to an alarm zone.
    /// </summary>
    public class AlarmSystemZoneListControl : UserControl
    {
        private readonly GridControl gridControlZones = new GridControl { Name = "gridControlZones" };
        private readonly RepositoryItemLookUpEdit alarmZoneRepositoryItem = new RepositoryItemLookUpEdit { DisplayMember = "Name", ValueMember = "ID" };
        private BindingList<AlarmSystemZone> _zones = new BindingList<AlarmSystemZone>();
        private int _alarmZoneId;

        internal readonly GridView gridViewZones = new GridView();
        public readonly GridColumn gridColumnAlarmSystenZone = new GridColumn { FieldName = "Name", Caption = "Alarm system zone", Visible = true, VisibleIndex = 0 };
        public readonly GridColumn gridColumnAlarmZone = new GridColumn { FieldName = "AlarmZoneID", Caption = "Alarm zone", Visible = true, VisibleIndex = 1 };
        public readonly BarButtonItem BtnUpdateIntegraZones = new BarButtonItem { Caption = "Update integra zones" };
        internal readonly BarButtonItem BtnDelete = new BarButtonItem { Caption = "Delete" };

        public AlarmSystemZoneListControl()
        {
            gridColumnAlarmSystenZone.OptionsColumn.AllowEdit = false;
            gridColumnAlarmZone.ColumnEdit = alarmZoneRepositoryItem;
            gridControlZones.MainView = gridViewZones;
            gridControlZones.RepositoryItems.Add(alarmZoneRepositoryItem);
            gridControlZones.Dock = DockStyle.Fill;
            gridViewZones.Columns.Add(gridColumnAlarmSystenZone);
            gridViewZones.Columns.Add(gridColumnAlarmZone);
            gridViewZones.CellValueChanged += GridViewZonesCellValueChanged;
            Controls.Add(gridControlZones);
        }

        private void GridViewZonesCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gridColumnAlarmZone)
            {
                int alarmZoneId;
                _alarmZoneId = e.Value != null && int.TryParse(e.Value.ToString(), out alarmZoneId) ? alarmZoneId : 0;
            }
        }

        public void InitializeAlarmZoneRepositoryItem(string toolTipSelectAlarmZoneText, string comboBoxAlarmZoneNameColumnCaption, string comboBoxAlarmZoneNullText)
        {
            alarmZoneRepositoryItem.NullText = comboBoxAlarmZoneNullText;
        }

        public void FillControls(AlarmSystemZone[] zones)
        {
            _zones = new BindingList<AlarmSystemZone>(zones.ToList());
            gridControlZones.DataSource = _zones;
        }

        public void FillAlarmZonesRepository(IList<AlarmZone> alarmZones)
        {
            alarmZoneRepositoryItem.DataSource = alarmZones;
        }

        /// <summary>The zones as edited (a new list each time).</summary>
        public List<AlarmSystemZone> Zones
        {
            get { return _zones.ToList(); }
        }

        /// <summary>The focused zone's ID, -1 when no zone row has focus.</summary>
        public int FocusedRowId
        {
            get
            {
                var zone = gridViewZones.GetFocusedRow() as AlarmSystemZone;
                return zone == null ? -1 : zone.ID;
            }
        }

        /// <summary>The alarm zone last chosen in a zone's cell.</summary>
        public int AlarmZoneId
        {
            get { return _alarmZoneId; }
        }
    }
}
