/*
 * Grid view for an optimistic-concurrency conflict on an elevator lift, showing the original,
 * current and stored versions as three rows. FillControls tags each version with its
 * ConcurrencyState and binds the three as the grid's data source. InitGridColumns defines four
 * columns, and their captions are read from the settable caption properties at the moment it runs.
 */
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ElevatorLiftOptimisticConcurrencyView
        : Dratara.Presentation.WindowsForms.StandardView.Core.OptimisticConcurrencyView,
          IElevatorLiftOptimisticConcurrencyView
    {
        public ElevatorLiftOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The second argument orders the columns 1 to 4, ID first; ID uses a fixed caption while
        /// the others take their captions from properties.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                                .Caption("ID")
                                .Width(20));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                                .Width(200)
                                .Caption(GridColumnNameCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("ElevatorLiftNumber", 3)
                                .Caption(GridColumnElevatorLiftNumberCaption)
                                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4)
                                .Caption(GridColumnDescriptionCaption)
                                .Width(400));
        }

        /// <summary>
        /// A command whose code is 1 is ignored, so its state stays whatever it was; every other
        /// command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Hides the base property with a typed one; the getter casts, so a handler of another type
        /// set through the base throws InvalidCastException when read here.
        /// </summary>
        public new IElevatorLiftOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IElevatorLiftOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// All three arguments must be non-null, since each one's ConcurrencyState is set without a
        /// check; the rows then appear in the order original, current, stored.
        /// </summary>
        public void FillControls(ElevatorLift orginal, ElevatorLift current, ElevatorLift stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The casts are needed because Orginal, Current and Stored are read back through their
            // base-typed properties.
            DataSource = new List<ElevatorLift> { (ElevatorLift)Orginal, (ElevatorLift)Current, (ElevatorLift)Stored };
            ControlsAreFiled = true;
        }

        public string GridColumnCodeCaption { get; set; }

        public string GridColumnElevatorLiftNumberCaption { get; set; }
    }
}
