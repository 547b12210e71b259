// The plainest working form of the dialog that picks the device that replaces another, which no file holds: the
// assign list of the controller's other devices, by name and addresses.
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The devices to choose from, the focused one chosen by OK or a double click.</summary>
    public class DeviceSelectView : AssignView, IDeviceSelectView
    {
        private List<Device> _devices = new List<Device>();

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ExternalAddress").Caption(GridColumnIpAddressCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("InternalAddress").Caption(GridColumnRsAddressCaption).Width(100));
        }

        public new IDeviceSelectViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceSelectViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<Device> devices)
        {
            _devices = devices?.ToList() ?? new List<Device>();
            DataSource = _devices;
        }

        public void FindAndSelectDeviceWithName(string deviceName)
        {
            var index = _devices.FindIndex(d => d.Name == deviceName);
            if (index >= 0)
            {
                gridView.FocusedRowHandle = index;
                gridView.SelectRow(index);
            }
        }

        public override object GetSelectedRowId() => (FocusedRow as Device)?.ID;
        public override object[] GetSelectedRowIds() => GetSelectedRowsHandles().Select(h => (object)((Device)GetRow(h)).ID).ToArray();

        public string GridColumnIpAddressCaption { get; set; }
        public string GridColumnRsAddressCaption { get; set; }
    }
}
