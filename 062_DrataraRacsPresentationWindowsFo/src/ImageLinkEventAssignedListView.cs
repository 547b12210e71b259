/*
 * Lists the events already assigned, with toolbar commands to assign more events and to remove
 * assignments. FillControls binds a new EventCollection to the grid, and AddRowsAndSelectIt,
 * UpdateSelectedRow and RemoveSelectedRow then change that collection in place. Removal takes two
 * steps: GetSelectedRowsIds records the selected Event objects and returns their codes, and
 * RemoveSelectedRow later removes exactly those recorded objects. RemoveSelectedRow therefore
 * relies on GetSelectedRowsIds having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.EventLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class
        ImageLinkEventAssignedListView : AssignedListView, IImageLinkEventAssignedListView
    {
        private EventCollection _eventCollection;
        /// <summary>
        /// Events recorded by the latest GetSelectedRowsIds call; each call replaces the list
        /// rather than adding to it.
        /// </summary>
        private List<Event> _eventToRemove;
        private System.ComponentModel.IContainer components = null;

        public ImageLinkEventAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayCode").Caption(GridColumnCodeCaption)
                .Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName").Caption(GridColumnNameCaption).Width(450));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription").Caption(GridColumnDescriptionCaption)
                .Width(1200));
        }

        /// <summary>
        /// For assign and remove-assign, sets the matching button's enabled and visible flags and
        /// stores in the bar item's Tag whether the state is anything but Hidden. Test is ignored;
        /// other commands go to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AssignAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;

                case CommandCodes.RemoveAssignAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case CommandCodes.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            return FocusedRow is Event item ? item.Code : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update is ignored, but any other value that is not an Event throws.
            if (data == null) return;
            if (!(data is Event)) throw new ArgumentException(@"Invalid param type", nameof(data));
            var eventk = data as Event;

            // Replaces the event with the same Code at its current index; Single throws when no
            // event or several events match.
            _eventCollection[_eventCollection.IndexOf(_eventCollection.Single(ev => ev.Code == eventk.Code))] = eventk;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<Event> is accepted. Each event is appended, then the view moves to the
            // last row, so after adding two events it ends on the second.
            if (!(data is List<Event>)) throw new ArgumentException(@"Invalid param type", nameof(data));
            var events = data as List<Event>;
            foreach (var eve in events)
            {
                _eventCollection.Add(eve);
            }

            MoveLast();
        }

        public int[] GetSelectedRowsIds()
        {
            var selections = gridView.GetSelectedRows();
            var selectionsIds = new List<int>();
            // Starts a fresh list on every call, so RemoveSelectedRow sees only the rows selected
            // at the latest call.
            _eventToRemove = new List<Event>();
            foreach (int selection in selections)
            {
                // Each selected row is read as an Event, and both the object and its Code are
                // kept.
                var row = gridView.GetRow(selection) as Event;
                _eventToRemove.Add(row);
                selectionsIds.Add(row.Code);
            }

            return selectionsIds.ToArray();
        }

        public override void OnRemoveAssignCommand()
        {
            // Runs the base remove-assign handling, then refreshes so the grid reloads after the
            // removal.
            base.OnRemoveAssignCommand();
            OnRefreshCommand();
        }

        public override void RemoveSelectedRow()
        {
            // Removes each object recorded by GetSelectedRowsIds, not whatever is selected now.
            foreach (var eve in _eventToRemove)
            {
                _eventCollection.Remove(eve);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Event).State = 4;
            _eventCollection.ResetBindings();
        }

        public new IImageLinkEventAssignedListViewEvents EventsHandler
        {
            get => (IImageLinkEventAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(Event[] events)
        {
            _eventCollection = new EventCollection(events.ToList());
            DataSource = _eventCollection;
        }

        public void OnTestCommand()
        {
            // Passes the call to the events handler and does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnCodeCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
