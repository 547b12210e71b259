// The plainest working form of the log of a door's events, which no designer file holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The events of a door over the time range chosen, a row an event.
    /// </summary>
    public class AccessDoorLogView : EditView, IAccessDoorLogView
    {
        private readonly ComboBoxEdit cmbTimeRange = new ComboBoxEdit { Name = "cmbTimeRange", Width = 150 };
        private readonly DateEdit dateStart = new DateEdit { Name = "dateStart" };
        private readonly DateEdit dateEnd = new DateEdit { Name = "dateEnd" };
        private readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        /// <summary>
        /// This BindingList is the grid's data source, so the grid is notified of each add and
        /// clear. FillEntries, AddRow and ClearControls therefore need no rebinding.
        /// </summary>
        private readonly BindingList<AccessDoorEventEntryDto> _entries = new BindingList<AccessDoorEventEntryDto>();

        public AccessDoorLogView()
        {
            Name = "AccessDoorLogView";
            // The choices are the enum values themselves, so EditValue holds an
            // EventLogFilterTimeRangeType, which the EventLogTimeRangeType getter relies on.
            cmbTimeRange.Properties.Items.AddRange(Enum.GetValues(typeof(EventLogFilterTimeRangeType)).Cast<object>().ToArray());
            // A change to the range kind, the start or the end raises the same OnTimeRangeChanged
            // event.
            cmbTimeRange.EditValueChanged += (sender, e) => EventsHandler?.OnTimeRangeChanged();
            dateStart.EditValueChanged += (sender, e) => EventsHandler?.OnTimeRangeChanged();
            dateEnd.EditValueChanged += (sender, e) => EventsHandler?.OnTimeRangeChanged();
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridControl.DataSource = _entries;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            bar.Controls.AddRange(new Control[] { cmbTimeRange, dateStart, dateEnd });
            Controls.Add(gridControl);
            Controls.Add(bar);
            // The grid is added before the bar and then moved to index 0, the front of the
            // z-order. It is therefore docked last and fills the space below the top bar.
            Controls.SetChildIndex(gridControl, 0);
        }

        public new IAccessDoorLogViewEvents EventsHandler
        {
            get { return base.EventsHandler as IAccessDoorLogViewEvents; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Replaces every row. A null list throws at ForEach, after the grid has already been
        /// cleared.
        /// </summary>
        public void FillEntries(List<AccessDoorEventEntryDto> accessDoorEvents)
        {
            _entries.Clear();
            accessDoorEvents.ForEach(_entries.Add);
        }

        /// <summary>
        /// Falls back to Last1Hour when the editor holds no enum value, for example when it is
        /// null.
        /// </summary>
        public EventLogFilterTimeRangeType EventLogTimeRangeType =>
            cmbTimeRange.EditValue is EventLogFilterTimeRangeType type ? type : EventLogFilterTimeRangeType.Last1Hour;

        /// <summary>
        /// The as cast gives null for an empty editor or for a value that is not a DateTime.
        /// </summary>
        public DateTime? EventLogStartTime => dateStart.EditValue as DateTime?;

        public DateTime? EventLogEndTime => dateEnd.EditValue as DateTime?;

        public void FillTimeRangeType(EventLogFilterTimeRangeType filterTimeRangeType)
        {
            cmbTimeRange.EditValue = filterTimeRangeType;
        }

        public void AddRow(AccessDoorEventEntryDto adEvent) => _entries.Add(adEvent);

        public override void ClearControls() => _entries.Clear();

        /// <summary>
        /// Validation errors are shown against the two date editors only.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, dateStart, dateEnd);

        public void ClearValidatingErrors() => ClearErrors();
    }
}
