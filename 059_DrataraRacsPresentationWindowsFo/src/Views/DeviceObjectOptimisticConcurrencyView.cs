// The plainest working form of the concurrency dialog of the device object edit dialog, which no file holds: the
// object as it was read, as the operator changed it and as it is stored, one row each.
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The three versions of a device object: its name and type.</summary>
    public class DeviceObjectOptimisticConcurrencyView : OptimisticConcurrencyView, IDeviceObjectOptimisticConcurrencyView
    {
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayType", 3).Caption(GridColumnTypeCaption).Width(200));
        }

        public new IDeviceObjectOptimisticConcurrencyViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceObjectOptimisticConcurrencyViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(DeviceObject orginal, DeviceObject current, DeviceObject stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            orginal.ConcurrencyState = ConcurrencyState.Orginal;
            current.ConcurrencyState = ConcurrencyState.Current;
            stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<DeviceObject> { orginal, current, stored };
            ControlsAreFiled = true;
        }

        public string GridColumnTypeCaption { get; set; }
    }
}
