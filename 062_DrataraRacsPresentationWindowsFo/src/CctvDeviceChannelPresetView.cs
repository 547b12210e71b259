/*
 * Two DevExpress grid list views show a device channel's preset tours and presets, each bound to
 * its own collection that FillControls replaces wholesale. Both classes work the same way. The
 * constructor builds a one-image list and hooks custom sorting. InitGridColumns adds an icon-only
 * synchronization column plus custom-sorted text columns, and ApplyStyleFormatConditions reuses
 * that column to strike through rows in the Error state. Row changes from the framework go
 * straight to the bound collection: updates match by preset (tour) ID, removals use the focused
 * row, and a row deleted elsewhere is flagged for resync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region CctvDeviceChannelPresetTourListView

    /// <summary>
    /// List view for preset tours, bound to _cctvDeviceChannelPresetTourCollection; the grid
    /// reflects whatever that collection holds.
    /// </summary>
    public class CctvDeviceChannelPresetTourListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICctvDeviceChannelPresetTourListView

    {
        /// <summary>
        /// Set in InitGridColumns and read again in ApplyStyleFormatConditions, so columns must be
        /// built before the format condition, or the condition gets a null column.
        /// </summary>
        private GridColumn _syncStateColumn;
        private SvgImageCollection _svgImageList;
        /// <summary>
        /// Starts as an empty collection so Clear, Remove and lookups work before FillControls
        /// first runs.
        /// </summary>
        private CctvDeviceChannelPresetTourCollection _cctvDeviceChannelPresetTourCollection = new CctvDeviceChannelPresetTourCollection(new List<CctvDeviceChannelPresetTour>());
        private readonly NaturalStringComparer _naturalStringComparer = new NaturalStringComparer();
        public CctvDeviceChannelPresetTourListView()

        {
            // Fills the image list that the synchronization column editor later takes as its
            // SmallImages.
            InitializeImageList();
            EditButtonVisibility = BarItemVisibility.Always;
            DeleteButtonVisibility = BarItemVisibility.Always;
            // Only columns whose SortMode is Custom raise this event; CustomSort then decides
            // which of them it handles.
            gridView.CustomColumnSort += CustomSort;
        }

        private void InitializeImageList()
        {
            _svgImageList = new SvgImageCollection();
            // The single image sits at index 0, which is the index the Error item in
            // InitGridColumns points to.
            _svgImageList.Add(SystemImageService["synchronization_error"]);
        }

        private void CustomSort(object sender, CustomColumnSortEventArgs e)
        {
            // Values are compared by their string forms through the shared NaturalStringComparer,
            // and setting Handled makes the grid use that result instead of its own comparison.
            // Any other field leaves Handled false, so the grid's default ordering applies.
            if (e.Column.FieldName is "PresetTourID" or "Name" or "PresetTourName" or "Description")
            {
                e.Result = _naturalStringComparer.Compare(e.Value1.ToString(), e.Value2.ToString());
                e.Handled = true;
            }
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Registers the notification image for the Error state, passing the
            // DeviceObjectNotExistOnPhysicalSide code name and the success status image; runs
            // after the base load so the base setup is in place first.
            SetNotificationImageForValue((byte)SynchronizationState.Error, nameof(SequenceCommandsErrorCodes.DeviceObjectNotExistOnPhysicalSide), SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Success));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For the add-new command the Add button is hidden and the base is skipped, so
            // commandState is ignored and the button stays hidden whatever state is passed.
            if (command.CommandCode == (Int32)MainModuleCommands.AddNewCommand)
            {
                AddButtonVisibility = BarItemVisibility.Never;
                return;
            }
            base.SetCommandState(command, commandState);
        }

        protected override void InitGridColumns()
        {
            var synchronizationStateEdit = new RepositoryItemImageComboBox
            {
                GlyphAlignment = HorzAlignment.Center,
                SmallImages = _svgImageList,
            };
            // Maps the Error byte value to image index 0 with an empty caption, so a cell in that
            // state shows only the error icon.
            synchronizationStateEdit.Items.Add("", (byte)SynchronizationState.Error, 0);
            // Column is fixed at 20 pixels and locked against sorting, filtering, moving, hiding
            // and resizing, so it works only as a status marker.
            _syncStateColumn = GridControlHelper.CreateColumn("SynchronizationState", 1, false, 20);
            _syncStateColumn.ColumnEdit = synchronizationStateEdit;
            _syncStateColumn.OptionsColumn.FixedWidth = true;
            _syncStateColumn.Width = 20;
            _syncStateColumn.ShowCaption(false).AllowFilter(false);
            _syncStateColumn.OptionsFilter.AllowAutoFilter = false;
            _syncStateColumn.AllowSort(false).AllowShowHide(false).AllowMove(false);
            _syncStateColumn.OptionsColumn.ShowInCustomizationForm = false;
            _syncStateColumn.OptionsColumn.AllowSize = false;

            AddColumnToGrid(_syncStateColumn); // SynchronizationState.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Caption("ID").Visible(false)); // ID.
            // PresetTourID is the initial ascending sort, and like the other text columns its
            // Custom mode routes comparisons to CustomSort.
            AddColumnToGrid(GridControlHelper.CreateColumn("PresetTourID", 3, false).Caption(GridColumnPresetTourIdCaption).Width(150)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom).SortOrder(ColumnSortOrder.Ascending)); // Id.            
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 4, false).Caption(GridColumnNameCaption).Width(250)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom)); // Name.
            AddColumnToGrid(GridControlHelper.CreateColumn("PresetTourName", 5, false).Caption(GridColumnPresetTourNameCaption).Width(150)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom)); // Preset Tour Name.
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6, false).Caption(GridColumnDescriptionCaption).Width(200)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom)); // Description.
        }

        protected override void ApplyStyleFormatConditions()
        {
            // When the synchronization column equals Error, the whole row (ApplyToRow) is drawn
            // red in italic strikeout to mark it as deleted.
            var syncStateMarkRowAsDeleted = new StyleFormatCondition(FormatConditionEnum.Equal, _syncStateColumn, null, (byte)SynchronizationState.Error)
            {
                ApplyToRow = true,
                Appearance =
                {
                    Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout),
                    ForeColor = Color.Red,
                }
            };
            AddStyleFormatCondition(syncStateMarkRowAsDeleted);
        }

        public override object GetSelectedRowId()
        {
            // Returns the focused tour's ID, or -7000 when no row is focused or the focused row is
            // not a preset tour.
            return FocusedRow is CctvDeviceChannelPresetTour cctvPreset ? cctvPreset.ID : (Int32?)(-7000);
        }

        public override void UpdateSelectedRow(Object data)
        {
            if (data is not CctvDeviceChannelPresetTour cctvDeviceChannelPresetTour)
                throw new ArgumentException(@"Invalid param type", nameof(data));

            // Finds the existing entry by PresetTourID and swaps in the new object at the same
            // position; Single throws when no entry matches or when the ID occurs more than once.
            var index = _cctvDeviceChannelPresetTourCollection.IndexOf(_cctvDeviceChannelPresetTourCollection.Single(channelPresetTour => channelPresetTour.PresetTourID.Equals(cctvDeviceChannelPresetTour.PresetTourID)));
            _cctvDeviceChannelPresetTourCollection[index] = cctvDeviceChannelPresetTour;
        }

        public override void AddRowAndSelectIt(Object data)
        {
        }

        public override void RemoveSelectedRow()
        {
            // Removes whichever object the grid has focused; the grid updates through its binding
            // to the collection.
            _cctvDeviceChannelPresetTourCollection.Remove(FocusedRow as CctvDeviceChannelPresetTour);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Does nothing unless a preset tour row is focused.
            if (FocusedRow is not CctvDeviceChannelPresetTour channelPresetTour)
                return;
            // Marks the row ResyncRequired instead of removing it, then ResetBindings makes the
            // grid re-read every row to show the change.
            channelPresetTour.State = (byte)SynchronizationState.ResyncRequired;
            _cctvDeviceChannelPresetTourCollection.ResetBindings();
        }

        public void FillControls(IList<CctvDeviceChannelPresetTour> channelPresetTours)
        {
            // Copies the incoming list with ToList, so later changes to the caller's list do not
            // reach the grid, and the old collection is replaced rather than cleared.
            _cctvDeviceChannelPresetTourCollection = new CctvDeviceChannelPresetTourCollection(channelPresetTours.ToList());
            DataSource = _cctvDeviceChannelPresetTourCollection;

            // Re-applies the PresetTourID ordering after the data source changes.
            OrderByColumns(nameof(CctvDeviceChannelPresetTour.PresetTourID));
        }

        public override void DisposeView()
        {
            // Empties the bound collection before the base view tears itself down.
            _cctvDeviceChannelPresetTourCollection.Clear();
            base.DisposeView();
        }

        public ICctvDeviceChannelPresetTourListViewEvents EventsHandler
        {
            // Casts the base handler to the tour-specific events interface; a handler of another
            // type makes this getter throw InvalidCastException.
            get => (ICctvDeviceChannelPresetTourListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #region ICctvDeviceChannelPresetTourListViewLocalizableElements
        /// <summary>
        /// Localizable captions, read once in InitGridColumns, so they must be set before columns
        /// are built to appear in the headers.
        /// </summary>
        public string GridColumnPresetTourIdCaption { get; set; }
        public string GridColumnPresetTourNameCaption { get; set; }
        #endregion ICctvDeviceChannelPresetTourListViewLocalizableElements

    }
    #endregion CctvDeviceChannelPresetTourListView

    #region CctvDeviceChannelPresetListView

    /// <summary>
    /// Same layout and behaviour as the tour view, for single presets keyed by PresetID and bound
    /// to _cctvDeviceChannelPresetCollection.
    /// </summary>
    public class CctvDeviceChannelPresetListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICctvDeviceChannelPresetListView

    {
        private GridColumn _syncStateColumn;
        private SvgImageCollection _svgImageList;
        /// <summary>
        /// Empty at start so operations before FillControls act on a valid, empty collection.
        /// </summary>
        private CctvDeviceChannelPresetCollection _cctvDeviceChannelPresetCollection = new CctvDeviceChannelPresetCollection(new List<CctvDeviceChannelPreset>());
        private readonly NaturalStringComparer _naturalStringComparer = new NaturalStringComparer();
        public CctvDeviceChannelPresetListView()

        {
            InitializeImageList();
            EditButtonVisibility = BarItemVisibility.Always;
            DeleteButtonVisibility = BarItemVisibility.Always;
            gridView.CustomColumnSort += CustomSort;
        }

        private void CustomSort(object sender, CustomColumnSortEventArgs e)
        {
            // The string forms of the values are compared with the natural comparer; fields
            // outside this list keep the grid's default comparison.
            if (e.Column.FieldName is "PresetID" or "Name" or "PresetName" or "Description")
            {
                e.Result = _naturalStringComparer.Compare(e.Value1.ToString(), e.Value2.ToString());
                e.Handled = true;
            }
        }

        private void InitializeImageList()
        {
            _svgImageList = new SvgImageCollection();
            // Index 0 of this list is the glyph the Error item in InitGridColumns refers to.
            _svgImageList.Add(SystemImageService["synchronization_error"]);
        }


        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Same Error-state notification registration as in the tour view, made after the base
            // load.
            SetNotificationImageForValue((byte)SynchronizationState.Error, nameof(SequenceCommandsErrorCodes.DeviceObjectNotExistOnPhysicalSide), SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Success));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Hiding the Add button and returning early keeps the base from applying commandState
            // to the add-new command.
            if (command.CommandCode == (Int32)MainModuleCommands.AddNewCommand)
            {
                AddButtonVisibility = BarItemVisibility.Never;
                return;
            }
            base.SetCommandState(command, commandState);
        }

        protected override void InitGridColumns()
        {
            var synchronizationStateEdit = new RepositoryItemImageComboBox
            {
                GlyphAlignment = HorzAlignment.Center,
                SmallImages = _svgImageList,
            };
            // Error value maps to the error glyph at index 0, shown without text.
            synchronizationStateEdit.Items.Add("", (byte)SynchronizationState.Error, 0);
            _syncStateColumn = GridControlHelper.CreateColumn("SynchronizationState", 1, false, 20);
            _syncStateColumn.ColumnEdit = synchronizationStateEdit;
            _syncStateColumn.OptionsColumn.FixedWidth = true;
            _syncStateColumn.Width = 20;
            _syncStateColumn.ShowCaption(false).AllowFilter(false);
            _syncStateColumn.OptionsFilter.AllowAutoFilter = false;
            _syncStateColumn.AllowSort(false).AllowShowHide(false).AllowMove(false);
            _syncStateColumn.OptionsColumn.ShowInCustomizationForm = false;
            _syncStateColumn.OptionsColumn.AllowSize = false;
            // Routes sorting of the notification column through CustomSort, which does not handle
            // its field, so the default comparison still decides the order.
            notificationColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            AddColumnToGrid(_syncStateColumn); // SynchronizationState.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Caption("ID").Visible(false)); // ID.
            // PresetID gives the initial ascending order and uses the natural comparison in
            // CustomSort.
            AddColumnToGrid(GridControlHelper.CreateColumn("PresetID", 3, false).Caption(GridColumnPresetIdCaption).Width(150)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom).SortOrder(ColumnSortOrder.Ascending)); // Id.            
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 4, false).Caption(GridColumnNameCaption).Width(250)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom)); // Name.
            AddColumnToGrid(GridControlHelper.CreateColumn("PresetName", 5, false).Caption(GridColumnPresetNameCaption).Width(150)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom)); // Preset Name.
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6, false).Caption(GridColumnDescriptionCaption).Width(200)
                .SortMode(DevExpress.XtraGrid.ColumnSortMode.Custom)); // Description.
        }

        protected override void ApplyStyleFormatConditions()
        {
            // Whole rows in the Error state are drawn red in italic strikeout; depends on
            // _syncStateColumn already set by InitGridColumns.
            var syncStateMarkRowAsDeleted = new StyleFormatCondition(FormatConditionEnum.Equal, _syncStateColumn, null, (byte)SynchronizationState.Error)
            {
                ApplyToRow = true,
                Appearance =
                {
                    Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout),
                    ForeColor = Color.Red,
                }
            };
            AddStyleFormatCondition(syncStateMarkRowAsDeleted);
        }

        public override object GetSelectedRowId()
        {
            // Falls back to -7000 when the focused row is missing or not a preset.
            return FocusedRow is CctvDeviceChannelPreset cctvPreset ? cctvPreset.ID : (Int32?)(-7000);
        }

        public override void UpdateSelectedRow(Object data)
        {
            if (data is not CctvDeviceChannelPreset cctvDeviceChannelPreset)
                throw new ArgumentException(@"Invalid param type", nameof(data));

            // Match is by PresetID, not ID; Single throws when none or several entries share that
            // PresetID, and a match is replaced at its position.
            var index = _cctvDeviceChannelPresetCollection.IndexOf(_cctvDeviceChannelPresetCollection.Single(channelPreset => channelPreset.PresetID.Equals(cctvDeviceChannelPreset.PresetID)));
            _cctvDeviceChannelPresetCollection[index] = cctvDeviceChannelPreset;
        }

        public override void AddRowAndSelectIt(Object data)
        {
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused row object from the bound collection.
            _cctvDeviceChannelPresetCollection.Remove(FocusedRow as CctvDeviceChannelPreset);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is not CctvDeviceChannelPreset channelPreset)
                return;
            // Flags the preset ResyncRequired and ResetBindings refreshes every grid row so the
            // new state is shown.
            channelPreset.State = (byte)SynchronizationState.ResyncRequired;
            _cctvDeviceChannelPresetCollection.ResetBindings();
        }

        public void FillControls(IList<CctvDeviceChannelPreset> channelPresets)
        {
            // The caller's list is copied into a new collection, replacing the bound one, then
            // ordering by PresetID is reapplied.
            _cctvDeviceChannelPresetCollection = new CctvDeviceChannelPresetCollection(channelPresets.ToList());
            DataSource = _cctvDeviceChannelPresetCollection;

            OrderByColumns(nameof(CctvDeviceChannelPreset.PresetID));
        }

        public override void DisposeView()
        {
            // Clears the presets before the base disposal runs.
            _cctvDeviceChannelPresetCollection.Clear();
            base.DisposeView();
        }

        public ICctvDeviceChannelPresetListViewEvents EventsHandler
        {
            // Cast fails with InvalidCastException if the base holds a handler of another type.
            get => (ICctvDeviceChannelPresetListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #region ICctvDeviceChannelPresetListViewLocalizableElements
        /// <summary>
        /// Header captions used when InitGridColumns builds the PresetID and PresetName columns.
        /// </summary>
        public string GridColumnPresetIdCaption { get; set; }
        public string GridColumnPresetNameCaption { get; set; }
        #endregion ICctvDeviceChannelPresetListViewLocalizableElements

    }
    
    #endregion CctvDeviceChannelPresetListView
}
