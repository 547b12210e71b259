// The plainest working form of the edit dialog of a device object, which no file holds: its name, and its type to read.
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A device object's name, the one thing the operator changes, above its type.</summary>
    public class DeviceObjectEditView : PlainFieldsEditView, IDeviceObjectEditView
    {
        private readonly TextBox name, type;

        public DeviceObjectEditView()
        {
            Height = 200;
            name = TextField("LabelName", "Name");
            type = TextField("LabelType", "Type");
            type.ReadOnly = true;
        }

        public new IDeviceObjectEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IDeviceObjectEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(DeviceObject deviceObject)
        {
            name.Text = deviceObject.DisplayName;
            type.Text = deviceObject.DisplayType;
        }

        public string DeviceObjectName => name.Text;
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelType { set => SetLabel("LabelType", value); }
    }
}
