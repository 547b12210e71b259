// The plainest working form of the concurrency dialog of the SMS gate edit dialog, which no file holds: the gate as
// it was read, as the operator changed it and as it is stored, one row each.
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The three versions of an SMS gate: its name, provider and description.</summary>
    public class SmsGateOptimisticConcurrencyView : OptimisticConcurrencyView, ISmsGateOptimisticConcurrencyView
    {
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Provider", 3).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(200));
        }

        public new ISmsGateOptimisticConcurrencyViewEvents EventsHandler
        {
            get => base.EventsHandler as ISmsGateOptimisticConcurrencyViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(SmsGate original, SmsGate current, SmsGate stored)
        {
            Orginal = original;
            Current = current;
            Stored = stored;
            original.ConcurrencyState = ConcurrencyState.Orginal;
            current.ConcurrencyState = ConcurrencyState.Current;
            stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<SmsGate> { original, current, stored };
            ControlsAreFiled = true;
        }
    }
}
