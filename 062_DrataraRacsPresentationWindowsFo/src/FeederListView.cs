/*
 * Shows feeders in a grid built on the shared ListView base. InitGridColumns defines the columns
 * and binds each one by Feeder property name. FillControls wraps the given feeders in a
 * FeederCollection and binds it as the data source. The row-editing overrides then change that
 * same collection in place. FillControls must run before UpdateSelectedRow, AddRowAndSelectIt,
 * RemoveSelectedRow or ShowSelectedRowInfoDeletedByAnotherUser, since each of them uses
 * _feederCollection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FeederListView : ListView, Dratara.Racs.Application.Views.StandardView.IFeederListView,
        Dratara.Racs.Application.Views.StandardView.IFeederListViewEvents
    {
        /// <summary>
        /// Header texts for the matching grid columns, read by InitGridColumns when it builds them.
        /// </summary>
        public string GridColumnProductCaption { get; set; }
        public string GridColumnOrderInputCaption { get; set; }
        public string GridColumnOrderFunctionKeyCaption { get; set; }
        public string GridColumnReleaseOutputCaption { get; set; }
        public string GridColumnFailureInputCaption { get; set; }
        public string GridColumnReadyInputCaption { get; set; }

        /// <summary>
        /// Collection bound as DataSource; it is null until FillControls runs, and the row methods
        /// edit it so the grid follows.
        /// </summary>
        private FeederCollection _feederCollection;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The getter casts the base handler, so a non-null handler of another type set through the
        /// base throws InvalidCastException here.
        /// </summary>
        public Dratara.Racs.Application.Views.StandardView.IFeederListViewEvents EventsHandler
        {
            get => (Dratara.Racs.Application.Views.StandardView.IFeederListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public FeederListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The numbers passed with the columns run from 1 to 9, skipping 7 between the function key
        /// column and the failure input column.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.ID), 1)
                    .Caption("ID")
                    .Width(40));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.Name), 2)
                    .Caption(GridColumnNameCaption)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.ProductDisplayName), 3)
                    .Caption(GridColumnProductCaption)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.ReleaseOutputDisplayName), 4)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnReleaseOutputCaption)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.OrderInputDisplayName), 5)
                    .Caption(GridColumnOrderInputCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.OrderFunctionKeyName), 6)
                    .Caption(GridColumnOrderFunctionKeyCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.FailureInputDisplayName), 8)
                    .Caption(GridColumnFailureInputCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(Feeder.ReadyInputDisplayName), 9)
                    .Caption(GridColumnReadyInputCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Width(200));
        }

        /// <summary>
        /// Edit commands are dropped here, so the base never changes their state; every other
        /// command is passed on.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != CommandCode.Edit)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns the focused feeder's ID, or -7000 when the focused row is null or is not a
            // Feeder.
            return FocusedRow is Feeder feeder ? feeder.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Checked up front so a wrong type fails with ArgumentException rather than with a
            // null reference further down.
            if (!(data is Feeder))
                throw new ArgumentException("Invalid param type", nameof(data));

            var feeder = data as Feeder;

            // Single throws if no feeder or more than one feeder has this ID. The slot at the
            // found index is replaced with the given object, so the list holds the new instance
            // rather than an updated copy of the old one.
            _feederCollection[_feederCollection.IndexOf(_feederCollection.Single(ap => ap.ID == feeder.ID))] =
                feeder;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Feeder))
                throw new ArgumentException("Invalid param type", nameof(data));

            _feederCollection.Add(data as Feeder);
            // MoveLast runs after Add so that the newly added row already exists in the grid when
            // focus moves.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If no Feeder is focused, the cast yields null and null is passed to Remove.
            _feederCollection.Remove(FocusedRow as Feeder);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Feeder).State = EntityState.Deleted;
            // Setting State on the item alone does not redraw the row; ResetBindings makes the
            // bound grid reread its rows so the Deleted state shows.
            _feederCollection.ResetBindings();
        }

        public void FillControls(IList<Feeder> feeders)
        {
            // ToList copies the incoming list, so later changes to the caller's list do not reach
            // the grid.
            _feederCollection = new FeederCollection(feeders.ToList());
            DataSource = _feederCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit Dispose call, not when run from a
            // finalizer.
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
