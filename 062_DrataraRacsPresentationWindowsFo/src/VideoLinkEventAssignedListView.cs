/*
 * Lists the events that are already assigned, bound to an EventCollection that FillControls
 * builds. Commands 1042 and 1062 control the assign and remove-assign bar buttons. Removal takes
 * two steps: GetSelectedRowsIds records the selected events and returns their Codes, then
 * RemoveSelectedRow removes exactly those recorded events, so the calls must come in that order.
 * Adds, updates and the deleted-by-another-user marker all change the bound collection in place,
 * and a remove-assign is followed by a refresh.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class VideoLinkEventAssignedListView : AssignedListView, IVideoLinkEventAssignedListView
    {
        private EventCollection _eventCollection;
        /// <summary>
        /// Holds the events recorded by the last GetSelectedRowsIds call; RemoveSelectedRow works
        /// on this list rather than on the current selection, so changing the selection between the
        /// two calls does not change what gets removed.
        /// </summary>
        private List<Event> _eventsToRemove;
        private IContainer components;

        #region Construction
        public VideoLinkEventAssignedListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides of BaseView

        /// <summary>
        /// Initializes grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayCode").Caption(GridColumnCodeCaption).Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName").Caption(GridColumnNameCaption).Width(450));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription").Caption(GridColumnDescriptionCaption).Width(1200));
        }

        /// <summary>
        /// Disables unwanted commands
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // IsEnabled and IsVisible set the button; the bar item's Tag stores whether the
                // state is anything other than Invisible.
                case 1042:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = (commandState != CommandState.Invisible);
                    break;
                // Handled the same way as 1042, but for the remove-assign button and its bar item.
                case 1062:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = (commandState != CommandState.Invisible);
                    break;
                // Code 1 stops here and never reaches the base view.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is Event ev)
            {
                return ev.Code;
            }

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null data returns quietly here, while a non-Event object still throws.
            if (data == null)
            {
                return;
            }

            if (!(data is Event))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var evt = data as Event;
            // Replaces the entry with the same Code at its index, so the row keeps its place;
            // Single throws when no entry or more than one entry matches.
            _eventCollection[_eventCollection.IndexOf(_eventCollection.Single(ev => ev.Code == evt.Code))] = evt;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<Event> is accepted; an array or any other sequence throws. An empty list
            // adds nothing, but MoveLast still runs.
            if (!(data is List<Event>))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var evts = data as List<Event>;

            foreach (var evt in evts)
            {
                _eventCollection.Add(evt);
            }

            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // Each call starts a new removal list; for example, selecting the events with Codes 5
            // and 9 returns [5, 9] and records both events.
            var rows = gridView.GetSelectedRows();
            var result = new List<int>();
            _eventsToRemove = new List<Event>();

            foreach (var row in rows)
            {
                var evt = gridView.GetRow(row) as Event;
                _eventsToRemove.Add(evt);
                result.Add(evt.Code);
            }

            return result.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the recorded event objects from the bound collection.
            foreach (var eventt in _eventsToRemove)
            {
                _eventCollection.Remove(eventt);
            }
        }

        public override void OnRemoveAssignCommand()
        {
            // After the base handling, the list is refreshed so it reflects the removed
            // assignments.
            base.OnRemoveAssignCommand();
            OnRefreshCommand();
        }
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var item = FocusedRow as Event;

            // ResetBindings makes the grid re-read its rows so the changed State is displayed.
            item.State = 4;

            _eventCollection.ResetBindings();
        }
        #endregion
        #region IVideoLinkEventAssignedListView implementation

        /// <summary>
        /// The VideoLinkEventAssignedListViewEvents gate of view.
        /// </summary>
        public new IVideoLinkEventAssignedListViewEvents EventsHandler
        {
            get { return (IVideoLinkEventAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Fills the view controls with specific data.
        /// </summary>
        /// <param name="events"></param>
        public void FillControls(Event[] events)
        {
            // A new collection replaces the old one on each call, and it is the collection that
            // the add, update and remove methods work on.
            _eventCollection = new EventCollection(events.ToList());
            DataSource = _eventCollection;
        }

        public void OnTestCommand()
        {
            // Forwards to the attached events handler; with no handler attached, nothing happens.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// InitGridColumns uses this as the DisplayCode column caption, taking whatever value it
        /// holds when the columns are built.
        /// </summary>
        public string GridColumnCodeCaption
        {
            get;
            set;
        }
        #endregion

        #region Protected

        /// <summary>
        /// The container created in InitializeComponent is disposed before the base view disposes
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
