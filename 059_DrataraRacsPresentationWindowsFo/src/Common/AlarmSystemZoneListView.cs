/*
 * Shows alarm system zones in a grid with an extra column that turns each zone's AlarmZoneID into
 * a name. A single lookup repository item is created in the constructor. InitGridColumns attaches
 * it to the AlarmZoneID column, and FillAlarmZones supplies the zones it resolves from.
 * FillControls binds the grid to an AlarmSystemZoneCollection copied from the given list, and the
 * row update, remove and flag overrides work on that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.Utils;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public class AlarmSystemZoneListView : Dratara.Racs.Presentation.WindowsForms.Common.Views.AlarmSystemObjectListView, IAlarmSystemZoneListView
    {
        public AlarmSystemZoneListView()
        {
            // Built from the member names DisplayName and ID; the same item is reused by
            // InitGridColumns and FillAlarmZones.
            _alarmZoneRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID");
        }

        protected override void InitGridColumns()
        {
            // The base columns come first, so the alarm zone column is added after them.
            base.InitGridColumns();
            // Sets the text shown for a row with no alarm zone, and a Name column in the dropdown
            // list.
            _alarmZoneRepositoryItem.NullText(GridColumnAlarmZoneNullText).AddColumn("Name", GridColumnAlarmZoneRepositoryCaption);
            DevExpress.XtraGrid.Columns.GridColumn alarmZoneColumn = Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("AlarmZoneID", GridColumnType.LookUp).Caption(GridColumnAlarmZoneCaption).Width(150)
                .RepositoryItem(_alarmZoneRepositoryItem);
            // Filtering matches the zone names shown in the cells, not the numeric AlarmZoneID
            // values.
            alarmZoneColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            AddColumnToGrid(alarmZoneColumn);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _alarmZoneRepositoryItem;

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AlarmSystemZone))
                throw new ArgumentException("Invalid param type", "data");

            AlarmSystemZone alarmSystemZone = data as AlarmSystemZone;

            // Replaces the row with the same ID; Single throws if no row has that ID, or if more
            // than one does.
            _alarmSystemZonesCollection[_alarmSystemZonesCollection.IndexOf
                (_alarmSystemZonesCollection.Single(ap => ap.ID == alarmSystemZone.ID))] = alarmSystemZone;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AlarmSystemZone alarmSystemZone = this.FocusedRow as AlarmSystemZone;

            // The focused zone's State is set to 4 and the grid is rebound; when no zone is
            // focused, the grid is only rebound.
            if (alarmSystemZone != null)
                alarmSystemZone.State = 4;

            _alarmSystemZonesCollection.ResetBindings();
        }


        public void FillAlarmZones(IList<AlarmZone> alarmZones)
        {
            // Until this runs, the column has no zones to resolve IDs against.
            _alarmZoneRepositoryItem.DataSource = alarmZones;
        }

        public void FillControls(IList<AlarmSystemZone> Zones)
        {
            // A copy of the list is wrapped, and the new collection replaces the old one as the
            // DataSource.
            _alarmSystemZonesCollection = new AlarmSystemZoneCollection(Zones.ToList());
            this.DataSource = _alarmSystemZonesCollection;
        }

        private AlarmSystemZoneCollection _alarmSystemZonesCollection = new AlarmSystemZoneCollection(new List<AlarmSystemZone>());

        public override void DisposeView()
        {
            // Emptying the collection before the base teardown leaves no rows bound.
            _alarmSystemZonesCollection.Clear();
            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            // If no zone row is focused, null is passed to Remove.
            this._alarmSystemZonesCollection.Remove(this.FocusedRow as AlarmSystemZone);
        }
    }
}
