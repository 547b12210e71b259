/*
 * Shows a grid that compares the original, current and stored copies of a composite command
 * control command after a concurrency conflict. FillControls hands the three copies to the base
 * view, tags each with its concurrency state and binds them as one list, in that order. The test
 * command skips the base command-state handling and goes to the events handler.
 */
using System.Collections.Generic;

using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CompositeCommandControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView, ICompositeCommandControlCommandOptimisticConcurrencyView
    {
        public CompositeCommandControlCommandOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // A single uncaptioned column, 800 wide; each of the three copies becomes one row.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined")
                .Width(800)
                .ShowCaption(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for TestCommand are dropped, so the base view never changes that
            // command's state.
            if (command.CommandCode != CommandCode.TestCommand)
                base.SetCommandState(command, commandState);
        }

        public new ICompositeCommandControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            // The setter only accepts the derived interface, so this cast holds for any handler
            // set through this property.
            get { return(ICompositeCommandControlCommandOptimisticConcurrencyViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CompositeCommandControlCommand orginal, CompositeCommandControlCommand current,
            CompositeCommandControlCommand stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<CompositeCommandControlCommand>
            {
                (CompositeCommandControlCommand) Orginal,
                (CompositeCommandControlCommand)Current,
                (CompositeCommandControlCommand)Stored
            };

            // Set only after DataSource is bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }
    }
}
