// The plainest working form of the calendar's concurrency dialog, which no file holds: the calendar as
// the operator began editing it, as changed and as stored now, a row each.
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Settles a conflicting concurrent change of a calendar.</summary>
    public class CalendarOptimisticConcurrencyView : OptimisticConcurrencyView, ICalendarOptimisticConcurrencyView
    {
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Calendar.ID), 1, false).Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Calendar.Name), 2, false).Width(200).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Calendar.Description), 3, false).Width(300).Caption(GridColumnDescriptionCaption));
        }

        public new ICalendarOptimisticConcurrencyViewEvents EventsHandler
        {
            get => base.EventsHandler as ICalendarOptimisticConcurrencyViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(Calendar orginal, Calendar current, Calendar stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            orginal.ConcurrencyState = ConcurrencyState.Orginal;
            current.ConcurrencyState = ConcurrencyState.Current;
            stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<Calendar> { orginal, current, stored };
            ControlsAreFiled = true;
        }
    }
}
