/*
 * Shows the port profiles assigned to an access user group in a grid, including profiles inherited
 * from other objects, and keeps its own PortProfileCollection as the grid's DataSource. The
 * row-editing overrides all work on that collection, so FillControls has to run before them.
 * FillTypes and InitColumns both use the image combo that InitGridColumns creates. Removal takes
 * two calls: GetSelectedRowsIds records the selected profiles, and RemoveSelectedRow later drops
 * the non-inherited ones from that record. Unselected inherited rows are tinted, and a black frame
 * is painted around the focused row after the grid draws.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupPortProfileAssignedListView : AssignedListView, IAccessUserGroupPortProfileAssignedListView
    {
        /// <summary>
        /// Bound as the grid's DataSource by FillControls; the add, update and remove overrides
        /// edit this collection in place rather than rebinding.
        /// </summary>
        private PortProfileCollection _assignedPortProfileCollection;
        /// <summary>
        /// Snapshot of the profiles that were selected when GetSelectedRowsIds last ran;
        /// RemoveSelectedRow works from this list, not from the current selection.
        /// </summary>
        private List<PortProfile> _portProfilesToRemove;

        private RepositoryItemImageComboBox _typeRepositoryItem;

        public AccessUserGroupPortProfileAssignedListView()
        {
            InitializeComponent();
            gridControl.Paint += GridControlPaint;
            gridView.FocusedRowChanged += RowFocusedChanged;
            gridView.RowCellStyle += GridViewRowCellStyle;
        }

        /// <summary>
        /// Selected rows keep the grid's selection colours; only unselected inherited rows get the
        /// colour returned by GetColorForObject(1026), and nothing changes when SystemColorService
        /// is not set.
        /// </summary>
        private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            PortProfile row = GetRow(e.RowHandle) as PortProfile;


            if (!gridView.GetSelectedRows().Contains(e.RowHandle))
            {
                if (row != null && row.Inherited)
                {
                    if (SystemColorService != null)
                        e.Appearance.BackColor = SystemColorService.GetColorForObject(1026);
                }
            }
        }

        #region OVERRIDES

        /// <summary>
        /// Builds the default columns and creates the image combo editor that shows
        /// InheritedFromObjectType; its items are added later by FillTypes, using images from
        /// imageCollection1.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.ID), 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.Name), 2)
                .Caption(GridColumnNameCaption).Width(300));

            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(imageCollection1);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.InheritedFromObjectType), 4)
                .Caption(GridColumnInheritedFromObjectTypeCaption).Width(175).RepositoryItem(_typeRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.InheritedFrom), 5)
                .Caption(GridColumnInheritedFromCaption).Width(175));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.Description), 6)
                .Caption(GridColumnDescriptionCaption).Width(300));
        }

        /// <summary>
        /// Rebuilds the same columns with other widths (ID 80, Name 350, the two inherited columns
        /// 150) and reuses _typeRepositoryItem, so InitGridColumns must have created it first.
        /// </summary>
        public void InitColumns()
        {
            ClearGridColumns();
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.ID), 1).Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.Name), 2)
                .Caption(GridColumnNameCaption).Width(350));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.InheritedFromObjectType), 4)
                .Caption(GridColumnInheritedFromObjectTypeCaption).Width(150).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.InheritedFrom), 5)
                .Caption(GridColumnInheritedFromCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortProfile.Description), 6)
                .Caption(GridColumnDescriptionCaption).Width(300));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Codes 2200 and 2201 drive the assign and remove-assign buttons, and each Tag records
            // whether the state is anything but Hidden, so a visible but disabled command still
            // leaves Tag true. Code 1 is ignored here instead of reaching the base, and all other
            // codes go to the base class.
            switch (command.CommandCode)
            {
                case 2200:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = (commandState != CommandState.Hidden);
                    break;
                case 2201:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = (commandState != CommandState.Hidden);
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when no PortProfile row is focused, so callers get an int in both
            // cases.
            PortProfile row = FocusedRow as PortProfile;

            if (row != null)
                return row.ID;

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, while any other non-PortProfile argument throws.
            if (data == null)
            {
                return;
            }
            if (!(data is PortProfile))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var portProfile = ((PortProfile)data);

            // Replaces the own, non-inherited entry with the same ID at its current index; Single
            // throws if there is no such entry or more than one, and inherited entries sharing the
            // ID are left as they are.
            _assignedPortProfileCollection[_assignedPortProfileCollection.IndexOf(_assignedPortProfileCollection.Single(pp => pp.ID == portProfile.ID && !pp.Inherited))] = portProfile;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<PortProfile> is accepted; each item is appended to the bound collection,
            // then MoveLast focuses the grid's last row.
            if (!(data is List<PortProfile>))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var itemsToAdd = data as List<PortProfile>;
            foreach (var item in itemsToAdd)
            {
                _assignedPortProfileCollection.Add(item);
            }
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            int[] selRows = gridView.GetSelectedRows();
            List<int> ids = new List<int>();
            // The snapshot is rebuilt on every call, so RemoveSelectedRow acts on the selection
            // seen here; with three rows selected, both the IDs and the snapshot hold three
            // entries in selection order.
            _portProfilesToRemove = new List<PortProfile>();
            foreach (int i in selRows)
            {
                var pp = gridView.GetRow(i) as PortProfile;
                _portProfilesToRemove.Add(pp);
                ids.Add(pp.ID);
            }

            return ids.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Inherited profiles in the snapshot are skipped, so only the group's own profiles are
            // removed from the grid.
            foreach (var pp in _portProfilesToRemove)
            {
                if (!pp.Inherited)
                {
                    _assignedPortProfileCollection.Remove(pp);
                }
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            PortProfile row = (PortProfile)FocusedRow;
            // Sets the focused profile's State to 4 and resets bindings so the grid redraws the
            // row; FocusedRow must be a PortProfile or the cast throws.
            row.State = 4;
            _assignedPortProfileCollection.ResetBindings();
        }

        #endregion

        #region EVENTS HANDLERS

        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Invalidating repaints the whole grid, so GridControlPaint moves the focus frame from
            // the old row to the new one.
            gridView.Invalidate();

        }

        void GridControlPaint(object sender, PaintEventArgs e)
        {
            GridViewInfo viewInfo = gridView.GetViewInfo() as GridViewInfo;
            int rHandle = gridView.FocusedRowHandle;
            // Only data rows get the frame, and a row with no laid-out row info is skipped.
            if (gridView.IsDataRow(rHandle))
            {
                GridRowInfo rowInfo = viewInfo.GetGridRowInfo(rHandle);
                if (rowInfo == null) return;
                Rectangle r = rowInfo.DataBounds;
                // Draws a 2-pixel black rectangle over the row's data bounds on top of what the
                // grid has already painted.
                Pen blackPen = new Pen(Brushes.Black, 2);
                e.Graphics.DrawRectangle(blackPen, r);
            }
        }

        #endregion

        public IAccessUserGroupPortProfileAssignedListViewEvents EventsHandler
        {
            get
            {
                // The handler is stored in the base class, and this getter casts it to the typed
                // interface.
                return (IAccessUserGroupPortProfileAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(PortProfile[] portProfiles)
        {
            // Copies the array into a new collection and rebinds the grid, dropping rows added or
            // replaced in the previous collection.
            _assignedPortProfileCollection = new PortProfileCollection(portProfiles.ToList());
            DataSource = _assignedPortProfileCollection;
        }

        public void FillTypes(IList<SystemObject> objectTypes)
        {
            // The items are cleared first, so repeated calls replace the list; a null argument
            // leaves the editor with no items.
            _typeRepositoryItem.Items.Clear();

            if (objectTypes != null)
            {
                foreach (var item in objectTypes)
                {
                    // Code -1 is shown with OwnProfileCaption instead of its Name; every item uses
                    // image index 0, the one image named in the designer.
                    if (item.Code == -1)
                    {
                        _typeRepositoryItem.AddItem(OwnProfileCaption, item.Code, 0);
                        continue;
                    }
                    _typeRepositoryItem.AddItem(item.Name, item.Code, 0);
                }
            }
        }

        public bool IsSelectedRowInherited
        {
            get
            {
                // False when no PortProfile row is focused.
                PortProfile row = FocusedRow as PortProfile;

                if (row != null)
                    return row.Inherited;

                return false;
            }
        }

        public override void OnReportCommand()
        {
            gridView.ClearSelection();
            base.OnReportCommand();
        }

        #region IAccessUserGroupPortProfileAssignedListView Members

        public void OnTestCommand()
        {
            // Each of these forwards to the typed handler and does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public void OnEnableCommand()
        {
            EventsHandler?.OnEnableCommand();
        }

        public void OnDisableCommand()
        {
            EventsHandler?.OnDisableCommand();
        }

        public string GridColumnPortProfileNameCaption
        {
            set;
            get;
        }

        public string GridColumnInheritedFromCaption
        {
            set;
            get;
        }

        public string GridColumnEnableCaption
        {
            set;
            get;
        }

        /// <summary>
        /// Read by InitGridColumns and InitColumns when the columns are built, so it has to be set
        /// before they run.
        /// </summary>
        public string GridColumnInheritedFromObjectTypeCaption
        {
            set;
            get;
        }

        /// <summary>
        /// Caption for type code -1 in FillTypes; it has to be set before FillTypes is called.
        /// </summary>
        public string OwnProfileCaption { get; set; }

        #endregion
    }
}
