/*
 * Shows three versions of one PowerSupply record side by side in a grid so a concurrency conflict
 * can be resolved: the original, the current and the stored copy. InitGridColumns builds the
 * columns, and their captions come from the string properties that the caller assigns.
 * FillControls then tags each version with its ConcurrencyState, binds the three as rows, and
 * loads the passback mode choices into the combo box editor. Command state changes and the test
 * command pass through to the base view and the typed events handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PowerSupplyOptimisticConcurrencyView : OptimisticConcurrencyView, IPowerSupplyOptimisticConcurrencyView
    {
        /// <summary>
        /// Image combo box editor for the PassbackMode column, with items loaded by FillControls
        /// and stored as byte values.
        /// </summary>
        RepositoryItemImageComboBox _passbackModeRepositoryItem;

        public PowerSupplyOptimisticConcurrencyView()
        {
            InitializeComponent();
            // InitGridColumns replaces this instance, and the column uses that later instance, so
            // FillControls has to run after InitGridColumns for the passback items to reach the
            // grid.
            _passbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }

        protected override void InitGridColumns()
        {
            // Taller header panel so the captions set to wrap below have room for several lines.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(50)
            );

            // Each caption is read once, when the column is built, so the caption properties must
            // be set before InitGridColumns runs; later changes do not reach the grid.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3)
                .Caption(GridColumnNameCaption)
                .Width(150)
            );

            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyCountEnable", 4)
              .HeaderWordWrap(WordWrap.Wrap)
              .HeaderHAlignment(HorzAlignment.Center)
              .Caption(GridColumnOccupancyCountEnableCaption)
              .Width(150)
          );

            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyUpperLimit", 5)
             .HeaderWordWrap(WordWrap.Wrap)
             .HeaderHAlignment(HorzAlignment.Center)
             .Caption(GridColumnOccupancyUpperLimitCaption)
             .Width(150)
         );

            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyLowerLimit", 6)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Caption(GridColumnOccupancyLowerLimitCaption)
            .Width(150)
        );

            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyResetSchedule", 7)
            .Caption(GridColumnOccupancyResetScheduleCaption)
            .Width(200)
        );

            // A new editor is created here, so items added to the one from the constructor are not
            // shown in this column.
            _passbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();

            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackMode", 7)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Caption(GridColumnPassbackModeCaption)
            .Width(150)
            .RepositoryItem(_passbackModeRepositoryItem)
        );


            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackTimeout", 8)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Caption(GridColumnPassbackTimetoutCaption)
            .Width(140)
        );

            AddColumnToGrid(GridControlHelper.CreateColumn("NeighbourhoodEntryCheck", 9)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Caption(GridColumnNeighbourhoodEntryCheckCaption)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
        );

            AddColumnToGrid(GridControlHelper.CreateColumn("NeighbourhoodExitCheck", 10)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Caption(GridColumnNeighbourhoodExitCheckCaption)
            .HeaderWordWrap(WordWrap.Wrap)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
        );

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 11)
                .Caption(GridColumnDescriptionCaption)
                .Width(400)
            );
        }

        /// <summary>
        /// Commands with CommandCode 1 keep whatever state they already have, because only other
        /// codes are forwarded to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// The getter casts the base handler, so a handler set through the base type that does not
        /// implement IPowerSupplyOptimisticConcurrencyViewEvents throws on read, while null passes
        /// through.
        /// </summary>
        public IPowerSupplyOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IPowerSupplyOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Every record must be non-null, because each one gets its ConcurrencyState set before
        /// binding. For example, passing three copies gives three grid rows in the order original,
        /// current, stored.
        /// </summary>
        public void FillControls(PowerSupply orginal, PowerSupply current, PowerSupply stored, IList<ListItem> passbackModes)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order sets the row order, so the original row appears first and the stored
            // row appears last.
            DataSource = new List<PowerSupply>()
            {
                (PowerSupply)Orginal,
                (PowerSupply)Current,
                (PowerSupply)Stored,
            };

            // Passback mode values are added as byte, so the grid cell values must be bytes to
            // match an item.
            _passbackModeRepositoryItem.AddItemsFromListItems(passbackModes, typeof(byte));

            // The flag is set only once the data source and editor items are in place.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        public string GridColumnOccupancyCountEnableCaption { get; set; }
        public string GridColumnOccupancyUpperLimitCaption { get; set; }
        public string GridColumnOccupancyLowerLimitCaption { get; set; }
        public string GridColumnOccupancyResetScheduleCaption { get; set; }
        public string GridColumnPassbackModeCaption { get; set; }
        public string GridColumnPassbackTimetoutCaption { get; set; }
        public string GridColumnNeighbourhoodEntryCheckCaption { get; set; }
        public string GridColumnNeighbourhoodExitCheckCaption { get; set; }
    }
}
