/*
 * Shows special events in a grid bound to a SpecialEventCollection and keeps that collection in
 * step with row edits. FillControls builds the collection from an array and binds it. The update,
 * add, remove and mark-as-deleted methods then change that same collection, so FillControls must
 * run before any of them. InitGridColumns sets up six columns with captions taken from the
 * localizable properties.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using Dratara.Domain.Common.Entities;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Cytabex.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Presentation.Utils;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using System;
    using Dratara.Application.Commands;
    using System.Linq;

    public class SpecialEventListView : ListView, ISpecialEventListView
    {
        /// <summary>
        /// Created by FillControls and used by every row method; it stays null until FillControls
        /// runs.
        /// </summary>
        private SpecialEventCollection _specialEventCollection;

        private System.ComponentModel.IContainer components;

        public SpecialEventListView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Captions are read when this runs, so the caption properties must be set beforehand.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper
                                    .CreateColumn("ID", 1)
                                    .Width(50));
            this.AddColumnToGrid(GridControlHelper
                                    .CreateColumn("Name", 2)
                                    .Width(200)
                                    .Caption(this.GridColumnNameCaption));
            this.AddColumnToGrid(GridControlHelper
                                    .CreateColumn("FormatedPeriod", 3)
                                    .Width(600)
                                    .Caption(GridColumnCalendarPeriodCaption));
            this.AddColumnToGrid(GridControlHelper
                                    .CreateColumn("FormatedTimeValues", 4)
                                    .Width(600)
                                    .Caption(GridColumnTimeValuesCaption));
            this.AddColumnToGrid(GridControlHelper
                                    .CreateColumn("EventPriority", 5)
                                    .Width(120)
                                    .Caption(GridColumnEventPriorityCaption));
            this.AddColumnToGrid(GridControlHelper
                                    .CreateColumn("undefined", 6)
                                    .Width(200)
                                    .ShowCaption(false));
        }

        /// <summary>
        /// Code 1 is dropped here and never reaches the base; every other code passes through
        /// unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
                return;
            }
        }

        /// <summary>
        /// Falls back to -7000 when no row is focused or the focused row is not a SpecialEvent.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var selectedSpecialEvent = FocusedRow as SpecialEvent;
            return selectedSpecialEvent?.ID ?? -7000;
        }

        /// <summary>
        /// Null is ignored, while any other non-SpecialEvent throws. The row is matched by ID, not
        /// by reference: Single throws unless exactly one element has that ID, and that slot is
        /// overwritten with the new object.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is SpecialEvent))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var specialEvent = data as SpecialEvent;
            _specialEventCollection[_specialEventCollection.IndexOf(_specialEventCollection.Single(ap => ap.ID == specialEvent.ID))] = specialEvent;
        }

        /// <summary>
        /// Null also fails the type check and throws; otherwise the event is appended to the end of
        /// the bound collection before MoveLast is called.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is SpecialEvent))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _specialEventCollection.Add(data as SpecialEvent);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _specialEventCollection.Remove((FocusedRow as SpecialEvent));
        }

        /// <summary>
        /// Marks the focused event with State 4 instead of removing it, then calls ResetBindings so
        /// the bound grid picks up the change.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as SpecialEvent).State = 4;

            _specialEventCollection.ResetBindings();
        }

        #region ISpecialEventListView Members

        /// <summary>
        /// Gives a typed view of the base handler; the getter casts whatever the base holds.
        /// </summary>
        public new ISpecialEventListViewEvents EventsHandler
        {
            get
            {
                return (ISpecialEventListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each call replaces the collection with one built from ToList, a copy of the array, so
        /// later row edits don't touch the array passed in; a null array throws.
        /// </summary>
        public void FillControls(SpecialEvent[] specialEvents)
        {
            _specialEventCollection = new SpecialEventCollection(specialEvents.ToList());
            this.DataSource = _specialEventCollection;
        }
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ISpecialEventListViewLocalizableElements Members

        public string GridColumnCalendarPeriodCaption
        {
            get;
            set;
        }

        public string GridColumnTimeValuesCaption
        {
            get;
            set;
        }

        public string GridColumnEventPriorityCaption
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Disposes the container only on an explicit dispose, then always lets the base clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
