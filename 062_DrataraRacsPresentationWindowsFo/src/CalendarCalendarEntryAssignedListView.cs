/*
 * Grid list of the calendar entries assigned to a calendar, backed by a CalendarEntryCollection
 * that is bound as the grid's DataSource. FillControls must run first: it builds that collection,
 * and the update, add, remove and deleted-by-another-user methods then work on the same instance
 * so the grid follows through binding. InitGridColumns sets up three columns, the first showing
 * Type through an image combo box editor. Command state for code 1 is ignored and every other code
 * goes to AssignedListView. OnTestCommand forwards to the typed events handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CalendarCalendarEntryAssignedListView : AssignedListView, ICalendarCalendarEntryAssignedListView
    {
        /// <summary>
        /// Created in FillControls and bound as DataSource; the row methods below change it in
        /// place, so it must be filled before any of them is called.
        /// </summary>
        private CalendarEntryCollection _calendarEntryCollection;
        /// <summary>
        /// Editor for the Type column, created in InitGridColumns.
        /// </summary>
        private RepositoryItemImageComboBox _calendarEntryTypeRepositoryItem;
        /// <summary>
        /// Entries that RemoveSelectedRow takes out of the collection, matched by ID.
        /// </summary>
        private List<CalendarEntry> _calendarEntryToRemove;

        public CalendarCalendarEntryAssignedListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each column is bound by field name and given an order index (1 to 3).
        /// </summary>
        protected override void InitGridColumns()
        {
            _calendarEntryTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(GridControlHelper.CreateColumn("Type", 1).Caption("CalendarEntry Type")
                                            .RepositoryItem(_calendarEntryTypeRepositoryItem).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("PresentValue", 2).Caption("Entry Value").Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 3).Width(1000));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Returning here keeps the base view from applying any state for command code 1.
            if (command.CommandCode == 1) return;

            base.SetCommandState(command, commandState);
        }

        public override object GetSelectedRowId()
        {
            var calendarEntry = FocusedRow as CalendarEntry;
            // The cast to object lets the conditional return either the entry's ID or the int
            // -7000 when no CalendarEntry row has focus.
            return calendarEntry != null ? (object)calendarEntry.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
       {
          // A null argument is ignored silently, while any other non-CalendarEntry value throws.
          if (data == null)
             return;
          if (!(data is CalendarEntry))
             throw new ArgumentException("Invalid param type", "data");
          // Single throws unless exactly one entry has this ID, so the entry must already be
          // listed once; for IDs 5 and 8 and an update with ID 8, index 1 is replaced.
          var calendarEntry = data as CalendarEntry;
           //Writing change in CalendarEntryCollection so that this is reflected in the grid
           _calendarEntryCollection[_calendarEntryCollection.IndexOf(_calendarEntryCollection.Single(ap => ap.ID == calendarEntry.ID))] = calendarEntry;
       }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<CalendarEntry> passes; null, arrays and other sequences throw
            // ArgumentException.
            if (!(data is List<CalendarEntry>))
                throw new ArgumentException("Invalid param type", "data");

            foreach (CalendarEntry calendarEntry in data as List<CalendarEntry>)
            {
                _calendarEntryCollection.Add(calendarEntry);
            }

            // Focus moves to the last grid row even when the list was empty.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var calendarEntry in _calendarEntryToRemove)
            {
                // Removal is by ID, so a different instance carrying the same ID still removes the
                // row.
                _calendarEntryCollection.RemoveById(calendarEntry.ID);
            }
        }

        /// <summary>
        /// Requires a focused CalendarEntry row; ResetBindings makes the grid redraw it with the
        /// new State.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CalendarEntry).State = 4;
            (_calendarEntryCollection).ResetBindings();
        }

        /// <summary>
        /// Typed view of the base handler; the getter's cast throws InvalidCastException if a
        /// handler of another type was set on the base.
        /// </summary>
        public new ICalendarCalendarEntryAssignedListViewEvents EventsHandler
        {
            get { return (ICalendarCalendarEntryAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public new void FillControls(CalendarEntry[] calendarEntries)
        {
            // ToList copies the array, so rows added or removed later do not change the caller's
            // array; a null array throws. Each call replaces the previous collection.
            _calendarEntryCollection = new CalendarEntryCollection(calendarEntries.ToList());
            DataSource = _calendarEntryCollection;
        }

        public void OnTestCommand()
        {
            // With no handler assigned the command does nothing.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }
    }
}
