/*
 * Shows three versions of a KoneAccessRights record (original, current and stored) side by side in
 * a grid so a concurrency conflict can be inspected. The base view calls InitGridColumns to build
 * the ID, Name and Description columns, and FillControls then binds the three records as rows.
 * Command state changes go to the base view, except for the OK command, and the test command is
 * forwarded to the typed events handler.
 */
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class KoneAccessRightsOptimisticConcurrencyView : OptimisticConcurrencyView, IKoneAccessRightsOptimisticConcurrencyView
    {
        public KoneAccessRightsOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // The ID column has a fixed caption, while Name and Description take theirs from
            // caption properties.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1)
                    .Caption("ID")
                    .Width(40));

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Name", 2)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnNameCaption)
                    .Width(200));

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Description", 3)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(400));
        }


        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // DialogResult.OK casts to 1, so a command with code 1 keeps its current state and
            // every other command goes to the base.
            if (command.CommandCode != (int)DialogResult.OK)
            {
                base.SetCommandState(command, commandState);
            }
        }



        /// <summary>
        /// The getter casts the base handler, so it throws InvalidCastException if a handler of
        /// another type was assigned.
        /// </summary>
        public new IKoneAccessRightsOptimisticConcurrencyViewEvents EventsHandler { get => (IKoneAccessRightsOptimisticConcurrencyViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        public void FillControls(KoneAccessRights orginal, KoneAccessRights current, KoneAccessRights stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each record is tagged with its role so its row can be told apart; a null argument
            // throws NullReferenceException here.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order fixes the row order: original first, then current, then stored.
            DataSource = new System.Collections.Generic.List<KoneAccessRights>
            {
                (KoneAccessRights)Orginal,
                (KoneAccessRights)Current,
                (KoneAccessRights)Stored
            };

            // The flag is set only after the data source has been bound.
            ControlsAreFiled = true;
        }

        public string ButtonSynchronizeText { get; set; }
        public string GridColumnDescription { get; set; }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

          
    }
}
