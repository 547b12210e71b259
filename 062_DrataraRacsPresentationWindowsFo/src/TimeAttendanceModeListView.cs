/*
 * Shows time attendance modes in a grid-based list view, bound to a TimeAttendanceModeCollection,
 * and draws the Type, Status, Color and KeypadShortcut columns through editor repository items.
 * The constructor builds the status, type and keypad shortcut editors, InitGridColumns attaches
 * them to columns, and the Fill methods later supply their items and the rows. Update, add, remove
 * and deleted-marking calls change the collection in place, so the grid follows through its data
 * binding. Selection changes and the test command are passed on to the events handler when one is
 * set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class TimeAttendanceModeListView : ListView, ITimeAttendanceModeListView
    {
        #region Private Fields

        /// <summary>
        /// Stays null until FillControls runs, so the row-editing overrides below must not be
        /// called before it.
        /// </summary>
        private TimeAttendanceModeCollection _timeAttendanceModeCollection;
        /// <summary>
        /// Created once in the constructor; FillStatuses and FillTypes only replace the items, so
        /// the columns that use this editor keep the same instance.
        /// </summary>
        private readonly RepositoryItemImageComboBox _statusRepositoryItem;
        private readonly RepositoryItemImageComboBox _typeRepositoryItem;
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        private RepositoryItemColorEdit _colorRepositoryItem;

        #endregion

        #region Constructors

        public TimeAttendanceModeListView()
        {
            InitializeComponent();
            
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            InitializeKeypadShortcutRepositoryItem();
            // Relays grid selection changes to the events handler through OnSelectionChanged.
            gridView.SelectionChanged += SelectionChanged;
            
        }

        private void InitializeKeypadShortcutRepositoryItem()
        {
            _keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value");
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            _keypadShortcutRepositoryItem.PopulateColumns();
            // Clearing after PopulateColumns and then adding Name leaves Name as the only column
            // in the popup.
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        #endregion

        #region Private Methods

        private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }

        /// <summary>
        /// Stops at the first selected row that is not IsInBuild and returns true; an empty
        /// selection, or one where every row is in build, returns false. Example: selected rows A
        /// (in build) and B (not) give true at B.
        /// </summary>
        private bool SelectionContainsModifiyableRow()
        {
            var selectedIndexes = gridView.GetSelectedRows();

            foreach (var selectedIndex in selectedIndexes)
            {
                var row = gridView.GetRow(selectedIndex) as TimeAttendanceMode;
                if (!row.IsInBuild)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The numbers passed to CreateColumn run from 1 to 8 in display order; the color editor is
        /// created here, unlike the other editors.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 3).Caption(GridColumnCodeCaption).Width(75));

            // Created here rather than in the constructor, so it exists only once InitGridColumns
            // has run.
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();

            AddColumnToGrid(GridControlHelper.CreateColumn("Type",4).Caption(GridColumnTypeCaption).RepositoryItem(_typeRepositoryItem).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Status",5).Caption(GridColumnStatusCaption).RepositoryItem(_statusRepositoryItem).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Color",6).Caption(GridColumnColorCaption).RepositoryItem(_colorRepositoryItem).Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayLcdMessage",7).Caption(GridColumnLcdMessageCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut",8).Caption(GridColumnKeypadShortcutCaption).RepositoryItem(_keypadShortcutRepositoryItem).Width(200));
        }

        #endregion

        /// <summary>
        /// A command whose CommandCode is 1 never reaches the base class, so this view leaves its
        /// state as it is.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        #region IListView Implementation

        public override object GetSelectedRowId()
        {
            var timeAttendanceMode = FocusedRow as TimeAttendanceMode;
            // Returns -7000 instead of an ID when no row is focused or the focused row is not a
            // TimeAttendanceMode.
            return timeAttendanceMode?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is TimeAttendanceMode)) throw new ArgumentException("Invalid param type", "data");
            var timeAttendanceMode = data as TimeAttendanceMode;
            // Single throws when no row, or more than one row, has this ID; the match is replaced
            // at its own index, so the row keeps its position.
            var selectedRow = _timeAttendanceModeCollection.Single(ap => ap.ID == timeAttendanceMode.ID);
            _timeAttendanceModeCollection[_timeAttendanceModeCollection.IndexOf(selectedRow)] = timeAttendanceMode;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is TimeAttendanceMode)) throw new ArgumentException("Invalid param type", "data");
            // Add appends at the end, which is why selecting the last row selects the new one.
            _timeAttendanceModeCollection.Add(data as TimeAttendanceMode);
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _timeAttendanceModeCollection.Remove(FocusedRow as TimeAttendanceMode);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var timeAttendanceMode = FocusedRow as TimeAttendanceMode;
            // Marks the row as deleted rather than removing it; ResetBindings makes the bound grid
            // redraw so the flag shows.
            timeAttendanceMode.ModificationInfo.Deleted = true;
            _timeAttendanceModeCollection.ResetBindings();
        }

        #endregion

        #region ITimeAttendanceModeListView Implementation

        /// <summary>
        /// Hides the base property with a typed version; the getter throws InvalidCastException if
        /// the base handler is some other type.
        /// </summary>
        public new ITimeAttendanceModeListViewEvents EventsHandler
        {
            get { return (ITimeAttendanceModeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public bool IsSelectionContainsRemovableRow { get { return SelectionContainsModifiyableRow(); } }

        public void FillControls(TimeAttendanceMode[] timeAttendanceModes)
        {
            // Each call builds a new collection from a list copy of the array and rebinds the
            // grid.
            _timeAttendanceModeCollection = new TimeAttendanceModeCollection(timeAttendanceModes.ToList());
            DataSource = _timeAttendanceModeCollection;
        }

        public void FillStatuses(System.Collections.Generic.IList<ListItem> statuses)
        {
            _statusRepositoryItem.Items.Clear();
            foreach (var item in statuses)
            {
                // Each Value is parsed as a byte, so "3" yields an item with value 3; text that is
                // not a number throws FormatException, and a number above 255 throws
                // OverflowException.
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value)));
            }
        }

        public void FillTypes(System.Collections.Generic.IList<ListItem> types)
        {
            _typeRepositoryItem.Items.Clear();
            foreach (var item in types)
            {
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value)));
            }
        }

        public void FillKeypadShortcutValues(System.Collections.Generic.List<ParameterValue> keypadShorcutValues)
        {
            // The list itself becomes the lookup's data source.
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }

        public string GridColumnCodeCaption { get; set; }

        public string GridColumnColorCaption { get; set; }

        public string GridColumnStatusCaption { get; set; }

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnLcdMessageCaption { get; set; }

        public string GridColumnKeypadShortcutCaption { get; set; }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        public void OnSelectionChanged()
        {
            if (EventsHandler != null) EventsHandler.OnSelectionChanged();
        }

        #endregion
    }
}
