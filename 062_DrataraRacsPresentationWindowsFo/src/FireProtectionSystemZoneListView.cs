/*
 * Shows fire protection system zones in a grid and adds an unbound "ATZ" column that lists each
 * zone's attendance zone names. FillControls replaces the backing collection and binds it as the
 * grid's data source. The grid then asks GridView_UnboundColumnData for each row's text, which is
 * looked up by zone ID in that same collection. Tooltips flag deleted rows on the notification
 * column and list attendance zones one per line. UpdateSelectedRow and RemoveSelectedRow edit that
 * collection in place.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FireProtectionSystemZoneListView : FireProtectionSystemObjectListView, IFireProtectionSystemZoneListView
    {
        private List<FireProtectionSystemZoneAttendanceZone> _fireProtectionSystemZoneAttendanceZoneCollection;
        private GridColumn _gridColumnAttendanceZones;

        /// <summary>
        /// Starts as an empty collection, so DisposeView can clear it even if FillControls was
        /// never called.
        /// </summary>
        private FireProtectionSystemZoneCollection _fireProtectionSystemZonesCollection = new FireProtectionSystemZoneCollection(new List<FireProtectionSystemZone>());

        public FireProtectionSystemZoneListView()
        {
            // Subscribed once in the constructor, so every unbound column request from the grid
            // goes through this handler.
            gridView.CustomUnboundColumnData += GridView_UnboundColumnData;
        }

        #region PROPERTIES
        public string GridColumnAttendanceZones { get; set; }

        public string GridColumnAttendanceZoneNullText { get; set; }

        public string GridColumnAttendanceRepositoryCaption { get; set; }

        public string NoneText { get; set; }

        public string ObjectNotAvailableInCurrentScope { get; set; }

        #endregion

        #region PRIVATE METHODS

        protected override void InitGridColumns()
        {
            base.InitGridColumns();

            // The field name "ATZ" must match the string checked in the unbound data handler and
            // the tooltip code. The caption is read from GridColumnAttendanceZones at this moment,
            // so that property must be set before InitGridColumns runs.
            _gridColumnAttendanceZones = GridControlHelper.CreateColumn("ATZ", 6, false, 0, "", -1)
                .UnboundType(UnboundColumnType.String)
                .Visible(true)
                .AllowMove(false)
                .AllowFilter(false)
                .AllowSort(false)
                .AllowShowHide(false).Caption(GridColumnAttendanceZones);

            AddColumnToGrid(_gridColumnAttendanceZones);
        }

        public void FillUnboundColumn(List<FireProtectionSystemZoneAttendanceZone> attendanceZones)
        {
            _fireProtectionSystemZoneAttendanceZoneCollection = attendanceZones;
        }

        private void GridView_UnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.FieldName == "ATZ")
            {
                // Rows that are not zones leave e.Value unset, so the cell shows no text.
                if (!(e.Row is FireProtectionSystemZone fireProtectionSystemZone))
                {
                    return;
                }

                // Finds the zone by ID in the current collection. First throws if no zone there
                // has that ID.
                var fireProtectionSystemZone2 = _fireProtectionSystemZonesCollection.First(fps => fps.ID == fireProtectionSystemZone.ID);

                // For example, attendance zones "A" and "B" give "A, B", and a zone with no
                // attendance zones gives NoneText.
                e.Value = GetStringOfAttendanceZoneNames(fireProtectionSystemZone2.AttendanceZones.ToList());
            }
        }

        protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only tooltips for the grid control are handled. Any other control keeps its existing
            // e.Info.
            if (e.SelectedControl != gridControl)
            {
                return;
            }

            // Stays null unless one of the cases below builds a tooltip. A null e.Info shows no
            // tooltip.
            ToolTipControlInfo info = null;

            try
            {
                if (!(gridControl.GetViewAt(e.ControlMousePosition) is GridView view))
                {
                    return;
                }

                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                // Group rows and other special rows have negative handles, so only data cells get
                // a tooltip.
                if (hitInfo.InRowCell && hitInfo.RowHandle >= 0)
                {
                    if (hitInfo.Column == notificationColumn)
                    {
                        // A missing State value becomes -1, which is parsed as an sbyte and so
                        // never equals Deleted. Only deleted rows get a tooltip here, shown with
                        // image index 3.
                        if (sbyte.Parse((gridView.GetRowCellValue(hitInfo.RowHandle, "State") ?? -1).ToString()) == (int)EntityState.Deleted)
                        {
                            info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), ToolTipObjectDeletedText);
                            toolTipController.ImageIndex = 3;
                        }

                        // This return still runs the finally block, so e.Info is assigned.
                        return;
                    }
                    else if (hitInfo.Column == _gridColumnAttendanceZones)
                    {
                        var value = gridView.GetRowCellValue(hitInfo.RowHandle, "ATZ");
                        string text = string.Empty;

                        if (value != null)
                        {
                            // "A, B" becomes "A" and "B" on separate lines. A name that itself
                            // contains ", " is split as well.
                            text = value.ToString().Replace(", ", Environment.NewLine);
                        }

                        if (!text.IsNullOrEmpty())
                        {
                            info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), text);
                            // Clears the image that the deleted-row case may have set on the
                            // shared controller.
                            toolTipController.ImageIndex = -1;
                        }
                    }
                }
            }
            catch
            {
                // On any exception, whatever tooltip was built so far is still applied.
                e.Info = info;
            }
            finally
            {
                //Creates tooltip
                e.Info = info;
            }
        }

        private string GetStringOfAttendanceZoneNames(List<FireProtectionSystemZoneAttendanceZone> listOfAttendanceZones)
        {
            // An empty list gives NoneText. A null list throws here.
            if (listOfAttendanceZones.Count == 0)
            {
                return NoneText;
            }

            return string.Join(", ", listOfAttendanceZones.Select(az => az.AttendanceZoneName).ToArray());
        }

        #endregion

        #region PUBLIC METHODS

        public override object GetSelectedRowId()
        {
            var fireProtectionSystemZone = (FocusedRow as FireProtectionSystemZone);

            if (fireProtectionSystemZone != null)
            {
                return (fireProtectionSystemZone.ID);
            }

            // Returned when the focused row is not a zone, so callers must treat -7000 as "no
            // selection".
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is FireProtectionSystemZone))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var updatedFireProtectionSystemZone = (FireProtectionSystemZone)data;

            // Single throws if the ID is missing or appears more than once. Otherwise the updated
            // zone replaces the old one at the same index.
            _fireProtectionSystemZonesCollection[_fireProtectionSystemZonesCollection.IndexOf(_fireProtectionSystemZonesCollection.Single(ap => ap.ID == updatedFireProtectionSystemZone.ID))] = updatedFireProtectionSystemZone;
        }

        public void FillControls(IList<FireProtectionSystemZone> zones)
        {
            // ToList builds a new list, so later changes to the caller's list are not seen by this
            // view.
            _fireProtectionSystemZonesCollection = new FireProtectionSystemZoneCollection(zones.ToList());
            DataSource = _fireProtectionSystemZonesCollection;
        }

        public override void DisposeView()
        {
            // Cleared before the base class tears down the rest of the view.
            _fireProtectionSystemZonesCollection.Clear();

            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused zone from the backing collection.
            _fireProtectionSystemZonesCollection.Remove(FocusedRow as FireProtectionSystemZone);
        } 
        #endregion
    }
}
