/*
 * Shows three versions of a composite command side by side in a grid when a save runs into an
 * optimistic concurrency conflict, building on the base concurrency view. FillControls records the
 * three versions, tags each one with its ConcurrencyState and binds them as rows. Command state
 * changes go through the SetCommandState override, and the Test command goes to the typed events
 * handler.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public partial class CompositeCommandOptimisticConcurrencyView : OptimisticConcurrencyView, ICompositeCommandOptimisticConcurrencyView
    {
        public CompositeCommandOptimisticConcurrencyView() : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Name and Description take their captions from properties read at the moment these
            // columns are built.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(this.GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Test has no state of its own in this view, so its state change is dropped
                // instead of being passed to the base.
                case CommandCode.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new ICompositeCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (ICompositeCommandOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IOptimisticConcurrencyViewEvents)value;
            }
        }

        public void FillControls(CompositeCommand orginal, CompositeCommand current, CompositeCommand stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // Each object is tagged with the version it stands for, and the tag is written to the
            // caller's objects themselves.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // Rows appear in the order Orginal, Current, Stored, and the flag is set only after
            // the grid has its data.
            DataSource = new List<CompositeCommand>() { (CompositeCommand)Orginal, (CompositeCommand)Current, (CompositeCommand)Stored };
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler attached, the Test command does nothing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }
    }
}
