/*
 * Puts the Orginal, Current and Stored versions of one PrinterSettings record side by side as
 * three grid rows. FillControls tags each version with its ConcurrencyState and binds them as the
 * DataSource. The presenter is reached through the typed EventsHandler, and undefined commands are
 * ignored.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PrinterSettingsOptimisticConcurrencyView : OptimisticConcurrencyView, IPrinterSettingsOptimisticConcurrencyView
    {
        #region Constructors

        public PrinterSettingsOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #endregion      

        #region GridControl

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(200));
        }

        #endregion

        #region ICommandSource Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Undefined commands are dropped before the base handling.
            if (command.CommandCode == CommandCodes.Undefined)
            {
                return;
            }

            base.SetCommandState(command, commandState);
        }

        #endregion

        #region IPrinterSettingsOptimisticConcurrencyView Members

        public IPrinterSettingsOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IPrinterSettingsOptimisticConcurrencyViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PrinterSettings orginal, PrinterSettings current, PrinterSettings stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // The tags are set on the objects the caller passed in, so those instances keep these
            // states afterwards; a null argument throws a NullReferenceException here.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The row order is fixed: Orginal first, then Current, then Stored.
            DataSource = new List<PrinterSettings> {(PrinterSettings)Orginal, (PrinterSettings)Current, (PrinterSettings)Stored};

            // This flag is set last, after the data source is bound, to mark the view as filled.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion
    }
}
