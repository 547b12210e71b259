/*
 * Shows a concurrency-conflict grid for event log entry categories. FillControls tags the
 * original, current and stored versions with their ConcurrencyState and binds them as three grid
 * rows, shown in the Name, Color and Description columns that InitGridColumns adds. Command state
 * changes for command code 1 are ignored, and test command requests are passed on to the typed
 * events handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventLogEntryCategoryOptimisticConcurrencyView : OptimisticConcurrencyView,
        IEventLogEntryCategoryOptimisticConcurrencyView
    {
        /// <summary>
        /// Created once in the constructor, after InitializeComponent, and used as the editor of
        /// the Color column.
        /// </summary>
        private readonly RepositoryItemColorEdit _colorRepositoryItem;

        public EventLogEntryCategoryOptimisticConcurrencyView()
        {
            InitializeComponent();

            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();
        }

        #region Overrides of OptimisticConcurrencyView

        protected override void InitGridColumns()
        {
            // Columns take positions 1 to 3 with widths 100, 50 and 800, so Description gets most
            // of the grid width.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1)
                .Caption(GridColumnNameCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Color", 2)
                .Caption(GridColumnColorCaption).Width(50).RepositoryItem(_colorRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption).Width(800));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 keep whatever state they already have; every other command goes
            // to the base handling.
            if (command.CommandCode == 1)
                return;

            base.SetCommandState(command, commandState);
        }
        #endregion


        #region IEventLogEntryCategoryOptimisticConcurrenceViewEvents Members

        public new IEventLogEntryCategoryOptimisticConcurrencyViewEvents EventsHandler
        {
            // The getter casts, so a handler that does not implement this interface throws
            // InvalidCastException here.
            get => (IEventLogEntryCategoryOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        #endregion

        #region IEventLogEntryCategoryOptimisticConcurrenceView Members



        public void FillControls(
            EventLogEntryCategory orginal,
            EventLogEntryCategory current,
            EventLogEntryCategory stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // The tags are written onto the passed instances themselves, not onto copies.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows appear in the order original, current, stored.
            DataSource = new List<EventLogEntryCategory>
            {
                (EventLogEntryCategory)Orginal,
                (EventLogEntryCategory)Current,
                (EventLogEntryCategory)Stored
            };

            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion
        
        public string GridColumnColorCaption { get; set; }
    }
}
