/*
 * Shows a composite command's assigned schedules in a grid bound to a BindingList of Schedule.
 * FillControls replaces that list, and the add, update and remove methods then edit it in place so
 * the grid follows through its binding. Selection is read back from grid row handles and turned
 * into schedule IDs for the caller.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The schedules assigned to a composite command in their plainest form: their names and descriptions.
    /// </summary>
    public class CompositeCommandAssignedSchedulesListView : AssignedListView, ICompositeCommandAssignedSchedulesListView
    {
        /// <summary>
        /// This is the list the grid is bound to. FillControls swaps in a new one and resets
        /// DataSource, so every other member must work on this field rather than on a reference
        /// taken earlier.
        /// </summary>
        private BindingList<Schedule> _schedules = new BindingList<Schedule>();

        public new ICompositeCommandAssignedSchedulesListViewEvents EventsHandler
        {
            get => base.EventsHandler as ICompositeCommandAssignedSchedulesListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnScheduleNameCaption { get; set; }

        /// <summary>The type of the view a linked cell opens (the designer sets it).</summary>
        public System.Type SelectedObjectChildViewType { get; set; }

        protected override void InitGridColumns()
        {
            // Falls back to the English captions when the caption properties were not set before
            // the columns are built.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption(GridColumnScheduleNameCaption ?? "Name").Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption(GridColumnDescriptionCaption ?? "Description").Width(300));
        }

        public void FillControls(IList<Schedule> schedules)
        {
            // ToList copies the given schedules, so edits made through the grid change this list
            // and not the caller's.
            _schedules = new BindingList<Schedule>(schedules.ToList());
            DataSource = _schedules;
        }

        private IEnumerable<Schedule> SelectedSchedules
        {
            // Maps each selected row handle to its row and keeps only Schedule objects. ToList
            // takes a snapshot, so RemoveSelectedRow can remove from the bound list while it
            // loops.
            get { return GetSelectedRowsHandles().Select(GetRow).OfType<Schedule>().ToList(); }
        }

        public override object GetSelectedRowId()
        {
            // Null when no row is focused or the focused row is not a Schedule.
            return (FocusedRow as Schedule)?.ID;
        }

        public override int[] GetSelectedRowsIds()
        {
            return SelectedSchedules.Select(s => s.ID).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            var schedule = (Schedule)data;
            // Single throws unless exactly one listed schedule has the incoming ID. That entry is
            // then replaced by the new object at the same index.
            var index = _schedules.IndexOf(_schedules.Single(s => s.ID == schedule.ID));
            _schedules[index] = schedule;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Accepts either a sequence of schedules or a single schedule. Any other object makes
            // the cast throw before anything is added.
            foreach (var schedule in data as IEnumerable<Schedule> ?? new[] { (Schedule)data })
            {
                _schedules.Add(schedule);
            }
            // Runs after all adds, so it works on the grown list.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var schedule in SelectedSchedules)
            {
                _schedules.Remove(schedule);
            }
        }

        public override void RemoveAllRows()
        {
            _schedules.Clear();
        }

        /// <summary>A schedule shows no deleted mark: its row leaves the list.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Removing null or a schedule that is not in the list leaves the list unchanged.
            _schedules.Remove(FocusedRow as Schedule);
        }
    }
}
